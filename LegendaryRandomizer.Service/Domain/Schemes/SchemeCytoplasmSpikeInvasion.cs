/*
 * Sets up the Cytoplasm Spike Invasion scheme from World War Hulk, marked Solo. PlanScheme fills
 * the shared gameSettings with 10 twists and the Infected Deck setup note, then records the
 * scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCytoplasmSpikeInvasion : Scheme
    {
        public SchemeCytoplasmSpikeInvasion()
        {
            this.Solo = true;
            this.SchemeName = "Cytoplasm Spike Invasion";
            this.Expansion = LegendarySet.WorldWarHulk;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 10;
            // Cytoplasm Spike leaves the villain pool because its henchmen go into the Infected
            // Deck described next.
            this.gameSettings.AvailableVillains.RemoveAll(v => v.Name == "Cytoplasm Spike");
            this.gameSettings.SpecialSetup.Add("Shuffle together 20 Bystanders and 10 Cytoplasm Spike Henchmen as an 'Infected Deck'");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
