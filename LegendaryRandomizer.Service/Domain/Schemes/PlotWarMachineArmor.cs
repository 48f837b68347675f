/*
 * Sets up a Solo-flagged Plot with eight twists that requires the S.H.I.E.L.D. Assault Squad
 * villain group and sets the henchmen limit to zero.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotWarMachineArmor : Scheme
    {
        public PlotWarMachineArmor()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Mass Produce War Machine Armor";
            Expansion = LegendarySet.Villains;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            // Appends to RequiredVillians, so any entries already in the list are kept.
            gameSettings.RequiredVillians.Add("S.H.I.E.L.D. Assault Squad");
            gameSettings.HenchmentLimit = 0;
            gameSettings.IsPlot = Plot;
        }
    }
}
