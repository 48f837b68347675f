/*
 * Renders a dialog form for creating or editing a custom mastermind, binding its name, attack,
 * always-leads villain group and five yes/no flags directly onto one LegendaryMastermind instance.
 * On initialization it loads the user's villain groups for the drop-down. It then either fetches
 * the existing record, when the Id parameter is positive, or starts a new one stamped with
 * UserName. Whichever object it ends up holding is wrapped in a fresh EditContext. Submitting runs
 * FluentValidation through the EditForm, and on success HandleSubmit picks Update or Create by the
 * record's own Id and reports true through EditingChanged. Cancel reports false without touching
 * the repository.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;

using LegendaryRandomizer.Service;
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Data.Repositories;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Microsoft.AspNetCore.Components.Rendering;
using LegendaryRandomizer.Components.Elements;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Pages;
using Blazored.FluentValidation;

namespace LegendaryRandomizer.Components.Views
{
    /// <summary>
    /// Keeps the edited record and its EditContext as instance state. The render tree reads
    /// _mastermind on every render, so replacing that field during initialization retargets every
    /// input binding at once.
    /// </summary>
    public class CustomMastermindEditView
        : ComponentBase
    {
        private EditContext? _editContext;

        /// <summary>
        /// Every OpenElement or OpenComponent below is matched by a Close call in nesting order.
        /// The integer first argument is a sequence number that Blazor's diff uses to match frames
        /// between renders, so each number must stay unique and fixed for its place in the code.
        /// </summary>
        protected override void BuildRenderTree(
             RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "dialong-container");
            __builder.AddMarkupContent(2, "<div class=\"dialong-header\"><h3>Custom Mastermind</h3></div>\r\n    ");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "dialog-content-container");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "dialong-content");
            __builder.OpenComponent<EditForm>(7);
            // The form is given an EditContext rather than a Model, so validation and field state
            // follow whatever object _editContext wraps. The inputs write to _mastermind, so the
            // two must always refer to the same object.
            __builder.AddComponentParameter(8, "EditContext", _editContext);
            // OnValidSubmit calls HandleSubmit only after validation of the whole context
            // succeeds. Invalid input just leaves messages in the ValidationSummary.
            __builder.AddComponentParameter(9, "OnValidSubmit", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<EditContext>(this, HandleSubmit));
            __builder.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<EditContext>)((context) => (__builder2) => {
                __builder2.OpenComponent<FluentValidationValidator>(11);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(12, "\r\n                ");
                __builder2.OpenComponent<ValidationSummary>(13);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(14, "\r\n                ");
                __builder2.OpenComponent<TmTextBox>(15);
                __builder2.AddComponentParameter(16, "Label", "Name");
                // ValidationFor and ValueExpression both point at _mastermind.Name, which is how
                // validation messages and modified-state attach to that property. The lambdas
                // capture the field, so they follow a replaced _mastermind.
                __builder2.AddComponentParameter(17, "ValidationFor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<Func<System.String>>>(() => _mastermind.Name));
                __builder2.AddComponentParameter(18, "Value", _mastermind.Name);
                // The change callback writes the new text straight into the model. Edits therefore
                // land on _mastermind immediately, before any save.
                __builder2.AddComponentParameter(19, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _mastermind.Name = __value, _mastermind.Name))));
                __builder2.AddComponentParameter(20, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<Func<System.String>>>(() => _mastermind.Name));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(21, "\r\n                ");
                // The container's type argument must match the type of the property in
                // ValidationFor, which is int here for Attack.
                __builder2.OpenComponent<TmInputContainer<int>>(22);
                __builder2.AddComponentParameter(23, "Label", "Attack");
                __builder2.AddComponentParameter(24, "ValidationFor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<Func<System.Int32>>>(() => _mastermind.Attack));
                __builder2.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // Passes the literal 0, the current Attack value, a setter callback and a
                    // field expression to the numeric text box. The setter keeps
                    // _mastermind.Attack in step with the input.
                    __Blazor.LegendaryRandomizer.Components.Views.CustomMastermindEditView.TypeInference.CreateTelerikNumericTextBox_0<int>(__builder3, 26, 27,
                        0
                    , 28,
                        _mastermind.Attack
                    , 29, Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _mastermind.Attack = __value, _mastermind.Attack))
                    , 30, () => _mastermind.Attack
                    );
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(31, "\r\n                ");
                __builder2.OpenComponent<TmInputContainer<string>>(32);
                __builder2.AddComponentParameter(33, "Label", "Alwaays Leads");
                __builder2.AddComponentParameter(34, "ValidationFor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<Func<System.String>>>(() => _mastermind.AlwaysLeads));
                __builder2.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The drop-down gets _villainList together with filtering settings that use a
                    // Contains operator, and the selected string is written to AlwaysLeads. Until
                    // the lookup in OnInitializedAsync returns, the list it shows is empty.
                    __Blazor.LegendaryRandomizer.Components.Views.CustomMastermindEditView.TypeInference.CreateTelerikDropDownList_1(__builder3, 36, 37,
                        _villainList
                    , 38,
                        true
                    , 39,
                        StringFilterOperator.Contains
                    , 40,
                        _mastermind.AlwaysLeads
                    , 41, Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _mastermind.AlwaysLeads = __value, _mastermind.AlwaysLeads))
                    , 42, () => _mastermind.AlwaysLeads
                    );
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(43, "\r\n                ");
                // Groups the five boolean flags. Each one is a labelled row holding a switch bound
                // to a single property of _mastermind.
                __builder2.OpenElement(44, "div");
                __builder2.AddAttribute(45, "class", "min-w-[360px] max-w-[414]");
                __builder2.OpenElement(46, "div");
                __builder2.AddAttribute(47, "class", "w-full h-11 py-1 px-2 flex justify-between");
                __builder2.AddMarkupContent(48, "<div class=\"my-auto\">Commander</div>\r\n                        ");
                __builder2.OpenElement(49, "div");
                // Each switch reads its flag at render time and writes the toggled bool back
                // through its setter. The same pattern repeats for PlusAttack, Special, Bribe and
                // CosmicThreat.
                __Blazor.LegendaryRandomizer.Components.Views.CustomMastermindEditView.TypeInference.CreateTelerikSwitch_2(__builder2, 50, 51,
                    _mastermind.Commander
                , 52, Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _mastermind.Commander = __value, _mastermind.Commander))
                , 53, () => _mastermind.Commander
                );
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(54, "\r\n                    ");
                __builder2.OpenElement(55, "div");
                __builder2.AddAttribute(56, "class", "w-full h-11 py-1 px-2 flex justify-between");
                __builder2.AddMarkupContent(57, "<div class=\"my-auto\">Plus Attack</div>\r\n                        ");
                __builder2.OpenElement(58, "div");
                __Blazor.LegendaryRandomizer.Components.Views.CustomMastermindEditView.TypeInference.CreateTelerikSwitch_3(__builder2, 59, 60,
                    _mastermind.PlusAttack
                , 61, Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _mastermind.PlusAttack = __value, _mastermind.PlusAttack))
                , 62, () => _mastermind.PlusAttack
                );
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(63, "\r\n                    ");
                __builder2.OpenElement(64, "div");
                __builder2.AddAttribute(65, "class", "w-full h-11 py-1 px-2 flex justify-between");
                __builder2.AddMarkupContent(66, "<div class=\"my-auto\">Special</div>\r\n                        ");
                __builder2.OpenElement(67, "div");
                __Blazor.LegendaryRandomizer.Components.Views.CustomMastermindEditView.TypeInference.CreateTelerikSwitch_4(__builder2, 68, 69,
                    _mastermind.Special
                , 70, Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _mastermind.Special = __value, _mastermind.Special))
                , 71, () => _mastermind.Special
                );
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(72, "\r\n                    ");
                __builder2.OpenElement(73, "div");
                __builder2.AddAttribute(74, "class", "w-full h-11 py-1 px-2 flex justify-between");
                __builder2.AddMarkupContent(75, "<div class=\"my-auto\">Bribe</div>\r\n                        ");
                __builder2.OpenElement(76, "div");
                __Blazor.LegendaryRandomizer.Components.Views.CustomMastermindEditView.TypeInference.CreateTelerikSwitch_5(__builder2, 77, 78,
                    _mastermind.Bribe
                , 79, Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _mastermind.Bribe = __value, _mastermind.Bribe))
                , 80, () => _mastermind.Bribe
                );
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(81, "\r\n                    ");
                __builder2.OpenElement(82, "div");
                __builder2.AddAttribute(83, "class", "w-full h-11 py-1 px-2 flex justify-between");
                __builder2.AddMarkupContent(84, "<div class=\"my-auto\">Cosmic Threat</div>\r\n                        ");
                __builder2.OpenElement(85, "div");
                __Blazor.LegendaryRandomizer.Components.Views.CustomMastermindEditView.TypeInference.CreateTelerikSwitch_6(__builder2, 86, 87,
                    _mastermind.CosmicThreat
                , 88, Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _mastermind.CosmicThreat = __value, _mastermind.CosmicThreat))
                , 89, () => _mastermind.CosmicThreat
                );
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(90, "\r\n                ");
                __builder2.OpenElement(91, "div");
                __builder2.AddAttribute(92, "class", "pt-4");
                // A submit-type button, so clicking it submits the EditForm, which validates
                // before HandleSubmit runs.
                __builder2.OpenComponent<TmButton>(93);
                __builder2.AddComponentParameter(94, "Type", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Components.Common.Button.Type>(LegendaryRandomizer.Components.Common.Button.Type.Submit));
                __builder2.AddComponentParameter(95, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(LegendaryRandomizer.Components.Common.Button.Color.Blue));
                __builder2.AddAttribute(96, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(97, "Save");
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(98, "\r\n                    ");
                // A plain button type keeps this one from submitting the form. Cancel therefore
                // skips validation entirely.
                __builder2.OpenComponent<TmButton>(99);
                __builder2.AddComponentParameter(100, "Type", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<LegendaryRandomizer.Components.Common.Button.Type>(LegendaryRandomizer.Components.Common.Button.Type.Button));
                __builder2.AddComponentParameter(101, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Cancel)));
                __builder2.AddAttribute(102, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(103, "Cancel");
                }));
                __builder2.CloseComponent();
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #region Inject

        /// <summary>
        /// Injected properties are assigned by the framework before OnInitializedAsync runs. The
        /// null! initializer only satisfies nullable checks until then.
        /// </summary>
        [Inject]
        private LegendaryLists _legenddaryLists { get; set; } = null!;

        [Inject]
        private LegendaryMastermindRepository _mastermindRepository { get; set; } = null!;

        #endregion

        /// <summary>
        /// Starts as an empty entity so the first render has something to bind. OnInitializedAsync
        /// replaces it in both branches.
        /// </summary>
        private LegendaryMastermind _mastermind = new LegendaryMastermind();
        /// <summary>
        /// Villain group names for the drop-down. It stays an empty list until
        /// SelectAllVillainGroups returns.
        /// </summary>
        private List<string> _villainList = new List<string>();

        #region Parameters

        /// <summary>
        /// A positive value selects edit mode and loads that record. Zero or a negative value
        /// starts a new record.
        /// </summary>
        [Parameter] public long Id { get; set; }

        /// <summary>
        /// Passed to both the villain lookup and the record fetch, and copied onto a newly created
        /// record.
        /// </summary>
        [Parameter] public string UserName { get; set; } = null!;

        /// <summary>
        /// Invoked with true after a successful save and with false on cancel.
        /// </summary>
        [Parameter] public EventCallback<bool> EditingChanged { get; set; }

        #endregion

        protected async override Task OnInitializedAsync()
        {
            // The context is built before the first await so that any render during the awaits
            // binds the form to an existing EditContext rather than a null one.
            _editContext = new EditContext(_mastermind);

            // Loaded before the Id branch so both modes get the list. A render can happen during
            // this await, and it will show the placeholder model and an empty list.
            _villainList = await _legenddaryLists.SelectAllVillainGroups(UserName);

            if (Id > 0)
            {
                // Fetches by both Id and UserName, and the returned object replaces the
                // placeholder model.
                _mastermind = await _mastermindRepository.GetById(Id, UserName);

                // A new EditContext is required because the old one tracks the replaced object.
                // Keeping it would validate the placeholder while the inputs edit the loaded
                // record.
                _editContext = new EditContext(_mastermind);

                // Requests a render so the form shows the loaded values.
                StateHasChanged();
            }

            else
            {
                // Stamps UserName on the new record. Its Id is whatever the entity starts with,
                // and HandleSubmit treats any Id of zero or less as a record to create.
                _mastermind = new LegendaryMastermind { UserName = UserName };
                _editContext = new EditContext(_mastermind);
            }

            await base.OnInitializedAsync();
        }

        private async Task HandleSubmit()
        {
            // Decides by the entity's own Id, not the Id parameter. For example, a record loaded
            // with Id 7 goes to Update, while a new record with Id 0 goes to Create.
            if (_mastermind.Id > 0)
            {
                await _mastermindRepository.Update(_mastermind);
            }
            else
            {
                await _mastermindRepository.Create(_mastermind);
            }

            // The parent is notified only after the repository call completes. If Update or Create
            // throws, EditingChanged is not invoked.
            await EditingChanged.InvokeAsync(true);
        }

        /// <summary>
        /// Only signals false to the parent. Edits already written into _mastermind by the bindings
        /// are not reverted here.
        /// </summary>
        private async Task Cancel()
        {
            await EditingChanged.InvokeAsync(false);
        }
    }
}
