/*
 * Renders a validated form for creating or editing one custom villain, with a name text box and a
 * type drop-down, and reports the outcome to its parent. OnInitializedAsync picks the model,
 * either the stored villain for a positive Id or a new one stamped with UserName, and builds an
 * EditContext over it. Submitting runs FluentValidation through the form, and only a valid submit
 * reaches HandleSubmit, which creates or updates through the repository and then invokes
 * EditingChanged with true. Cancel invokes it with false.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Blazored.FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor.Components;
using LegendaryRandomizer.Components.Common;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Elements;
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Data.Repositories;

namespace LegendaryRandomizer.Components.Views;

public class CustomVillainEditView : ComponentBase
{
    /// <summary>
    /// Must wrap the current _villain instance; each time the model object is replaced, a new
    /// EditContext is built, because field state and validation belong to the instance it was
    /// given.
    /// </summary>
    private EditContext? _editContext;
    
    [Parameter]
    public long Id { get; set; }

    [Parameter]
    public string UserName { get; set; }

    /// <summary>
    /// Raised with true after a save and false on cancel; the parent decides whether to reload and
    /// close.
    /// </summary>
    [Parameter]
    public EventCallback<bool> EditingChanged { get; set; }
    
    private LegendaryVillain _villain = new LegendaryVillain();
    /// <summary>
    /// Fixed set of choices offered by the Type drop-down.
    /// </summary>
    private List<string> _villainTypeList = new List<string>
    {
        "Adversary", "Backup", "Henchmen", "Villain"
    };

    [Inject]
    LegendaryVillainRepository _villainRepository { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "dialong-container");
        builder.AddMarkupContent(2, "<div class=\"dialong-header\"><h3>Custom Villain</h3></div>");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "dialog-content-container");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "dialong-content");

        builder.OpenComponent<EditForm>(7);
        builder.AddComponentParameter(8, "EditContext", _editContext);
        builder.AddComponentParameter(9, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSubmit));
        builder.AddAttribute(10, "ChildContent", (RenderFragment<EditContext>)(context => form =>
        {
            // Hooks FluentValidation into the form's EditContext, so OnValidSubmit fires only when
            // the model passes; ValidationSummary lists any messages.
            form.OpenComponent<FluentValidationValidator>(11);
            form.CloseComponent();
            form.OpenComponent<ValidationSummary>(13);
            form.CloseComponent();

            form.OpenComponent<TmTextBox>(15);
            form.AddComponentParameter(16, "Label", "Name");
            // ValidationFor points at the model property whose messages the control shows;
            // ValueExpression identifies the same field to the form.
            form.AddComponentParameter(17, "ValidationFor", (Expression<Func<string>>)(() => _villain.Name));
            form.AddComponentParameter(18, "Value", _villain.Name);
            form.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { _villain.Name = value; }));
            form.AddComponentParameter(20, "ValueExpression", (Expression<Func<string>>)(() => _villain.Name));
            form.CloseComponent();

            form.OpenComponent<TmInputContainer<string>>(22);
            form.AddComponentParameter(23, "Label", "Type");
            form.AddComponentParameter(24, "ValidationFor", (Expression<Func<string>>)(() => _villain.Type));
            form.AddAttribute(25, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<TelerikDropDownList<string, string>>(26);
                container.AddComponentParameter(27, "Data", _villainTypeList);
                container.AddComponentParameter(28, "Value", _villain.Type);
                // Writes the selection straight into the model that the EditContext wraps.
                container.AddComponentParameter(29, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { _villain.Type = value; }));
                container.AddComponentParameter(30, "ValueExpression", (Expression<Func<string>>)(() => _villain.Type));
                container.CloseComponent();
            }));
            form.CloseComponent();

            form.OpenElement(32, "div");
            form.AddAttribute(33, "class", "pt-4");
            form.OpenComponent<TmButton>(34);
            form.AddComponentParameter(35, "Type", Common.Button.Type.Submit);
            form.AddComponentParameter(36, "Color", Common.Button.Color.Blue);
            form.AddAttribute(37, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(38, "Save");
            }));
            form.CloseComponent();
            form.AddMarkupContent(39, " ");
            form.OpenComponent<TmButton>(40);
            form.AddComponentParameter(41, "Type", Common.Button.Type.Button);
            // Cancel only notifies the parent with false; nothing is saved.
            form.AddComponentParameter(42, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            form.AddAttribute(43, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(44, "Cancel");
            }));
            form.CloseComponent();
            form.CloseElement();
        }));
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
    
    protected override async Task OnInitializedAsync()
    {
        // An EditContext is created before the awaited load because Blazor can render while
        // OnInitializedAsync is suspended, and EditForm needs a context to render.
        _editContext = new EditContext(_villain);

        // Any Id above 0 loads that villain for this user; 0 or less starts a new record owned by
        // UserName.
        if(Id > 0)
        {
            _villain = await _villainRepository.GetById(Id, UserName);
            _editContext = new EditContext(_villain);
            // Requests a render so the form shows the loaded values.
            StateHasChanged();
        }
        else
        {
            _villain = new LegendaryVillain
            {
                UserName = UserName
            };
            _editContext = new EditContext(_villain);
        }

        await base.OnInitializedAsync();
    }
    
    private async Task HandleSubmit()
    {
        // Id 0 marks a record not yet stored, as built in OnInitializedAsync; any other Id is
        // updated in place.
        if(_villain.Id == 0)
        {
            await _villainRepository.Create(_villain);
            
        }
        else
        {
            await _villainRepository.Update(_villain);
        }
        // The parent hears of the change only after the repository call completes.
        await EditingChanged.InvokeAsync(true);
    }

    private async Task Cancel()
    {
        await EditingChanged.InvokeAsync(false);
    }
}
