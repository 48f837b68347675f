/*
 * Sets up the veiled scheme Hack Cerebro Servers To... from Messiah Complex, marked Solo. The
 * constructor sets Veiled, and PlanScheme copies that flag into VeiledScheme along with 10 twists
 * and the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeHackCerebroServersTo : Scheme
    {
        public SchemeHackCerebroServersTo()
        {
            this.Solo = true;
            this.Veiled = true;
            this.SchemeName = "Hack Cerebro Servers To...";
            this.Expansion = LegendarySet.MessiahComplex;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 10;
            this.gameSettings.VeiledScheme = this.Veiled;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
