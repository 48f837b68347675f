/*
 * Sets up a Solo-flagged eight-twist scheme that forces The Brood group, adds one henchmen group
 * and sets Bystanders to zero. It may also add a Brood card note.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAlienBroodEncounters : Scheme
    {
        public SchemeAlienBroodEncounters()
        {
            Solo = true;
            SchemeName = "Alien Brood Encounters";
            Expansion = LegendarySet.XMen;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.RequiredVillians.Add("The Brood");
            gameSettings.HenchmenGroups += 1;
            // The note is added only when the current henchmen limit is under 10. A limit of 0
            // adds it, and a limit of 10 does not.
            if (gameSettings.HenchmentLimit < 10)
            {
                gameSettings.SpecialSetup.Add($"Include 10 Brood Cards");
            }
            gameSettings.Bystanders = 0;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
