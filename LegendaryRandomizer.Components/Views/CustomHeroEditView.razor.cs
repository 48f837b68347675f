/*
 * Edits one custom hero for a user: OnInitializedAsync either loads the hero matching Id and
 * UserName or creates a blank one, then wraps it in the EditContext the form binds to.
 * BuildRenderTree builds the form by hand, and most inputs write straight into fields of _hero.
 * Gender and team are held as strings (_gender, _selectedTeam) for their dropdowns, and change
 * handlers map them back onto the hero's flags and TeamDetails. A valid submit creates or updates
 * the hero depending on its Id, then raises EditingChanged with true; Cancel raises it with false.
 */
using System.Linq.Expressions;
using Blazored.FluentValidation;
using LegendaryRandomizer.Components.Common;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Elements;
using LegendaryRandomizer.Service;
using LegendaryRandomizer.Service.Data.Repositories;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Views;

public class CustomHeroEditView : ComponentBase
{
    /// <summary>
    /// A value above zero loads an existing hero; zero or less starts a new one.
    /// </summary>
    [Parameter]
    public long Id { get; set; }

    /// <summary>
    /// Passed to GetById together with Id and stamped onto a newly created hero.
    /// </summary>
    [Parameter]
    public string UserName { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Filled before any render so the team dropdown has data on its first render.
        _teamList = LegendaryTeam.TeamList();

        // Gives the form a context around the default hero while GetById is still awaited.
        _editContext = new EditContext(_hero);

        if (Id > 0)
        {
            _hero = await _heroRepository.GetById(Id, UserName);
            // The dropdown binds by team Name, so only the name is kept here.
            _selectedTeam = _hero.Team.Name;
            // Female is checked first, so a hero with both Female and Male set shows as Female; a
            // hero with neither shows as Other.
            if (_hero.Female)
            {
                _gender = "Female";
            }
            else if (_hero.Male)
            {
                _gender = "Male";
            }
            else
            {
                _gender = "Other";
            }
            // Rebuilt because _hero now points to a different object, and an EditContext stays
            // tied to the model it was built with.
            _editContext = new EditContext(_hero);
            StateHasChanged();
        }
        else
        {
            // Male = true keeps the flags in line with the "Male" default the gender dropdown
            // shows; a new hero has no team until one is chosen, as catalogue heroes without one.
            _hero = new LegendaryRandomizer.Service.Data.Entities.LegendaryHero() { UserName = UserName, Male = true, Team = LegendaryTeam.None };
            _gender = "Male";
            _editContext = new EditContext(_hero);
        }

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// The parent gets true after a save has finished and false on Cancel.
    /// </summary>
    [Parameter]
    public EventCallback<bool> EditingChanged { get; set; }

    [Inject]
    private LegendaryLists _legenddaryLists { get; set; }

    [Inject]
    private LegendaryHeroRepository _heroRepository { get; set; }

    /// <summary>
    /// Sequence numbers are fixed constants; each must stay unique within its builder so the diff
    /// can match frames between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "dialong-container");
        builder.AddMarkupContent(2, "<div class=\"dialong-header\"><h3>Custom Hero</h3></div>");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "dialog-content-container");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "dialong-content");

        builder.OpenComponent<EditForm>(7);
        builder.AddComponentParameter(8, "EditContext", _editContext);
        builder.AddComponentParameter(9, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSubmit));
        // The EditContext argument is ignored; the content reads the _hero field directly.
        builder.AddComponentParameter(10, "ChildContent", (RenderFragment<EditContext>)(context => new RenderFragment(BuildFormContent)));
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    private void BuildFormContent(RenderTreeBuilder builder)
    {
        // Hooks FluentValidation rules into the EditForm's EditContext, so OnValidSubmit only runs
        // after they pass.
        builder.OpenComponent<FluentValidationValidator>(11);
        builder.CloseComponent();

        builder.OpenComponent<ValidationSummary>(13);
        builder.CloseComponent();

        builder.OpenComponent<TmTextBox>(15);
        builder.AddComponentParameter(16, "Label", "Name");
        // Validation messages and binding both target _hero.Name, so errors show under this box.
        builder.AddComponentParameter(17, "ValidationFor", (Expression<Func<string>>)(() => _hero.Name));
        builder.AddComponentParameter(18, "Value", _hero.Name);
        builder.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _hero.Name = value; }));
        builder.AddComponentParameter(20, "ValueExpression", (Expression<Func<string>>)(() => _hero.Name));
        builder.CloseComponent();

        builder.OpenComponent<TmInputContainer<TeamDetails>>(22);
        builder.AddComponentParameter(23, "Label", "Team");
        // Messages attach to _hero.Team, even though the dropdown inside binds to the
        // _selectedTeam string.
        builder.AddComponentParameter(24, "ValidationFor", (Expression<Func<TeamDetails>>)(() => _hero.Team));
        builder.AddComponentParameter(25, "ChildContent", (RenderFragment)BuildTeamDropDown);
        builder.CloseComponent();

        builder.OpenComponent<TmInputContainer<string>>(36);
        builder.AddComponentParameter(37, "Label", "Gender");
        builder.AddComponentParameter(38, "ChildContent", (RenderFragment)BuildGenderDropDown);
        builder.CloseComponent();

        builder.OpenElement(45, "div");
        builder.AddAttribute(46, "class", "min-w-[360px] max-w-[414]");
        // Each row gets its own region, so start values only have to be unique; the gaps of nine
        // leave room for the row's inner frames.
        AddSwitchRow(builder, 47, "Marvel", _hero.Marvel, value => { _hero.Marvel = value; }, () => _hero.Marvel);
        AddSwitchRow(builder, 56, "Encounters", _hero.Encounters, value => { _hero.Encounters = value; }, () => _hero.Encounters);
        AddSwitchRow(builder, 65, "Ally", _hero.Ally, value => { _hero.Ally = value; }, () => _hero.Ally);
        // Labels are inserted as markup, so these image tags render as icons.
        AddSwitchRow(builder, 74, "<img src=\"_content/LegendaryRandomizer.Components/images/covert.png\">", _hero.CovertHero, value => { _hero.CovertHero = value; }, () => _hero.CovertHero);
        AddSwitchRow(builder, 83, "<img src=\"_content/LegendaryRandomizer.Components/images/instinct.png\">", _hero.InstinctHero, value => { _hero.InstinctHero = value; }, () => _hero.InstinctHero);
        AddSwitchRow(builder, 92, "<img src=\"_content/LegendaryRandomizer.Components/images/ranged.png\">", _hero.RangedHero, value => { _hero.RangedHero = value; }, () => _hero.RangedHero);
        AddSwitchRow(builder, 101, "<img src=\"_content/LegendaryRandomizer.Components/images/strength.png\">", _hero.StrengthHero, value => { _hero.StrengthHero = value; }, () => _hero.StrengthHero);
        AddSwitchRow(builder, 110, "<img src=\"_content/LegendaryRandomizer.Components/images/tech.png\">", _hero.TechHero, value => { _hero.TechHero = value; }, () => _hero.TechHero);
        AddSwitchRow(builder, 119, "Ripley", _hero.Ripley, value => { _hero.Ripley = value; }, () => _hero.Ripley);
        AddSwitchRow(builder, 128, "Hulk", _hero.Hulk, value => { _hero.Hulk = value; }, () => _hero.Hulk);
        AddSwitchRow(builder, 137, "Wolverine", _hero.Wolverine, value => { _hero.Wolverine = value; }, () => _hero.Wolverine);
        builder.CloseElement();

        builder.OpenElement(146, "div");
        builder.AddAttribute(147, "class", "pt-4");

        builder.OpenComponent<TmButton>(148);
        builder.AddComponentParameter(149, "Type", Button.Type.Submit);
        builder.AddComponentParameter(150, "Color", Button.Color.Blue);
        builder.AddComponentParameter(151, "ChildContent", (RenderFragment)(content => content.AddContent(152, "Save")));
        builder.CloseComponent();

        builder.OpenComponent<TmButton>(154);
        builder.AddComponentParameter(155, "Type", Button.Type.Button);
        builder.AddComponentParameter(156, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
        builder.AddComponentParameter(157, "ChildContent", (RenderFragment)(content => content.AddContent(158, "Cancel")));
        builder.CloseComponent();

        builder.CloseElement();
    }

    private void BuildTeamDropDown(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikDropDownList<TeamDetails, string>>(26);
        // TextField and ValueField are both Name, so the selected value is a team name that
        // OnTeamChanged turns back into a TeamDetails.
        builder.AddComponentParameter(27, "Data", _teamList);
        builder.AddComponentParameter(28, "Value", _selectedTeam);
        builder.AddComponentParameter(29, "ValueChanged", EventCallback.Factory.Create<string>(this, OnTeamChanged));
        builder.AddComponentParameter(30, "ValueExpression", (Expression<Func<string>>)(() => _selectedTeam));
        builder.AddComponentParameter(31, "TextField", "Name");
        builder.AddComponentParameter(32, "ValueField", "Name");
        builder.AddComponentParameter(33, "Filterable", true);
        builder.AddComponentParameter(34, "FilterOperator", StringFilterOperator.Contains);
        builder.CloseComponent();
    }

    private void BuildGenderDropDown(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikDropDownList<string, string>>(39);
        builder.AddComponentParameter(40, "Data", _genderList);
        builder.AddComponentParameter(41, "Value", _gender);
        builder.AddComponentParameter(42, "ValueExpression", (Expression<Func<string>>)(() => _gender));
        builder.AddComponentParameter(43, "ValueChanged", EventCallback.Factory.Create<string>(this, OnGenderChanged));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders one labelled switch; setValue writes the new value into the hero.
    /// </summary>
    private void AddSwitchRow(RenderTreeBuilder builder, int sequence, string labelMarkup, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression)
    {
        // The region gives the inner sequence numbers 0–7 their own scope, so this helper can be
        // called many times in one builder.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "w-full h-11 py-1 px-2 flex justify-between");
        builder.AddMarkupContent(2, "<div class=\"my-auto\">" + labelMarkup + "</div>");
        builder.OpenElement(3, "div");
        builder.OpenComponent<TelerikSwitch<bool>>(4);
        builder.AddComponentParameter(5, "Value", value);
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<bool>(this, setValue));
        builder.AddComponentParameter(7, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private async Task HandleSubmit()
    {
        // A hero that has not been stored yet still has Id 0, as the blank one from
        // OnInitializedAsync does, so it is created; a loaded hero has a nonzero Id and is
        // updated.
        if (_hero.Id == 0)
        {
            await _heroRepository.Create(_hero);
        }
        else
        {
            await _heroRepository.Update(_hero);
        }

        // Raised only after the repository call returns; if that call throws, the parent is never
        // notified.
        await EditingChanged.InvokeAsync(true);
    }

    private async Task Cancel()
    {
        await EditingChanged.InvokeAsync(false);
    }

    private LegendaryRandomizer.Service.Data.Entities.LegendaryHero _hero = new Service.Data.Entities.LegendaryHero();

    private List<TeamDetails> _teamList = new List<TeamDetails>();

    /// <summary>
    /// The three strings must match the cases in OnGenderChanged and the values chosen in
    /// OnInitializedAsync.
    /// </summary>
    private List<string> _genderList = new() { "Female", "Male", "Other" };
    /// <summary>
    /// "Male" matches the Male = true flag set on a new hero.
    /// </summary>
    private string _gender = "Male";

    private EditContext _editContext;

    /// <summary>
    /// Stays null for a new hero until a team is picked, so the dropdown starts empty.
    /// </summary>
    private string _selectedTeam;

    /// <summary>
    /// Sets exactly one of the three flags; for example "Other" gives Female false, Male false,
    /// Other true. A string outside the three cases updates _gender but leaves the flags unchanged.
    /// </summary>
    private void OnGenderChanged(string newValue)
    {
        _gender = newValue;
        switch (_gender)
        {
            case "Female":
                _hero.Female = true;
                _hero.Male = false;
                _hero.Other = false;
                break;
            case "Male":
                _hero.Female = false;
                _hero.Male = true;
                _hero.Other = false;
                break;
            case "Other":
                _hero.Female = false;
                _hero.Male = false;
                _hero.Other = true;
                break;
        }
    }

    private void OnTeamChanged(string team)
    {
        _selectedTeam = team;
        // Takes the first team whose Name matches exactly; if none matches, Team becomes null.
        _hero.Team = _teamList.Where(t => t.Name == team).FirstOrDefault();
    }
}
