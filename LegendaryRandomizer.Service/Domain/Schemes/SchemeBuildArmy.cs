/*
 * Sets up a Solo-flagged nine-twist scheme that takes the MODOKS group out of the available
 * villains and adds setup notes about extra MODOKS in the KO pile.
 */
using LegendaryRandomizer.Service.Models;
using System.Linq;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeBuildArmy : Scheme
    {
        public SchemeBuildArmy()
        {
            Solo = true;
            SchemeName = "Build an Army of Annihilation";
            Expansion = LegendarySet.SecretWarsVol1;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 9;
            // Matches the name exactly. FirstOrDefault yields null when no group is named MODOKS,
            // and then nothing is removed.
            var annihilation = gameSettings.AvailableVillains.Where(vg => vg.Name == "MODOKS").FirstOrDefault();

            if (annihilation != null)
            {
                // Removes only the first entry equal to the match.
                gameSettings.AvailableVillains.Remove(annihilation);
            }
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.SpecialSetup.Add($"Place 10 extra MODOKS Henchmen in the KO Pile.");
            gameSettings.SpecialSetup.Add($"NOTE: MODOKS are currently used to replace the missing Annihilation Wave henchmen.");
        }
    }
}
