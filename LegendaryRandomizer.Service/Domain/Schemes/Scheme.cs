/*
 * Base for every scheme. A subclass fills in its name, set and flags in its constructor, SetUp
 * hands it a GameSettings, and PlanScheme then writes that scheme's rules into those settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public abstract class Scheme
    {
        public bool Solo { get; set; } = false;
        public bool AdvancedSolo { get; set; } = false;
        public string SchemeName { get; set; }
        public SetDetails Expansion { get; set; }
        public bool Plot { get; set; }
        public bool Phase1Replaced { get; set; }
        public bool Phase1Alternate { get; set; }
        public bool MissionSetup { get; set; }
        public bool Veiled { get; set; }
        /// <summary>
        /// This is null until SetUp runs. Every PlanScheme override dereferences it, so SetUp must
        /// be called first.
        /// </summary>
        public GameSettings gameSettings;

        public Scheme()
        {

        }

        public abstract void PlanScheme();

        public void SetUp(GameSettings gs)
        {
            this.gameSettings = gs;
        }
    }
}
