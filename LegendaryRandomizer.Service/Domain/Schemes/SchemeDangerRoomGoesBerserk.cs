/*
 * Sets up X-Men Danger Room Goes Berserk, marked Solo; PlanScheme only writes 8 twists and the
 * scheme's name and set into the shared gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDangerRoomGoesBerserk : Scheme
    {
        public SchemeDangerRoomGoesBerserk()
        {
            this.Solo = true;
            this.SchemeName = "X-Men Danger Room Goes Berserk";
            this.Expansion = LegendarySet.XMen;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
