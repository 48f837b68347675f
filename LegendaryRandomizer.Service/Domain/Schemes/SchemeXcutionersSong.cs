/*
 * Defines a Dark City scheme that can be played solo, whose plan writes a fixed setup into the
 * shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes;

public class SchemeXcutionersSong:Scheme
{
    public SchemeXcutionersSong()
    {
        Solo = true;
        SchemeName = "X-Cutioner's Song";
        Expansion = LegendarySet.DarkCity;
    }
    public override void PlanScheme()
    {
        // These are plain assignments, so they overwrite whatever those settings held before this
        // call.
        gameSettings.SchemeTwists = 8;
        gameSettings.Bystanders = 0;
        gameSettings.HeroVillians = 1;
        gameSettings.SchemeName = SchemeName;
        gameSettings.SchemeExpansion = Expansion;
    }
}
