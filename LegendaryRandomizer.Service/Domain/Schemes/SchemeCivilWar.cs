/*
 * Sets up a Core scheme, marked AdvancedSolo but not Solo and flagged as a Phase1 alternate, whose
 * twist and hero counts depend on the player count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCivilWar : Scheme
    {
        public SchemeCivilWar()
        {
            Solo = false;
            AdvancedSolo = true;
            SchemeName = "Super Hero Civil War";
            Expansion = LegendarySet.Core;
            Phase1Alternate = true;
        }

        public override void PlanScheme()
        {
            // Players 0 to 2 get 8 twists and exactly 4 heroes. Three players get 8 twists and
            // keep the incoming HeroCount. Any other count gets 5 twists.
            switch (gameSettings.NumberPlayers)
            {
                case 0:
                case 1:
                    gameSettings.SchemeTwists = 8;
                    gameSettings.HeroCount = 4;
                    break;
                case 2:
                    gameSettings.SchemeTwists = 8;
                    gameSettings.HeroCount = 4;
                    break;
                case 3:
                    gameSettings.SchemeTwists = 8;
                    break;
                // Case 5 shares the default body, so 4 players, which has no case of its own, is
                // handled the same as 5.
                case 5:
                default:
                    gameSettings.SchemeTwists = 5;
                    break;
            }
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
