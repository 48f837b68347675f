/*
 * Lets the player pin a location, three objectives and four crew characters for an encounters
 * game, or leave any slot as Random, and writes each choice into the Settings model it is given.
 * Initialization loads the option lists from the injected EncountersLists service and seeds each
 * selection field from the Name already stored in Settings. Each slot renders as a filterable
 * Telerik drop-down bound to one of those string fields. When a drop-down changes, its group
 * handler looks the chosen Name up in the matching list and stores that item, or a new Random
 * item, back in Settings.
 */
using System.Linq.Expressions;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Service;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Views;

public class EncountersTransmogrifierView : ComponentBase
{
    [Inject]
    private EncountersLists _lists { get; set; } = default!;

    [Parameter]
    public LegendaryRandomizer.Components.Models.EncountersGameSettingsModel Settings { get; set; } = default!;

    [Parameter]
    public string UserName{ get; set; } = default!;

    /// <summary>
    /// Option lists paired with their selected Names. Each selected field holds a
    /// TransmogrifierItem Name, with "Random" meaning no pin, and the four character fields share
    /// one list.
    /// </summary>
    private List<TransmogrifierItem> _locationList = new();
    private string _selectedLocation = "Random";
    private List<TransmogrifierItem> _objective1List = new();
    private List<TransmogrifierItem> _objective2List = new();
    private List<TransmogrifierItem> _objective3List = new();
    private string _selectedObjective1 = "Random";
    private string _selectedObjective2 = "Random";
    private string _selectedObjective3 = "Random";
    private List<TransmogrifierItem> _characterList = new();
    private string _selectedCharacter1 = "Random";
    private string _selectedCharacter2 = "Random";
    private string _selectedCharacter3 = "Random";
    private string _selectedCharacter4 = "Random";
    private List<TransmogrifierItem> _predatorList = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Each call gets its own outer sequence number, 0 to 7, because AddSelector wraps its
        // output in a region, which lets every selector reuse the same inner sequence numbers.
        AddSelector(builder, 0, "py-2", "Location", _locationList, LocationChangedHandler,
            _selectedLocation, value => _selectedLocation = value, () => _selectedLocation);
        AddSelector(builder, 1, "py-2", "Objective 1", _objective1List, ObjectiveChangedHandler,
            _selectedObjective1, value => _selectedObjective1 = value, () => _selectedObjective1);
        AddSelector(builder, 2, "pt-2", "Objective 2", _objective2List, ObjectiveChangedHandler,
            _selectedObjective2, value => _selectedObjective2 = value, () => _selectedObjective2);
        AddSelector(builder, 3, "pt-2", "Objective 3", _objective3List, ObjectiveChangedHandler,
            _selectedObjective3, value => _selectedObjective3 = value, () => _selectedObjective3);
        AddSelector(builder, 4, "pt-2", "Characters", _characterList, CharacterChangedHandler,
            _selectedCharacter1, value => _selectedCharacter1 = value, () => _selectedCharacter1);
        // The last three character selectors pass no class and no label, so they render as bare
        // drop-downs beneath the one labelled Characters.
        AddSelector(builder, 5, null, null, _characterList, CharacterChangedHandler,
            _selectedCharacter2, value => _selectedCharacter2 = value, () => _selectedCharacter2);
        AddSelector(builder, 6, null, null, _characterList, CharacterChangedHandler,
            _selectedCharacter3, value => _selectedCharacter3 = value, () => _selectedCharacter3);
        AddSelector(builder, 7, null, null, _characterList, CharacterChangedHandler,
            _selectedCharacter4, value => _selectedCharacter4 = value, () => _selectedCharacter4);
    }

    /// <summary>
    /// Emits one drop-down whose Value, ValueChanged and ValueExpression together form a two-way
    /// binding. value is the field's current content, valueChanged writes the pick back into that
    /// field, and valueExpression names the same field for the input component.
    /// </summary>
    private void AddSelector(RenderTreeBuilder builder, int sequence, string? cssClass, string? label,
        List<TransmogrifierItem> data, Action changedHandler, string value, Action<string> valueChanged,
        Expression<Func<string>> valueExpression)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        // A null cssClass or label omits that attribute or parameter entirely rather than passing
        // null.
        if (cssClass != null)
            builder.AddAttribute(1, "class", cssClass);
        builder.OpenComponent<TmInputContainer<string>>(2);
        if (label != null)
            builder.AddComponentParameter(3, "Label", label);
        // The child content lambda captures this call's arguments, so each drop-down keeps its own
        // list, handler and field even though all eight are built by this one method.
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<TelerikDropDownList<TransmogrifierItem, string>>(0);
            content.AddComponentParameter(1, "Data", data);
            // OnChange only runs the group handler. The handlers read the selection fields, so
            // they see a pick only once ValueChanged has stored it in the field.
            content.AddComponentParameter(2, "OnChange", EventCallback.Factory.Create<object>(this, changedHandler));
            content.AddComponentParameter(3, "Filterable", true);
            // Typing filters the list to items whose text contains the typed string.
            content.AddComponentParameter(4, "FilterOperator", StringFilterOperator.Contains);
            // DisplayText is shown to the player, while Name is the value bound to the field.
            content.AddComponentParameter(5, "TextField", "DisplayText");
            content.AddComponentParameter(6, "ValueField", "Name");
            content.AddComponentParameter(7, "Value", value);
            content.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<string>(this, valueChanged));
            content.AddComponentParameter(9, "ValueExpression", valueExpression);
            content.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// The lists are awaited one after another, and the selected fields are seeded only after all
    /// of them have loaded. Every Transmogrified entry in Settings must be non-null here, because
    /// its Name is read directly.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _locationList = await _lists.LocationList(true);
        _objective1List = await _lists.ObjectiveList(1, true);
        _objective2List = await _lists.ObjectiveList(2,  true);
        _objective3List = await _lists.ObjectiveList(3,  true);

        _characterList = await _lists.CharacterTeamList(UserName);
        _predatorList = _lists.PredatorTeamList();

        // Each selection starts from the Name saved in Settings, so reopening shows the pins.
        _selectedLocation = Settings.TransmogrifiedLocation.Name;
        _selectedObjective1 = Settings.TransmogrifiedObjective1.Name;
        _selectedObjective2 = Settings.TransmogrifiedObjective2.Name;
        _selectedObjective3 = Settings.TransmogrifiedObjective3.Name;
        _selectedCharacter1 = Settings.TransmogrifiedCrew1.Name;
        _selectedCharacter2 = Settings.TransmogrifiedCrew2.Name;
        _selectedCharacter3 = Settings.TransmogrifiedCrew3.Name;
        _selectedCharacter4 = Settings.TransmogrifiedCrew4.Name;

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Choosing "Random" stores a fresh Random item, so a location pinned earlier is unpinned and
    /// no two slots share one item, which the stored settings cannot hold.
    /// </summary>
    private void LocationChangedHandler()
    {
        // Lookup is by Name, an exact, case-sensitive match; when nothing matches, a "Random"
        // item of type None is stored instead of null.
        Settings.TransmogrifiedLocation = _selectedLocation.Equals("Random") ? null : _locationList.Where(s => s.Name.Equals(_selectedLocation)).FirstOrDefault();
        if (Settings.TransmogrifiedLocation == null)
        {
            Settings.TransmogrifiedLocation = new TransmogrifierItem
            {
                Name = "Random",
                Type = TransmogrifierType.None,
            };
        }
    }

    /// <summary>
    /// Rewrites all three objective slots on any objective change, each from its own list, so one
    /// handler serves all three selectors. Example: with Objective 2 set to a Name found in
    /// _objective2List, that list item is stored, while Objectives 1 and 3, left at "Random", each
    /// receive a new Random item.
    /// </summary>
    private void ObjectiveChangedHandler()
    {
        Settings.TransmogrifiedObjective1 = _selectedObjective1.Equals("Random") ? null : _objective1List.Where(s => s.Name.Equals(_selectedObjective1)).FirstOrDefault();
        if (Settings.TransmogrifiedObjective1 == null)
        {
            Settings.TransmogrifiedObjective1 = new TransmogrifierItem
            {
                Name = "Random",
                Type = TransmogrifierType.None,
            };
        }

        Settings.TransmogrifiedObjective2 = _selectedObjective2.Equals("Random") ? null : _objective2List.Where(s => s.Name.Equals(_selectedObjective2)).FirstOrDefault();
        if (Settings.TransmogrifiedObjective2 == null)
        {
            Settings.TransmogrifiedObjective2 = new TransmogrifierItem
            {
                Name = "Random",
                Type = TransmogrifierType.None,
            };
        }

        Settings.TransmogrifiedObjective3 = _selectedObjective3.Equals("Random") ? null : _objective3List.Where(s => s.Name.Equals(_selectedObjective3)).FirstOrDefault();
        if (Settings.TransmogrifiedObjective3 == null)
        {
            Settings.TransmogrifiedObjective3 = new TransmogrifierItem
            {
                Name = "Random",
                Type = TransmogrifierType.None,
            };
        }
    }

    /// <summary>
    /// All four character selectors share one list, so nothing here prevents picking the same
    /// character twice; each slot is rewritten on any change.
    /// </summary>
    private void CharacterChangedHandler()
    {
        // Uses the same lookup as the location: a "Random" pick or an unmatched Name yields a new
        // Random item of type None.
        Settings.TransmogrifiedCrew1 = _selectedCharacter1.Equals("Random") ? null : _characterList.Where(s => s.Name.Equals(_selectedCharacter1)).FirstOrDefault();
        if (Settings.TransmogrifiedCrew1 == null)
        {
            Settings.TransmogrifiedCrew1 = new TransmogrifierItem
            {
                Name = "Random",
                Type = TransmogrifierType.None,
            };
        }
        Settings.TransmogrifiedCrew2 = _selectedCharacter2.Equals("Random") ? null : _characterList.Where(s => s.Name.Equals(_selectedCharacter2)).FirstOrDefault();
        if (Settings.TransmogrifiedCrew2 == null)
        {
            Settings.TransmogrifiedCrew2 = new TransmogrifierItem
            {
                Name = "Random",
                Type = TransmogrifierType.None,
            };
        }
        Settings.TransmogrifiedCrew3 = _selectedCharacter3.Equals("Random") ? null : _characterList.Where(s => s.Name.Equals(_selectedCharacter3)).FirstOrDefault();
        if (Settings.TransmogrifiedCrew3 == null)
        {
            Settings.TransmogrifiedCrew3 = new TransmogrifierItem
            {
                Name = "Random",
                Type = TransmogrifierType.None,
            };
        }
        // The fourth slot follows the same rule, so after this handler all four crew entries in
        // Settings hold either an item from _characterList or a fresh Random item, never null.
        Settings.TransmogrifiedCrew4 = _selectedCharacter4.Equals("Random") ? null : _characterList.Where(s => s.Name.Equals(_selectedCharacter4)).FirstOrDefault();
        if (Settings.TransmogrifiedCrew4 == null)
        {
            Settings.TransmogrifiedCrew4 = new TransmogrifierItem
            {
                Name = "Random",
                Type = TransmogrifierType.None,
            };
        }
    }
}
