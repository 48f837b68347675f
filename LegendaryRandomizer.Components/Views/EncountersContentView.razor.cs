/*
 * Hosts the Encounters randomizer page in a LegendaryContainer, with the settings form in its
 * build area and either the built game or a help text in its game area. The form receives UserName
 * and raises GameBuilt when it builds a game. OnGameBuilt stores that game in _game, and the
 * re-render that follows the callback replaces the welcome text with an EncountersGameView of the
 * new game.
 */
using LegendaryRandomizer.Components.Shells;
using LegendaryRandomizer.Service.Models;

using Microsoft.AspNetCore.Components;

namespace LegendaryRandomizer.Components.Views;

public class EncountersContentView : ComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<global::LegendaryRandomizer.Components.Shells.LegendaryContainer>(0);
        // The form is rendered whether or not a game exists, so the user can build a new game
        // while an earlier result is still shown.
        __builder.AddAttribute(1, "BuildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<global::LegendaryRandomizer.Components.Views.EncountersFormView>(2);
            __builder2.AddComponentParameter(3, "UserName", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(UserName));
            // GameBuilt is how a game reaches this view; each call replaces the game shown before.
            __builder2.AddComponentParameter(4, "GameBuilt", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::LegendaryRandomizer.Service.Models.EncountersGame>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::LegendaryRandomizer.Service.Models.EncountersGame>(this, OnGameBuilt)));
            __builder2.CloseComponent();
        }
        ));
        __builder.AddAttribute(5, "GameContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // Until the first game is built _game is null, and the help text below is shown in its
            // place.
            if (_game!=null)
            {
                __builder2.OpenComponent<global::LegendaryRandomizer.Components.Views.EncountersGameView>(6);
                __builder2.AddComponentParameter(7, "Game", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::LegendaryRandomizer.Service.Models.EncountersGame>(_game));
                __builder2.CloseComponent();
            }
            else
            {
                __builder2.AddMarkupContent(8, @"<div><h3>Legendary&trade; Wheel of DOOM!</h3>
                <p class=""pt-4"">Welcome to the Legendary&trade; Wheel of DOOM - a Highly Customizable Web Randomizer for Legendary: Encounters&trade;. This randomizer has many options available to create the game you want to play!</p>
                <p class=""pt-4""><span class=""font-bold"">Quick Start (a.k.a. TL;DR; Version): </span> Select the Number of Players from the Drop down, then click the Deploy! Button, and your game will be created! All cards needed to build the various decks will be shown in detail, making it easy to put the game together. Provided you have some orginization to your cards, of course.</p>
                <p class=""pt-4""><span class=""font-bold"">Sets - </span> This section allows you to pick what sets to use in the randomizer. Unchecking a box will exclude that set from randomization. However, Transmogrification settings (see below) can override this setting.</p>
                <p class=""pt-4""><span class=""font-bold"">Settings - </span> The game provides some options for setting game difficulty. Setting these options will set the game up accordingly.</p>
                <p class=""pt-4""><span class=""font-bold"">Transmogrifier - </span> This feature has been added to give the player control to alter time and space to the point where the Randomizer would pick the selections chosen. Each random selection of the game can be overriden - Location, Objective, and Characters. To force a selection simple choose the desired option for the setting you want to tweak. Use at Own Risk - We are Not responsible for Time Travel Sickeness. Some mutations may occur.</p>
                <p class=""pt-4""><span class=""font-bold"">Exclusions - </span> With exclusions you can select individual card sets to be omitted from the randomizer. The exclusion is only for exactly what you exclude - it will not cascade.</p></div>");
            }
        }
        ));
        __builder.CloseComponent();
    }

    /// <summary>
    /// the User Name of the user.  This is used to get the view by user
    /// </summary>
    [Parameter]
    public string UserName { get; set; }

    /// <summary>
    /// Null until the form raises GameBuilt; nothing here sets it back to null, so once a game
    /// exists the game area keeps showing one.
    /// </summary>
    private EncountersGame _game { get; set; }

    /// <summary>
    /// Only stores the game; the EventCallback that calls it re-renders this component afterwards,
    /// and that render shows the game view.
    /// </summary>
    private void OnGameBuilt(EncountersGame game)
    {
        _game = game;
    }
}
