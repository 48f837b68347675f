/*
 * Sets up a Solo-flagged eleven-twist scheme that names a hero group to be set aside.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAuctionShrinkTech : Scheme
    {
        public SchemeAuctionShrinkTech()
        {
            Solo = true;
            SchemeName = "Auction Shrink Tech to Highest Bidder";
            Expansion = LegendarySet.AntManWasp;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 11;
            // Overwrites any set-aside group name already stored in the settings.
            gameSettings.SetAsideHeroGroupName = "Shrink Tech";
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
