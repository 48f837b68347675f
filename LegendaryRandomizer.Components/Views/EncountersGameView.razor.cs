/*
 * Code-behind for a view that shows one Encounters game, starting with an empty game until a
 * parent supplies one.
 */
using LegendaryRandomizer.Components.Common;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;

namespace LegendaryRandomizer.Components.Views
{
    public partial class EncountersGameView
    {
        #region Consumed Parameters

        [Parameter] public EncountersGame Game { get; set; }=new EncountersGame();

        #endregion Consumed Parameters
    }
}
