/*
 * Sets up the veiled scheme Drain Mutant Powers To... from Messiah Complex, marked Solo. The
 * constructor sets Veiled, and PlanScheme copies that flag into VeiledScheme alongside 11 twists
 * and the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDrainMutantPowersTo : Scheme
    {
        public SchemeDrainMutantPowersTo()
        {
            this.Solo = true;
            this.Veiled = true;
            this.SchemeName = "Drain Mutant Powers To...";
            this.Expansion = LegendarySet.MessiahComplex;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 11;
            this.gameSettings.VeiledScheme = this.Veiled;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
