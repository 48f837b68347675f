#pragma warning disable BL0006 // Do not use RenderTree types
using System.Linq;
using LegendaryRandomizer.Service;
using LegendaryRandomizer.Service.Helpers;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
namespace LegendaryRandomizer.Components.Views
{
    /// <summary>
    /// A plain ComponentBase with no lifecycle overrides, so it re-renders whenever its parent
    /// passes a new Game or re-renders itself.
    /// </summary>
    public class LegendaryGameView : ComponentBase
    {
        /// <summary>
        /// The single input; the property initializer gives Game a default-constructed value, so
        /// Game itself is non-null even when the parent passes nothing, though its nested members
        /// depend on what Game's constructor fills in.
        /// </summary>
        [Parameter]
        public Game Game { get; set; } = new Game();
        /// <summary>
        /// Builds the whole tree imperatively. Each call carries a fixed sequence number that
        /// Blazor's diff uses to match frames between renders, so the numbers must stay unique per
        /// call site and constant across renders. Inside loops the same number repeats for every
        /// item, and without keys the items are matched by position.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The notification list is fed Game.Errors and Game.Warnings directly.
            // RuntimeHelpers.TypeCheck only pins the argument to List<string> at compile time and
            // passes the value through unchanged.
            __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.TmNotificationList>(0);
            __builder.AddComponentParameter(1, "Errors", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<System.String>>(Game.Errors));
            __builder.AddComponentParameter(2, "Warnings", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<System.String>>(Game.Warnings));
            __builder.CloseComponent();
            // Literal line breaks and indentation are emitted as static markup between elements;
            // they affect only whitespace in the resulting HTML.
            __builder.AddMarkupContent(3, "\r\n");
            __builder.OpenElement(4, "div");
            __builder.AddAttribute(5, "class", "p-3 sm:p-6 lg:p-6 border border-black rounded-lg");
            __builder.OpenElement(6, "p");
            // The player count is Game.NumberHeroes, printed as a number before the sentence text.
            __builder.AddContent(7, Game.NumberHeroes);
            __builder.AddContent(8, " Players Assemble to thwart the ");
            // Standard difficulty prints nothing, and any other value prints itself followed by a
            // space. For example, NumberHeroes 3, difficulty "Epic" and Commander false give "3
            // Players Assemble to thwart the Epic Mastermind".
            __builder.AddContent(9, Game.MastermindDifficulty == "Standard" ? "" : Game.MastermindDifficulty + " ");
            __builder.AddContent(10, Game.MasterMind.Commander ? "Commander" : "Mastermind");
            __builder.CloseElement();
            __builder.AddMarkupContent(11, "\r\n    ");
            __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(12);
            __builder.AddComponentParameter(13, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.MasterMind.Expansion));
            // Attack and name come from LegendaryHelpers rather than raw fields. The same two
            // helpers serve the second to fourth masterminds, and MastermindName also serves the
            // fake identities, so changing a helper changes all of those cards together.
            __builder.AddComponentParameter(14, "Attack", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindAttack(Game.MasterMind)));
            __builder.AddComponentParameter(15, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindName(Game.MasterMind)));
            __builder.CloseComponent();
            __builder.AddMarkupContent(16, "\r\n    ");
            __builder.OpenElement(17, "p");
            __builder.AddContent(18, "whose ");
            __builder.AddContent(19, Game.IsPlot ? "Plot" : "Scheme");
            __builder.AddContent(20, " is");
            __builder.CloseElement();
            __builder.AddMarkupContent(21, "\r\n    ");
            __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(22);
            // The scheme card gets no Attack parameter, only the scheme's expansion and name.
            __builder.AddComponentParameter(23, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.SchemeExpansion));
            __builder.AddComponentParameter(24, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Game.SchemeName));
            __builder.CloseComponent();
            __builder.AddMarkupContent(25, "\r\n    ");
            __builder.OpenElement(26, "div");
            __builder.AddAttribute(27, "class", "mt-2 flex flex-col gap-2");
            // Each extra mastermind gets its own block with its own range of sequence numbers. A
            // copied block must be renumbered, or the diff could confuse frames between blocks.
            if (Game.SecondMasterMind != null)
            {
                __builder.OpenElement(28, "div");
                __builder.AddAttribute(29, "class", "w-[21rem]");
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.TmCollapseBar>(30);
                // Show is passed as a literal false, so the collapse bar starts closed on every
                // render that sets its parameters.
                __builder.AddComponentParameter(31, "Show", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                __builder.AddComponentParameter(32, "Title", "Second Mastermind");
                __builder.AddComponentParameter(33, "TitleBackground", "bg-red-200");
                // ChildContent is a RenderFragment that writes into the child's builder
                // (__builder2). It reads Game.SecondMasterMind only when TmCollapseBar invokes it,
                // not at this point.
                __builder.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(35);
                    __builder2.AddComponentParameter(36, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.SecondMasterMind.Expansion));
                    __builder2.AddComponentParameter(37, "Attack", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindAttack(Game.SecondMasterMind)));
                    __builder2.AddComponentParameter(38, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindName(Game.SecondMasterMind)));
                    __builder2.CloseComponent();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            // Same structure as the second mastermind, with the title and the field swapped.
            if (Game.ThirdMasterMind != null)
            {
                __builder.OpenElement(39, "div");
                __builder.AddAttribute(40, "class", "w-[21rem]");
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.TmCollapseBar>(41);
                __builder.AddComponentParameter(42, "Show", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                __builder.AddComponentParameter(43, "Title", "Third Mastermind");
                __builder.AddComponentParameter(44, "TitleBackground", "bg-red-200");
                // Like the block above, this fragment reads Game.ThirdMasterMind only when the
                // collapse bar invokes it.
                __builder.AddAttribute(45, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(46);
                    __builder2.AddComponentParameter(47, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.ThirdMasterMind.Expansion));
                    __builder2.AddComponentParameter(48, "Attack", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindAttack(Game.ThirdMasterMind)));
                    __builder2.AddComponentParameter(49, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindName(Game.ThirdMasterMind)));
                    __builder2.CloseComponent();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            // Same structure again for the fourth mastermind; there is no block for a fifth.
            if (Game.FourthMasterMind != null)
            {
                __builder.OpenElement(50, "div");
                __builder.AddAttribute(51, "class", "w-[21rem]");
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.TmCollapseBar>(52);
                __builder.AddComponentParameter(53, "Show", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                __builder.AddComponentParameter(54, "Title", "Fourth Mastermind");
                __builder.AddComponentParameter(55, "TitleBackground", "bg-red-200");
                __builder.AddAttribute(56, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(57);
                    __builder2.AddComponentParameter(58, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.FourthMasterMind.Expansion));
                    __builder2.AddComponentParameter(59, "Attack", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindAttack(Game.FourthMasterMind)));
                    __builder2.AddComponentParameter(60, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindName(Game.FourthMasterMind)));
                    __builder2.CloseComponent();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            // Allies must be a non-null sequence, because Any throws on a null source. When it is
            // empty, both the heading and the card row are skipped.
            if (Game.mastermindDeck.Allies.Any())
            {
                // AddMarkupContent inserts the string as raw HTML, which is why the apostrophe and
                // class attribute appear literally inside the string.
                __builder.AddMarkupContent(61, "<p class=\"mt-2\">The Mastermind\'s Allies Are:</p>\r\n        ");
                __builder.OpenElement(62, "div");
                __builder.AddAttribute(63, "class", "flex flex-wrap gap-2");
                foreach (var ally in Game.mastermindDeck.Allies)
                {
                    __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(64);
                    __builder.AddComponentParameter(65, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(ally.Expansion));
                    __builder.AddComponentParameter(66, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(ally.Name));
                    __builder.AddComponentParameter(67, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(ally.Team.IconName.ToLower()));
                    __builder.AddComponentParameter(68, "Covert", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(ally.CovertHero));
                    __builder.AddComponentParameter(69, "Instinct", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(ally.InstinctHero));
                    __builder.AddComponentParameter(70, "Ranged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(ally.RangedHero));
                    __builder.AddComponentParameter(71, "Strength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(ally.StrengthHero));
                    __builder.AddComponentParameter(72, "Tech", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(ally.TechHero));
                    __builder.CloseComponent();
                }
                __builder.CloseElement();
            }
            // Fake identities list masterminds whose names go through MastermindName. Unlike the
            // main mastermind, no Attack is passed, so these cards show only a set and a name.
            if (Game.IdentityDeck.Any())
            {
                __builder.AddMarkupContent(73, "<p class=\"mt-2 font-bold\">Fake Identity Pile</p>\r\n        ");
                __builder.AddMarkupContent(74, "<p>Shuffle together a random tactic from the following Masterminds:</p>\r\n        ");
                __builder.OpenElement(75, "div");
                __builder.AddAttribute(76, "class", "flex flex-wrap gap-2");
                foreach (var fake in Game.IdentityDeck)
                {
                    __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(77);
                    __builder.AddComponentParameter(78, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(fake.Expansion));
                    __builder.AddComponentParameter(79, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryHelpers.MastermindName(fake)));
                    __builder.CloseComponent();
                }
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(80, "\r\n");
            __builder.OpenElement(81, "div");
            __builder.AddAttribute(82, "class", "mt-3 p-3 sm:p-6 lg:p-6 border border-red-600 rounded-lg");
            __builder.AddMarkupContent(83, "<h4 class=\"text-center\">Villain/Adversary Deck</h4>");
            // The mission group is optional, and its heading and card appear together or not at
            // all.
            if (Game.villainDeck.MissionGroup != null)
            {
                __builder.AddMarkupContent(84, "<p class=\"mt-2 font-bold\">Mission Group</p>\r\n        ");
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(85);
                __builder.AddComponentParameter(86, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.villainDeck.MissionGroup.Expansion));
                __builder.AddComponentParameter(87, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Game.villainDeck.MissionGroup.Name));
                __builder.CloseComponent();
            }
            // Each set-aside villain gets its own heading built from its GroupTitle, followed by a
            // card for sav.Villain, so the Villain member must be non-null on every entry.
            if (Game.villainDeck.SetAsideVillains.Any())
            {
                foreach (var sav in Game.villainDeck.SetAsideVillains)
                {
                    __builder.OpenElement(88, "p");
                    __builder.AddAttribute(89, "class", "mt-2 font-bold");
                    __builder.AddContent(90, "Set Aside - ");
                    __builder.AddContent(91, sav.GroupTitle);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(92, "\r\n            ");
                    __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(93);
                    __builder.AddComponentParameter(94, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(sav.Villain.Expansion));
                    __builder.AddComponentParameter(95, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(sav.Villain.Name));
                    __builder.CloseComponent();
                }
            }
            // Villain groups, henchmen, heroes and the board are rendered without an emptiness
            // check. Game.villainDeck.villains must therefore be non-null, and an empty list still
            // shows its heading over an empty row.
            __builder.AddMarkupContent(96, "<p class=\"mt-2 font-bold\">Villain/Adversary Groups</p>\r\n    ");
            __builder.OpenElement(97, "div");
            __builder.AddAttribute(98, "class", "flex flex-wrap gap-2");
            foreach (var villG in Game.villainDeck.villains)
            {
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(99);
                __builder.AddComponentParameter(100, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(villG.Expansion));
                __builder.AddComponentParameter(101, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(villG.Name));
                __builder.CloseComponent();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(102, "\r\n    ");
            __builder.AddMarkupContent(103, "<p class=\"mt-2 font-bold\">Henchmen/Backup Groups</p>\r\n    ");
            __builder.OpenElement(104, "div");
            __builder.AddAttribute(105, "class", "flex flex-wrap gap-2");
            // villainDeck.henchmen is iterated without a check, so it must be non-null as well.
            foreach (var henchmen in Game.villainDeck.henchmen)
            {
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(106);
                __builder.AddComponentParameter(107, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(henchmen.Expansion));
                __builder.AddComponentParameter(108, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(henchmen.Name));
                // Every henchmen card receives the same Game.HenchmenLimit value; no per-group
                // limit is passed.
                __builder.AddComponentParameter(109, "Limit", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(Game.HenchmenLimit));
                __builder.CloseComponent();
            }
            __builder.CloseElement();
            // The extra henchmen heading text comes from extraHenchmenTitle, so that title should
            // be set whenever extraHenchmen is.
            if (Game.villainDeck.extraHenchmen != null)
            {
                __builder.OpenElement(110, "p");
                __builder.AddAttribute(111, "class", "mt-2 font-bold");
                __builder.AddContent(112, Game.villainDeck.extraHenchmenTitle);
                __builder.CloseElement();
                __builder.AddMarkupContent(113, "\r\n        ");
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(114);
                __builder.AddComponentParameter(115, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.villainDeck.extraHenchmen.Expansion));
                __builder.AddComponentParameter(116, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Game.villainDeck.extraHenchmen.Name));
                __builder.CloseComponent();
            }
            // Masterminds placed in the villain deck are listed under the Tyrant Villains heading,
            // with set and name only.
            if (Game.villainDeck.masterminds.Any())
            {
                __builder.AddMarkupContent(117, "<p class=\"mt-2 font-bold\">Tyrant Villains</p>\r\n        ");
                __builder.OpenElement(118, "div");
                __builder.AddAttribute(119, "class", "flex flex-wrap gap-2");
                foreach (var mastermind in Game.villainDeck.masterminds)
                {
                    __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(120);
                    __builder.AddComponentParameter(121, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(mastermind.Expansion));
                    __builder.AddComponentParameter(122, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(mastermind.Name));
                    __builder.CloseComponent();
                }
                __builder.CloseElement();
            }
            // Heroes placed in the villain deck appear here with set and name only, unlike the
            // hero deck cards, which also get icon and class flags.
            if (Game.villainDeck.heroes.Any())
            {
                __builder.AddMarkupContent(123, "<p class=\"mt-2 font-bold\">Hero/Ally Groups</p>\r\n        ");
                __builder.OpenElement(124, "div");
                __builder.AddAttribute(125, "class", "flex flex-wrap gap-2");
                foreach (var hero in Game.villainDeck.heroes)
                {
                    __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(126);
                    __builder.AddComponentParameter(127, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(hero.Expansion));
                    __builder.AddComponentParameter(128, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(hero.Name));
                    __builder.CloseComponent();
                }
                __builder.CloseElement();
            }
            // Smugglers get their own row under a fixed heading, and like other villain deck lists
            // they are skipped when empty.
            if (Game.villainDeck.smugglers.Any())
            {
                __builder.AddMarkupContent(129, "<p class=\"mt-2 font-bold\">Smugglers (Henchmen with Striker)</p>\r\n        ");
                __builder.OpenElement(130, "div");
                __builder.AddAttribute(131, "class", "flex flex-wrap gap-2");
                foreach (var smug in Game.villainDeck.smugglers)
                {
                    __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(132);
                    __builder.AddComponentParameter(133, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(smug.Expansion));
                    __builder.AddComponentParameter(134, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(smug.Name));
                    __builder.CloseComponent();
                }
                __builder.CloseElement();
            }
            // The set-aside hero's heading text comes from SetAsideHeroGroupName, and its card
            // reads SetAsideHero directly.
            if (Game.villainDeck.SetAsideHero != null)
            {
                __builder.OpenElement(135, "p");
                __builder.AddAttribute(136, "class", "mt-2 font-bold");
                __builder.AddContent(137, "Set Aside Hero - ");
                __builder.AddContent(138, Game.villainDeck.SetAsideHeroGroupName);
                __builder.CloseElement();
                __builder.AddMarkupContent(139, "\r\n        ");
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(140);
                __builder.AddComponentParameter(141, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.villainDeck.SetAsideHero.Expansion));
                __builder.AddComponentParameter(142, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Game.villainDeck.SetAsideHero.Name));
                __builder.CloseComponent();
            }
            // Special entries are plain strings shown as bullet items. AddContent renders them as
            // encoded text, not markup.
            if (Game.villainDeck.special.Any())
            {
                __builder.AddMarkupContent(143, "<p class=\"mt-2 font-bold\">Special Cards</p>\r\n        ");
                __builder.OpenElement(144, "ul");
                __builder.AddAttribute(145, "class", "list-disc");
                foreach (var special in Game.villainDeck.special)
                {
                    __builder.OpenElement(146, "li");
                    __builder.AddContent(147, special);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }
            // The count list is always rendered, whatever the deck contents.
            __builder.OpenElement(148, "ul");
            __builder.AddAttribute(149, "class", "list-disc");
            __builder.OpenElement(150, "li");
            __builder.AddContent(151, Game.villainDeck.masterStrikes);
            __builder.AddContent(152, " ");
            // The strike label follows the main mastermind's Commander flag, giving "Command
            // Strikes" or "Master Strikes".
            __builder.AddContent(153, Game.MasterMind.Commander ? "Command" : "Master");
            __builder.AddContent(154, " Strikes ");
            // The solo hint appears only when NumberHeroes is 1 and neither AdvancedSolo nor
            // WhatIfSetup is set. With masterStrikes 1, one player and both flags false, the line
            // reads "1 Master Strikes ( 5 for Advanced Solo Mode)". With two players, or either
            // flag set, only "1 Master Strikes " remains.
            __builder.AddContent(155, Game.NumberHeroes == 1 && !Game.AdvancedSolo && !Game.WhatIfSetup ? "( 5 for Advanced Solo Mode)" : "");
            __builder.CloseElement();
            __builder.AddMarkupContent(156, "\r\n        ");
            __builder.OpenElement(157, "li");
            __builder.AddContent(158, Game.villainDeck.bystanders);
            __builder.AddContent(159, " ");
            // UseGadgets on the villain deck swaps the label while keeping the same bystanders
            // count.
            __builder.AddContent(160, Game.villainDeck.UseGadgets ? "Gadgets" : "Bystanders");
            __builder.CloseElement();
            __builder.AddMarkupContent(161, "\r\n        ");
            __builder.OpenElement(162, "li");
            __builder.AddContent(163, Game.villainDeck.schemeTwists);
            __builder.AddContent(164, " ");
            __builder.AddContent(165, Game.IsPlot ? "Plot Twists" : "Scheme Twists");
            __builder.AddContent(166, " ");
            // "Normal" adds nothing, and any other challenge mode V is appended as "(V)" after the
            // twist label. For example, 8 twists, IsPlot false and a mode V give "8 Scheme Twists
            // (V)".
            __builder.AddContent(167, Game.ChallengeMode != "Normal" ? "(" + Game.ChallengeMode + ")" : "");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // The enforcer panel is emitted only when EnforcerDeck is non-null, as a separate
            // bordered box between the villain and hero panels.
            if (Game.EnforcerDeck != null)
            {
                __builder.OpenElement(168, "div");
                __builder.AddAttribute(169, "class", "mt-3 p-3 sm:p-6 lg:p-6 border border-blue-600 rounded-lg");
                __builder.AddMarkupContent(170, "<p class=\"font-bold\">Enforcer Deck</p>\r\n        ");
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(171);
                __builder.AddComponentParameter(172, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.EnforcerDeck.Expansion));
                __builder.AddComponentParameter(173, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Game.EnforcerDeck.Name));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            __builder.OpenElement(174, "div");
            __builder.AddAttribute(175, "class", "mt-3 p-3 sm:p-6 lg:p-6 border border-blue-600 rounded-lg");
            __builder.AddMarkupContent(176, "<h4 class=\"text-center\">Hero/Ally Deck</h4>\r\n    ");
            __builder.AddMarkupContent(177, "<p class=\"mt-2 font-bold\">The Heroes/Allies Answering the Call Are:</p>\r\n    ");
            __builder.OpenElement(178, "div");
            __builder.AddAttribute(179, "class", "flex flex-wrap gap-2");
            // Game.heroDeck.Heroes is iterated without a check, so it must be non-null. Each
            // hero's Team and IconName must also be non-null because of the ToLower call.
            foreach (var hero in Game.heroDeck.Heroes)
            {
                __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(180);
                __builder.AddComponentParameter(181, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(hero.Expansion));
                __builder.AddComponentParameter(182, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(hero.Name));
                __builder.AddComponentParameter(183, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(hero.Team.IconName.ToLower()));
                __builder.AddComponentParameter(184, "Covert", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(hero.CovertHero));
                __builder.AddComponentParameter(185, "Instinct", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(hero.InstinctHero));
                __builder.AddComponentParameter(186, "Ranged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(hero.RangedHero));
                __builder.AddComponentParameter(187, "Strength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(hero.StrengthHero));
                __builder.AddComponentParameter(188, "Tech", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(hero.TechHero));
                __builder.CloseComponent();
            }
            __builder.CloseElement();
            // Villains or henchmen shuffled into the hero deck are listed here with set and name
            // only, and the section is skipped when the list is empty.
            if (Game.heroDeck.Henchmen.Any())
            {
                __builder.AddMarkupContent(189, "<p class=\"mt-2 font-bold\">Villains/Adversaries Hiding in the Hero/Ally Deck are:</p>\r\n        ");
                __builder.OpenElement(190, "div");
                __builder.AddAttribute(191, "class", "flex flex-wrap gap-2");
                foreach (var henchmen in Game.heroDeck.Henchmen)
                {
                    __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(192);
                    __builder.AddComponentParameter(193, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(henchmen.Expansion));
                    __builder.AddComponentParameter(194, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(henchmen.Name));
                    __builder.CloseComponent();
                }
                __builder.CloseElement();
            }
            // Hero deck special entries follow the same plain-text bullet pattern as the villain
            // deck's special list.
            if (Game.heroDeck.Special.Any())
            {
                __builder.AddMarkupContent(195, "<p class=\"mt-2 font-bold\">Special Cards</p>\r\n        ");
                __builder.OpenElement(196, "ul");
                __builder.AddAttribute(197, "class", "list-disc");
                foreach (var special in Game.heroDeck.Special)
                {
                    __builder.OpenElement(198, "li");
                    __builder.AddContent(199, special);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }
            __builder.CloseElement();
            // Special setup instructions sit outside all panels, after the hero deck, and are
            // skipped entirely when Game.SpecialSetup is empty.
            if (Game.SpecialSetup.Any())
            {
                __builder.AddMarkupContent(200, "<p class=\"mt-2 font-bold\">Special Setup Instructions</p>\r\n    ");
                __builder.OpenElement(201, "ul");
                __builder.AddAttribute(202, "class", "list-disc");
                foreach (var special in Game.SpecialSetup)
                {
                    __builder.OpenElement(203, "li");
                    __builder.AddContent(204, special);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }
            // The board section is always rendered with no null check, so Game.Board must be
            // non-null even though the heading labels it optional.
            __builder.AddMarkupContent(205, "<p class=\"mt-2 font-bold\">Board Selection (Optional):</p>\r\n");
            __builder.OpenComponent<global::LegendaryRandomizer.Components.Elements.LegendaryCard>(206);
            __builder.AddComponentParameter(207, "Set", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Service.Models.SetDetails>(Game.Board.Expansion));
            __builder.AddComponentParameter(208, "Name", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Game.Board.Name));
            __builder.CloseComponent();
        }
    }
}
#pragma warning restore BL0006
