/*
 * Sets up Duels of Science and Magic from Doctor Strange, marked Solo, with a twist count chosen
 * per player count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDuelsScienceMagic : Scheme
    {
        public SchemeDuelsScienceMagic()
        {
            this.Solo = true;
            this.SchemeName = "Duels of Science and Magic";
            this.Expansion = LegendarySet.DoctorStrange;
        }

        public override void PlanScheme()
        {
            // Player counts 1 to 5 map to 10, 9, 11, 10 and 11 twists; any other count gets 0.
            this.gameSettings.SchemeTwists = this.gameSettings.NumberPlayers switch
            {
                1 => 10,
                2 => 9,
                3 => 11,
                4 => 10,
                5 => 11,
                _ => 0,
            };

            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
