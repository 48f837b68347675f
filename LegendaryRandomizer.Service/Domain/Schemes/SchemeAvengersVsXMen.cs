using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    /// <summary>
    /// Advanced-solo scheme that sets teams against each other.
    /// </summary>
    public class SchemeAvengersVsXMen : Scheme
    {
        public SchemeAvengersVsXMen()
        {
            AdvancedSolo = true;
            SchemeName = "Avengers Vs. X-Men";
            Expansion = LegendarySet.CivilWar;
        }
        public override void PlanScheme()
        {
            // Add the second set of Teams as "Players" to be used in the randomization.
            gameSettings.HeroCount = 6;
            // Fixed 9 twists, whatever the hero count.
            gameSettings.SchemeTwists = 9;
            // Other code reads VsTeams to pick heroes for the opposing teams.
            gameSettings.VsTeams = true;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
