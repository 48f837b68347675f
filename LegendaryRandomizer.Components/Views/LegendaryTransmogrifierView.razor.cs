/*
 * Builds a panel of twenty searchable dropdowns where a user can fix particular scheme,
 * mastermind, ally, villain, henchmen and hero choices, or leave any slot as "Random". On
 * initialization it loads the five option lists for the given user and copies each slot's stored
 * Name from Settings into a string field. Each dropdown in the render tree is bound to one of
 * those fields. A change writes the field through ValueChanged, and then the group's OnChange
 * handler runs. The handlers turn the field strings back into whole list items and store them in
 * Settings, using a new Random item wherever no item matches.
 */
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Models;
using LegendaryRandomizer.Service;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Views
{
    /// <summary>
    /// The component renders itself by overriding BuildRenderTree, so all twenty selectors come
    /// from repeated AddSelector calls. Each call ties one string field to one shared list and one
    /// group handler.
    /// </summary>
    public class LegendaryTransmogrifierView : ComponentBase
    {
        #region Lists
        /// <summary>
        /// The lists start empty and every selection starts at "Random" because Blazor can render
        /// once while OnInitializedAsync is still awaiting. That render then sees empty lists
        /// rather than null ones.
        /// </summary>
        private List<TransmogrifierItem> _henchmenList = new();
        /// <summary>
        /// "Random" is the marker value for an unfixed slot. The handlers store it as a fresh
        /// Random item, as they do any name that their list does not hold.
        /// </summary>
        private string _selectedHenchmen1 = "Random";
        private string _selectedHenchmen2 = "Random";
        private string _selectedHenchmen3 = "Random";
        /// <summary>
        /// _heroList backs both the three ally selectors and the six hero selectors. Nothing here
        /// stops one name from filling an ally slot and a hero slot at the same time.
        /// </summary>
        private List<TransmogrifierItem> _heroList = new();
        /// <summary>
        /// The ally fields map to Settings.TransmogrifiedMastermindDeck1 to 3, not to the hero
        /// settings.
        /// </summary>
        private string _selectedAlly1 = "Random";
        private string _selectedAlly2 = "Random";
        private string _selectedAlly3 = "Random";
        private string _selectedHero1 = "Random";
        private string _selectedHero2 = "Random";
        private string _selectedHero3 = "Random";
        private string _selectedHero4 = "Random";
        private string _selectedHero5 = "Random";
        private string _selectedHero6 = "Random";
        private List<TransmogrifierItem> _mastermindList = new();
        private string _selectedMastermind = "Random";
        private List<TransmogrifierItem> _schemeList = new();
        private string _selectedScheme = "Random";
        private List<TransmogrifierItem> _villainList = new();
        private string _selectedVillain1 = "Random";
        private string _selectedVillain2 = "Random";
        private string _selectedVillain3 = "Random";
        private string _selectedVillain4 = "Random";
        private string _selectedVillain5 = "Random";
        private string _selectedVillain6 = "Random";
        #endregion
        [Inject] LegendaryLists _lists { get; set; }
        /// <summary>
        /// Settings is read once in OnInitializedAsync and written by every handler. Each of its
        /// twenty transmogrified items must be non-null when the component initializes, because
        /// their Name is read without a check.
        /// </summary>
        [Parameter] public LegendaryGameSettingsModel Settings { get; set; }
        [Parameter] public string? UserName { get; set; }
        /// <summary>
        /// The five list queries run one after another. The selections are copied only after all of
        /// them finish, so any render that happens in the meantime still shows "Random" in every
        /// slot.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            _henchmenList = await _lists.SelectAllHenchmen(UserName);
            _heroList = await _lists.SelectAllHeroesTeams(UserName);
            _mastermindList = await _lists.SelectAllMasterMinds(true, UserName);
            _schemeList = await _lists.SelectAllSchemes(true, UserName);
            _villainList = await _lists.SelectAllVillains(UserName);

            // A stored Name that is missing from the freshly loaded list is kept in the field as
            // it is. It becomes a Random item only when a handler for its group next runs.
            _selectedHenchmen1 = Settings.TransmogrifiedHenchmen1.Name;
            _selectedHenchmen2 = Settings.TransmogrifiedHenchmen2.Name;
            _selectedHenchmen3 = Settings.TransmogrifiedHenchmen3.Name;
            _selectedAlly1 = Settings.TransmogrifiedMastermindDeck1.Name;
            _selectedAlly2 = Settings.TransmogrifiedMastermindDeck2.Name;
            _selectedAlly3 = Settings.TransmogrifiedMastermindDeck3.Name;
            _selectedHero1 = Settings.TransmogrifiedHero1.Name;
            _selectedHero2 = Settings.TransmogrifiedHero2.Name;
            _selectedHero3 = Settings.TransmogrifiedHero3.Name;
            _selectedHero4 = Settings.TransmogrifiedHero4.Name;
            _selectedHero5 = Settings.TransmogrifiedHero5.Name;
            _selectedHero6 = Settings.TransmogrifiedHero6.Name;
            _selectedMastermind = Settings.TransmogrifiedMastermind.Name;
            _selectedScheme = Settings.TransmogrifiedScheme.Name;
            _selectedVillain1 = Settings.TransmogrifiedVillain1.Name;
            _selectedVillain2 = Settings.TransmogrifiedVillain2.Name;
            _selectedVillain3 = Settings.TransmogrifiedVillain3.Name;
            _selectedVillain4 = Settings.TransmogrifiedVillain4.Name;
            _selectedVillain5 = Settings.TransmogrifiedVillain5.Name;
            _selectedVillain6 = Settings.TransmogrifiedVillain6.Name;
            await base.OnInitializedAsync();
        }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each call passes a distinct outer sequence number from 0 to 19, plus a setter and an
            // expression over the same field. These are the pieces that the @bind-Value syntax
            // would otherwise generate.
            AddSelector(builder, 0, "py-2", "Scheme", _schemeList, SchemeChangedHandler, _selectedScheme, value => _selectedScheme = value, () => _selectedScheme);
            AddSelector(builder, 1, "py-2", "Mastermind", _mastermindList, MastermindChangedHandler, _selectedMastermind, value => _selectedMastermind = value, () => _selectedMastermind);

            // In each group, the first selector gets "pt-2" and the label, the last gets "pb-2",
            // and the middle ones get neither, so the group reads as one padded block. Scheme and
            // Mastermind stand alone with "py-2".
            AddSelector(builder, 2, "pt-2", "Mastermind's Allies", _heroList, AllyChangedHandler, _selectedAlly1, value => _selectedAlly1 = value, () => _selectedAlly1);
            AddSelector(builder, 3, null, null, _heroList, AllyChangedHandler, _selectedAlly2, value => _selectedAlly2 = value, () => _selectedAlly2);
            AddSelector(builder, 4, "pb-2", null, _heroList, AllyChangedHandler, _selectedAlly3, value => _selectedAlly3 = value, () => _selectedAlly3);

            AddSelector(builder, 5, "pt-2", "Villain Groups", _villainList, VillainChangedHandler, _selectedVillain1, value => _selectedVillain1 = value, () => _selectedVillain1);
            AddSelector(builder, 6, null, null, _villainList, VillainChangedHandler, _selectedVillain2, value => _selectedVillain2 = value, () => _selectedVillain2);
            AddSelector(builder, 7, null, null, _villainList, VillainChangedHandler, _selectedVillain3, value => _selectedVillain3 = value, () => _selectedVillain3);
            AddSelector(builder, 8, null, null, _villainList, VillainChangedHandler, _selectedVillain4, value => _selectedVillain4 = value, () => _selectedVillain4);
            AddSelector(builder, 9, null, null, _villainList, VillainChangedHandler, _selectedVillain5, value => _selectedVillain5 = value, () => _selectedVillain5);
            AddSelector(builder, 10, "pb-2", null, _villainList, VillainChangedHandler, _selectedVillain6, value => _selectedVillain6 = value, () => _selectedVillain6);

            AddSelector(builder, 11, "pt-2", "Henchmen Groups", _henchmenList, HenchmenChangedHandler, _selectedHenchmen1, value => _selectedHenchmen1 = value, () => _selectedHenchmen1);
            AddSelector(builder, 12, null, null, _henchmenList, HenchmenChangedHandler, _selectedHenchmen2, value => _selectedHenchmen2 = value, () => _selectedHenchmen2);
            AddSelector(builder, 13, "pb-2", null, _henchmenList, HenchmenChangedHandler, _selectedHenchmen3, value => _selectedHenchmen3 = value, () => _selectedHenchmen3);

            AddSelector(builder, 14, "pt-2", "Heroes/Allies", _heroList, HeroChangedHandler, _selectedHero1, value => _selectedHero1 = value, () => _selectedHero1);
            AddSelector(builder, 15, null, null, _heroList, HeroChangedHandler, _selectedHero2, value => _selectedHero2 = value, () => _selectedHero2);
            AddSelector(builder, 16, null, null, _heroList, HeroChangedHandler, _selectedHero3, value => _selectedHero3 = value, () => _selectedHero3);
            AddSelector(builder, 17, null, null, _heroList, HeroChangedHandler, _selectedHero4, value => _selectedHero4 = value, () => _selectedHero4);
            AddSelector(builder, 18, null, null, _heroList, HeroChangedHandler, _selectedHero5, value => _selectedHero5 = value, () => _selectedHero5);
            AddSelector(builder, 19, "pb-2", null, _heroList, HeroChangedHandler, _selectedHero6, value => _selectedHero6 = value, () => _selectedHero6);
        }
        /// <summary>
        /// Emits a div with an optional class. Inside it is a TmInputContainer with an optional
        /// Label, whose ChildContent is a filterable Telerik dropdown of TransmogrifierItem valued
        /// by string.
        /// </summary>
        private void AddSelector(RenderTreeBuilder builder, int sequence, string? cssClass, string? label, List<TransmogrifierItem> data, Action changedHandler, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // The region scopes the fixed inner sequence numbers 0 to 14 under the caller's outer
            // number. This lets twenty calls reuse them while Blazor's diff still sees the same
            // number for the same code position.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            // A null class or label skips the attribute or parameter entirely, so middle selectors
            // carry no class and no label.
            if (cssClass != null)
            {
                builder.AddAttribute(1, "class", cssClass);
            }
            builder.OpenComponent<TmInputContainer<string>>(2);
            if (label != null)
            {
                builder.AddComponentParameter(3, "Label", label);
            }
            // The fragment captures data, value and the callbacks from this call. value is a
            // snapshot of the field taken when BuildRenderTree ran, so every render rebuilds the
            // fragment with the current selection.
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.OpenComponent<TelerikDropDownList<TransmogrifierItem, string>>(5);
                childBuilder.AddComponentParameter(6, "Data", data);
                // Using this as the receiver makes Blazor re-render this component after the
                // handler runs. The handler takes no argument, so the object the dropdown passes
                // is dropped.
                childBuilder.AddComponentParameter(7, "OnChange", EventCallback.Factory.Create<object>(this, changedHandler));
                childBuilder.AddComponentParameter(8, "Filterable", true);
                // Filtering keeps items whose shown text contains the typed text anywhere, not
                // only at the start.
                childBuilder.AddComponentParameter(9, "FilterOperator", StringFilterOperator.Contains);
                childBuilder.AddComponentParameter(10, "TextField", "DisplayText");
                childBuilder.AddComponentParameter(11, "ValueField", "Name");
                childBuilder.AddComponentParameter(12, "Value", value);
                // setValue stores the picked Name in the field. The group handler reads only the
                // fields, so it relies on this having run before OnChange.
                childBuilder.AddComponentParameter(13, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
                // The expression must point at the same field that setValue writes, so the
                // dropdown's binding metadata and the stored value agree.
                childBuilder.AddComponentParameter(14, "ValueExpression", valueExpression);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }
        private void AllyChangedHandler()
        {
            // Every ally selector shares this one handler, so all three slots are re-read on any
            // change, not only the slot that fired. A slot set back to "Random" gets a fresh
            // Random item of its own, as the stored settings cannot share one item between slots.
            // The dropdown's ValueField is Name, so the selected string is matched back to the
            // item by Name, and the whole item, with its Type, is stored in the settings. If
            // several items share a Name, the first one in list order wins.
            Settings.TransmogrifiedMastermindDeck1 = _selectedAlly1.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedAlly1)).FirstOrDefault();
            // A name missing from _heroList also lands here. For example, with slots "A", "Random"
            // and "Z" and no "Z" in the list, deck 1 holds the "A" item while decks 2 and 3 each
            // get a new Random item of Type None.
            if (Settings.TransmogrifiedMastermindDeck1 == null)
            {
                Settings.TransmogrifiedMastermindDeck1 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }

            Settings.TransmogrifiedMastermindDeck2 = _selectedAlly2.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedAlly2)).FirstOrDefault();
            if (Settings.TransmogrifiedMastermindDeck2 == null)
            {
                Settings.TransmogrifiedMastermindDeck2 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }

            Settings.TransmogrifiedMastermindDeck3 = _selectedAlly3.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedAlly3)).FirstOrDefault();
            if (Settings.TransmogrifiedMastermindDeck3 == null)
            {
                // After this step all three deck slots are non-null, so a later OnInitializedAsync
                // over the same Settings can read each Name.
                Settings.TransmogrifiedMastermindDeck3 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
        }
        /// <summary>
        /// Same rule as the ally handler: all three henchmen slots are re-written on every change.
        /// </summary>
        private void HenchmenChangedHandler()
        {
            // The marker check is an ordinal, case-sensitive Equals, so "random" is not treated as
            // the marker. It goes through the list lookup and becomes a Random item only if no
            // item carries that exact Name.
            Settings.TransmogrifiedHenchmen1 = _selectedHenchmen1.Equals("Random") ? null : _henchmenList.Where(s => s.Name.Equals(_selectedHenchmen1)).FirstOrDefault();
            if (Settings.TransmogrifiedHenchmen1 == null)
            {
                Settings.TransmogrifiedHenchmen1 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }

            Settings.TransmogrifiedHenchmen2 = _selectedHenchmen2.Equals("Random") ? null : _henchmenList.Where(s => s.Name.Equals(_selectedHenchmen2)).FirstOrDefault();
            if (Settings.TransmogrifiedHenchmen2 == null)
            {
                Settings.TransmogrifiedHenchmen2 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }

            Settings.TransmogrifiedHenchmen3 = _selectedHenchmen3.Equals("Random") ? null : _henchmenList.Where(s => s.Name.Equals(_selectedHenchmen3)).FirstOrDefault();
            if (Settings.TransmogrifiedHenchmen3 == null)
            {
                Settings.TransmogrifiedHenchmen3 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
        }
        /// <summary>
        /// Resolves all six hero slots against _heroList, the same list the ally handler uses. A
        /// hero change rewrites TransmogrifiedHero1 to 6 but leaves the three ally decks untouched.
        /// </summary>
        private void HeroChangedHandler()
        {
            // Equals is called on the field itself, so a null selection would throw here rather
            // than fall back to Random.
            Settings.TransmogrifiedHero1 = _selectedHero1.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedHero1)).FirstOrDefault();
            if (Settings.TransmogrifiedHero1 == null)
            {
                Settings.TransmogrifiedHero1 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
            
            Settings.TransmogrifiedHero2 = _selectedHero2.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedHero2)).FirstOrDefault();
            if (Settings.TransmogrifiedHero2 == null)
            {
                Settings.TransmogrifiedHero2 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
            
            Settings.TransmogrifiedHero3 = _selectedHero3.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedHero3)).FirstOrDefault();
            if (Settings.TransmogrifiedHero3 == null)
            {
                Settings.TransmogrifiedHero3 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
            
            Settings.TransmogrifiedHero4 = _selectedHero4.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedHero4)).FirstOrDefault();
            if (Settings.TransmogrifiedHero4 == null)
            {
                Settings.TransmogrifiedHero4 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }

            Settings.TransmogrifiedHero5 = _selectedHero5.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedHero5)).FirstOrDefault();
            if (Settings.TransmogrifiedHero5 == null)
            {
                Settings.TransmogrifiedHero5 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }

            Settings.TransmogrifiedHero6 = _selectedHero6.Equals("Random") ? null : _heroList.Where(s => s.Name.Equals(_selectedHero6)).FirstOrDefault();
            if (Settings.TransmogrifiedHero6 == null)
            {
                // Once this handler returns, every hero slot in Settings holds either a list item
                // or its own Random item.
                Settings.TransmogrifiedHero6 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
        }
        /// <summary>
        /// As in the grouped handlers, a "Random" value finds no match unless the list holds an
        /// item with that Name, and then it falls through to the fresh Random item below.
        /// </summary>
        private void MastermindChangedHandler()
        {
            // With only one slot, only _selectedMastermind is read. Because the field is the
            // Equals argument here, a null selection matches nothing and yields a Random item
            // instead of throwing.
            Settings.TransmogrifiedMastermind = _mastermindList.Where(s => s.Name.Equals(_selectedMastermind)).FirstOrDefault();
            if (Settings.TransmogrifiedMastermind == null)
            {
                // The Random item has Type None, the same as in the grouped handlers, so code
                // reading Settings sees one shape for an unfixed slot.
                Settings.TransmogrifiedMastermind = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
        }
        /// <summary>
        /// Follows the mastermind pattern against _schemeList and writes only TransmogrifiedScheme.
        /// Picking an item whose Name appears twice stores the first such item in list order.
        /// </summary>
        private void SchemeChangedHandler()
        {
            Settings.TransmogrifiedScheme = _schemeList.Where(s => s.Name.Equals(_selectedScheme)).FirstOrDefault();
            if (Settings.TransmogrifiedScheme == null)
            {
                Settings.TransmogrifiedScheme = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
        }
        /// <summary>
        /// Resolves all six villain slots against _villainList on any villain change. For example,
        /// picking villain 4 also re-resolves villains 1 to 3, 5 and 6 against the current list.
        /// </summary>
        private void VillainChangedHandler()
        {
            Settings.TransmogrifiedVillain1 = _selectedVillain1.Equals("Random") ? null : _villainList.Where(s => s.Name.Equals(_selectedVillain1)).FirstOrDefault();
            if (Settings.TransmogrifiedVillain1 == null)
            {
                Settings.TransmogrifiedVillain1 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
            // Each slot is looked up on its own, so two slots holding the same name both receive
            // that same list item.
            Settings.TransmogrifiedVillain2 = _selectedVillain2.Equals("Random") ? null : _villainList.Where(s => s.Name.Equals(_selectedVillain2)).FirstOrDefault();
            if (Settings.TransmogrifiedVillain2 == null)
            {
                Settings.TransmogrifiedVillain2 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
            Settings.TransmogrifiedVillain3 = _selectedVillain3.Equals("Random") ? null : _villainList.Where(s => s.Name.Equals(_selectedVillain3)).FirstOrDefault();
            if (Settings.TransmogrifiedVillain3 == null)
            {
                Settings.TransmogrifiedVillain3 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
            Settings.TransmogrifiedVillain4 = _selectedVillain4.Equals("Random") ? null : _villainList.Where(s => s.Name.Equals(_selectedVillain4)).FirstOrDefault();
            if (Settings.TransmogrifiedVillain4 == null)
            {
                Settings.TransmogrifiedVillain4 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
            Settings.TransmogrifiedVillain5 = _selectedVillain5.Equals("Random") ? null : _villainList.Where(s => s.Name.Equals(_selectedVillain5)).FirstOrDefault();
            if (Settings.TransmogrifiedVillain5 == null)
            {
                Settings.TransmogrifiedVillain5 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
            Settings.TransmogrifiedVillain6 = _selectedVillain6.Equals("Random") ? null : _villainList.Where(s => s.Name.Equals(_selectedVillain6)).FirstOrDefault();
            if (Settings.TransmogrifiedVillain6 == null)
            {
                // After the last fallback every villain slot in Settings is non-null, which
                // matches the Name reads in OnInitializedAsync.
                Settings.TransmogrifiedVillain6 = new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None };
            }
        }
    }
}
