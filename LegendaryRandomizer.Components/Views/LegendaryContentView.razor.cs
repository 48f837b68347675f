/*
 * Shows the randomizer's main page. A container component gets two fragments: one holds the
 * settings form, the other holds either the built game or a static welcome text. The form reports
 * a finished game through its GameBuilt callback, and OnGameBuilt stores it in _game. Because that
 * callback is bound to this component, Blazor re-renders it afterwards, so the second fragment
 * switches from the welcome text to the game view. UserName is only passed through to the form.
 */
using LegendaryRandomizer.Components.Shells;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Views;

public class LegendaryContentView : ComponentBase {
   /// <summary>
   /// Raw HTML, inserted by AddMarkupContent without escaping, so it must stay well-formed markup;
   /// the &amp;trade; entity and the literal ™ character render as the same symbol.
   /// </summary>
   private const string WelcomeMarkup =
      "<div><h3>Wheel of Fate: A Legendary&trade; Randomizer</h3>\r\n" +
      "                <p class=\"pt-4\">Welcome to the Wheel of Fate: A Legendary™ Randomizer  - a Highly Customizable Web Randomizer for Legendary™: A Marvel Deck Building Game. This randomizer has many options available to create the game you want to play!</p>\r\n" +
      "                <p class=\"pt-4\"><span class=\"font-bold\">Quick Start (a.k.a. TL;DR; Version): </span> Select the Number of Players from the Drop down, then click the Assemble! Button, and your game will be created! All cards needed to build the various decks will be shown in detail, making it easy to put the game together. Provided you have some orginization to your cards, of course.</p>\r\n" +
      "                <p class=\"pt-4\"><span class=\"font-bold\">Sets - </span> This section allows you to pick what sets to use in the randomizer. Unchecking a box will exclude that set from randomization. However, Transmogrification settings (see below) can override this setting. For example: if you only checked 'Dark City' but in the transmogrifier chose 'Spiderman' as one of your heroes, the Wheel of Fate will assemble the game putting Spiderman as one of your heroes but everything else will be from Dark City.</p>\r\n" +
      "                <p class=\"pt-4\"><span class=\"font-bold\">Settings - </span> The game provides some options for setting game difficulty. Setting these options will set the game up accordingly. Of note, the new Difficulty settings from Dark City are not included. This is because they alter game play, and not game set-up.</p>\r\n" +
      "                <p class=\"pt-4\"><span class=\"font-bold\">Transmogrifier - </span> This feature has been added to give the player control to alter time and space to the point where the Randomizer would pick the selections chosen. Each random selection of the game can be overriden - Scheme, Mastermind, Villain Groups, Henchmen, and Heroes. To force a selection simple choose the desired option for the setting you want to tweak. For heroes, an extra capability to select either an individual Hero (i.e. Spiderman) or a Hero Group (i.e. Avengers). If a Hero Group is chosen for a slot the randomzier will select a member of that hero group for that slot. Use at Own Risk - We are Not responsible for Time Travel Sickness. Some mutations may occur.</p>\r\n" +
      "                <p class=\"pt-4\"><span class=\"font-bold\">Exclusions - </span> With exclusions you can select individual card sets to be omitted from the randomizer. The exclusion is only for exactly what you exclude - it will not cascade. For example, if you eclude Doombot Legion the randomizer will still use Dr. Doom - it should, however, give you a warning message if Dr. Doom was the selected mastermind without the Doombot Legion. The same applies for completely invalid selections - if you exclude Maggio Goons and get Crime Wave as the Scheme, the randomizer will build the game give an error message. This is done to allow the end user to decide what to do with the result - play it as is, or roll again!</p></div>";

   /// <summary>
   /// Stays null until the form reports a game; while it is null, the game slot shows the welcome
   /// text instead.
   /// </summary>
   private Game _game;

   [Parameter]
   public string UserName { get; set; }

   /// <summary>
   /// Sequence numbers are fixed literals so the renderer's diff can match each frame to the same
   /// frame on the next render; the two fragments run on their own builders but still use distinct
   /// numbers.
   /// </summary>
   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      builder.OpenComponent<LegendaryContainer>(0);
      builder.AddAttribute(1, "BuildContent", (RenderFragment)(content => {
         content.OpenComponent<LegendaryFormView>(2);
         content.AddComponentParameter(3, "UserName", UserName);
         // Creating the callback with this as receiver makes Blazor re-render this component after
         // OnGameBuilt runs, which is what makes a new game appear; without it the stored game
         // would stay hidden until some other render happened.
         content.AddComponentParameter(4, "GameBuilt", EventCallback.Factory.Create<Game>(this, OnGameBuilt));
         content.CloseComponent();
      }));
      builder.AddAttribute(5, "GameContent", (RenderFragment)(content => {
         // The early return keeps the welcome markup out once a game exists, and the other
         // branch's distinct sequence 8 lets the diff tell the two outcomes apart.
         if (_game != null) {
            content.OpenComponent<LegendaryGameView>(6);
            content.AddComponentParameter(7, "Game", _game);
            content.CloseComponent();
            return;
         }
         content.AddMarkupContent(8, WelcomeMarkup);
      }));
      builder.CloseComponent();
   }

   /// <summary>
   /// Overwrites any earlier game, so each built game replaces the one shown; a null game would
   /// bring the welcome text back.
   /// </summary>
   private void OnGameBuilt(Game game) {
      _game = game;
   }
}
