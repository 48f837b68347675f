/*
 * Lists the current user's custom villains in a Telerik grid and opens a dialog to add or edit
 * one. The grid's rows come from _villains, which LoadVillains fills from the repository for
 * UserName on first load, on Refresh, after a confirmed delete and after the edit dialog reports a
 * change. Add and Edit only set _id and _editing. The dialog's visibility follows _editing, and
 * the nested edit view receives _id and UserName, then reports back through EditUpdate, which
 * closes the dialog. A media query sets _small to hide the Type column on narrow screens.
 */
using LegendaryRandomizer.Service.Data.Repositories;

using Microsoft.AspNetCore.Components;

using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.Blazor.Components.Common;
using Telerik.FontIcons;
using LegendaryRandomizer.Service.Data.Entities;

namespace LegendaryRandomizer.Components.Views;

public class CustomVillainView : ComponentBase
{
    /// <summary>
    /// Builds the villain grid with its toolbar and columns, then the edit dialog, then the media
    /// query. Every value it reads (_villains, _small, _editing, _id) is read again on each render,
    /// so a handler only has to change these fields.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The grid is bound to _villains with inline editing and filter menus, and DeleteHandler
        // is also passed as a grid-level command callback. The first fragment fills the toolbar
        // and the second defines the columns.
        __Blazor.LegendaryRandomizer.Components.Views.CustomVillainView.TypeInference.CreateTelerikGrid_0(__builder, 0, 1, _villains, 2, global::Telerik.Blazor.GridEditMode.Inline, 3, global::Telerik.Blazor.GridFilterMode.FilterMenu, 4, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Telerik.Blazor.Components.GridCommandEventArgs>(this, DeleteHandler), 5, true, 6, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<global::Telerik.Blazor.Components.GridCommandButton>(7);
            // The Refresh button reloads the list from the repository rather than re-rendering the
            // rows already held in _villains.
            __builder2.AddComponentParameter(8, "Command", "RefreshCommand");
            __builder2.AddComponentParameter(9, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Telerik.Blazor.Components.GridCommandEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Telerik.Blazor.Components.GridCommandEventArgs>(this, RefreshHandler)));
            __builder2.AddComponentParameter(10, "Title", "Refresh");
            __builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.AddMarkupContent(12, "<i class=\"fas fa-sync\"></i>");
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(13, "\r\n        ");
            __builder2.OpenComponent<global::Telerik.Blazor.Components.GridCommandButton>(14);
            // The Add button does not insert a row inline; CreateHandler opens the dialog with an
            // Id of 0 instead.
            __builder2.AddComponentParameter(15, "Command", "AddCommand");
            __builder2.AddComponentParameter(16, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(FontIcon.Plus));
            __builder2.AddComponentParameter(17, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Telerik.Blazor.Components.GridCommandEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Telerik.Blazor.Components.GridCommandEventArgs>(this, CreateHandler)));
            __builder2.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.AddContent(19, "Add");
            }
            ));
            __builder2.CloseComponent();
        }
         ), 20, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<global::Telerik.Blazor.Components.GridColumn>(21);
            __builder2.AddComponentParameter(22, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>("Name"));
            __builder2.AddComponentParameter(23, "Title", "Name");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(24, "\r\n        ");
            __builder2.OpenComponent<global::Telerik.Blazor.Components.GridColumn>(25);
            __builder2.AddComponentParameter(26, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>("Type"));
            __builder2.AddComponentParameter(27, "Title", "Type");
            __builder2.AddComponentParameter(28, "Filterable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(false));
            __builder2.AddComponentParameter(29, "Width", "100px");
            // Hidden while _small is true, so at a viewport 400px wide or less only Name and the
            // command buttons remain; the value is wrapped as a nullable bool because that is the
            // type the column's Visible parameter takes.
            __builder2.AddComponentParameter(30, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::System.Boolean>>(!_small));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(31, "\r\n        ");
            __builder2.OpenComponent<global::Telerik.Blazor.Components.GridCommandColumn>(32);
            __builder2.AddComponentParameter(33, "Width", "140px");
            // context is the row's data item typed as dynamic; the buttons don't read it, because
            // the grid hands the row to the handlers through GridCommandEventArgs.Item.
            __builder2.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<dynamic>)((context) => (__builder3) => {
                __builder3.OpenComponent<global::Telerik.Blazor.Components.GridCommandButton>(35);
                __builder3.AddComponentParameter(36, "Command", "EditCommand");
                __builder3.AddComponentParameter(37, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(FontIcon.Pencil));
                __builder3.AddComponentParameter(38, "ShowInEdit", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(false));
                // EditHandler is synchronous, so it is wrapped in an Action before becoming an
                // EventCallback; its changes to _id and _editing are rendered once the callback
                // returns.
                __builder3.AddComponentParameter(39, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Telerik.Blazor.Components.GridCommandEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Telerik.Blazor.Components.GridCommandEventArgs>(this, new global::System.Action<global::Telerik.Blazor.Components.GridCommandEventArgs>(EditHandler))));
                __builder3.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(41, "Edit");
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(42, "\r\n            ");
                __builder3.OpenComponent<global::Telerik.Blazor.Components.GridCommandButton>(43);
                __builder3.AddComponentParameter(44, "Command", "DeleteCommand");
                __builder3.AddComponentParameter(45, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(FontIcon.Trash));
                __builder3.AddComponentParameter(46, "ShowInEdit", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(false));
                __builder3.AddComponentParameter(47, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Telerik.Blazor.Components.GridCommandEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Telerik.Blazor.Components.GridCommandEventArgs>(this, DeleteHandler)));
                __builder3.AddAttribute(48, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(49, "Delete");
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
         ));
        __builder.AddMarkupContent(50, "\r\n");
        __builder.OpenComponent<global::Telerik.Blazor.Components.TelerikDialog>(51);
        __builder.AddComponentParameter(52, "ShowCloseButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(true));
        __builder.AddComponentParameter(53, "CloseOnOverlayClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(true));
        // The dialog is shown exactly while _editing is true, so opening and closing the editor
        // comes down to setting this one field.
        __builder.AddComponentParameter(54, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(_editing));
        // Two-way binding: when the dialog closes itself through the close button or an overlay
        // click, _editing is written back as false so the next render keeps it closed.
        __builder.AddComponentParameter(55, "VisibleChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::System.Boolean>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Boolean>(
this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _editing = __value, _editing))));
        __builder.AddAttribute(56, "DialogTitle", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddContent(57, "Villain");
        }
        ));
        __builder.AddAttribute(58, "DialogContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // The edit view gets the Id chosen by CreateHandler or EditHandler and the same
            // UserName the list was loaded for, and calls EditUpdate when it is done.
            __builder2.OpenComponent<global::LegendaryRandomizer.Components.Views.CustomVillainEditView>(59);
            __builder2.AddComponentParameter(60, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Int64>(_id));
            __builder2.AddComponentParameter(61, "EditingChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::System.Boolean>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Boolean>(this, EditUpdate)));
            __builder2.AddComponentParameter(62, "UserName", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(UserName));
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(63, "\r\n");
        __builder.OpenComponent<global::Telerik.Blazor.Components.TelerikMediaQuery>(64);
        __builder.AddComponentParameter(65, "Media", "(max-width: 400px)");
        // OnChange reports whether the viewport matches max-width 400px; storing the result in
        // _small drives the Type column's visibility on the next render.
        __builder.AddComponentParameter(66, "OnChange", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::System.Boolean>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Boolean>(this, (bool changed) => { _small=changed; })));
        __builder.CloseComponent();
    }

    [Inject]
    private LegendaryVillainRepository _villainRepository { get; set; }
    /// <summary>
    /// Supplies the alert and confirm dialogs used by DeleteHandler; it comes from an ancestor
    /// component, not from dependency injection.
    /// </summary>
    [CascadingParameter] public DialogFactory Dialogs { get; set; }
    [Parameter] public string UserName { get; set; }
    /// <summary>
    /// True while the edit dialog is open; CreateHandler and EditHandler set it, and EditUpdate or
    /// the dialog's own close clears it.
    /// </summary>
    private bool _editing { get; set; }

    /// <summary>
    /// Id handed to the edit view: 0 after Add, or the selected row's Id after Edit.
    /// </summary>
    private long _id { get; set; }

    private bool _small { get; set; }

    /// <summary>
    /// Starts as an empty list so the grid has data to bind to before the first load completes.
    /// </summary>
    private List<LegendaryVillain> _villains { get; set; } = [];

    /// <summary>
    /// Loads the list once when the component first initializes; after that, reloads come only from
    /// the handlers below.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await LoadVillains();
    }

    /// <summary>
    /// Loads all villains stored for UserName. Refresh, a saved edit and a confirmed delete all come
    /// back through here.
    /// </summary>
    private async Task LoadVillains()
    {
        _villains = await _villainRepository.GetByUser(UserName);
    }

    private async Task RefreshHandler(GridCommandEventArgs args)
    {
        await LoadVillains();
    }

    /// <summary>
    /// Callback from the edit view: true means data changed, so the list is reloaded before the
    /// dialog closes; false closes the dialog without calling the repository.
    /// </summary>
    private async Task EditUpdate(bool changed)
    {
        if (changed)
        {
            await LoadVillains();
        }

        // Runs after the optional reload has finished, so the dialog closes whether or not
        // anything changed.
        _editing = false;
    }

    /// <summary>
    /// Resets _id to 0 so the edit view is not handed the Id of the villain edited last, then opens
    /// the dialog.
    /// </summary>
    private async Task CreateHandler(GridCommandEventArgs args)
    {
        _id = 0;
        _editing = true;
    }

    private void EditHandler(GridCommandEventArgs args)
    {
        // The grid supplies the clicked row as object; the cast throws InvalidCastException if the
        // row is not a LegendaryVillain.
        var item = (LegendaryVillain)args.Item;
        _id = item.Id;

        _editing = true;
    }

    private async Task DeleteHandler(GridCommandEventArgs args)
    {
        // A null Item casts to null without throwing, and the check below handles that case.
        var item = (LegendaryVillain)args.Item;
        var confirmed = false;
        if (item == null)
        {
            await Dialogs.AlertAsync("Villain not Found");
            return;
        }

        // The villain's name appears in the message and is also passed as the title. Cancelling
        // leaves the list untouched and skips the reload.
        confirmed = await Dialogs.ConfirmAsync($"Are you sure you want to Delete {item.Name}?", item.Name);

        if (confirmed)
        {
            // The delete is scoped by both Id and UserName, and a false result is shown to the
            // user as an alert rather than thrown.
            if (!await _villainRepository.Delete(item.Id, UserName))
            {
                await Dialogs.AlertAsync($"Delete failed.", item.Name);
            }

            // Reloads after a success and after a reported failure alike, so the grid shows what
            // the repository now holds.
            await LoadVillains();
        }
    }

}
