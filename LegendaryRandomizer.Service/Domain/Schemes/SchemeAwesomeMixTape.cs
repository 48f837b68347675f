/*
 * Sets up a Solo-flagged seven-twist scheme with exactly seven heroes and the Guardians team
 * required. It doubles the villain and henchmen group counts and adds a villain deck note on using
 * half of each group.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAwesomeMixTape : Scheme
    {
        public SchemeAwesomeMixTape()
        {
            Solo = true;
            SchemeName = "Star-Lord's Awesome Mix Tape";
            Expansion = LegendarySet.MarvelGuardians;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 7;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.HeroCount = 7;
            gameSettings.RequiredHeroTeam = LegendaryTeam.Guardians;
            // Doubling scales the incoming counts, so 2 villain groups become 4 and 1 henchmen
            // group becomes 2. The note below then halves the cards used.
            gameSettings.VillianGroups *= 2;
            gameSettings.HenchmenGroups *= 2;
            gameSettings.SpecialVillainDeck.Add($"Use half the cards from Villain and Henchmen Groups, randomly & secretly (1 player: 2 Henchmen per group)");
        }
    }
}
