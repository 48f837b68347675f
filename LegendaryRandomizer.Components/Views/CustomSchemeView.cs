/*
 * Lists the current user's custom schemes in a Telerik grid and opens a dialog hosting
 * CustomSchemeEditView to add or edit one. The grid is bound to _schemes, which LoadSchemes fills
 * from the repository by UserName at initialization, on Refresh, after a confirmed delete, and
 * when the editor reports a saved change. Add and Edit share the one dialog: each sets _id (0 for
 * a new scheme, the row's Id otherwise) and raises _editing, which drives the dialog's Visible. A
 * media query sets _small to hide the twists column on narrow screens.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;
using LegendaryRandomizer.Components.Common;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Elements;
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Data.Repositories;

namespace LegendaryRandomizer.Components.Views;

public class CustomSchemeView : ComponentBase
{
    /// <summary>
    /// Supplied by an ancestor through a cascading value; DeleteHandler uses it for its alert and
    /// confirmation prompts, so this view must sit below a component that provides a DialogFactory.
    /// </summary>
    [CascadingParameter]
    public DialogFactory Dialogs { get; set; }
    
    /// <summary>
    /// Scopes every repository call made here, and is passed on to the edit view so it works within
    /// the same user's data.
    /// </summary>
    [Parameter]
    public string UserName { get; set; }
    
    /// <summary>
    /// Bound to the dialog's Visible; the dialog's VisibleChanged writes it back, so closing with
    /// the close button or an overlay click also clears it.
    /// </summary>
    private bool _editing { get; set; }
    /// <summary>
    /// Id handed to the edit view: 0 means a new scheme, any other value is the row being edited.
    /// </summary>
    private long _id { get; set; }
    /// <summary>
    /// Starts false, so the twists column shows until the media query first reports a match.
    /// </summary>
    private bool _small { get; set; }

    [Inject]
    private LegendarySchemeRepository _schemeRepository { get; set; }
    
    /// <summary>
    /// Starts empty so the grid has a list to bind to before the first load completes.
    /// </summary>
    private List<LegendaryScheme> _schemes = new List<LegendaryScheme>();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The sequence numbers are fixed literals because Blazor's diffing matches render frames
        // by them; keep them unique and unchanged when editing this tree.
        builder.OpenComponent<TelerikGrid<LegendaryScheme>>(0);
        builder.AddComponentParameter(1, "Data", _schemes);
        builder.AddComponentParameter(2, "EditMode", GridEditMode.Inline);
        builder.AddComponentParameter(3, "FilterMode", GridFilterMode.FilterMenu);
        builder.AddComponentParameter(4, "OnDelete", EventCallback.Factory.Create<GridCommandEventArgs>(this, DeleteHandler));
        builder.AddComponentParameter(5, "Sortable", true);
        builder.AddAttribute(6, "GridToolBarTemplate", (RenderFragment)(toolbar =>
        {
            toolbar.OpenComponent<GridCommandButton>(7);
            toolbar.AddComponentParameter(8, "Command", "RefreshCommand");
            toolbar.AddComponentParameter(9, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, RefreshHandler));
            toolbar.AddComponentParameter(10, "Title", "Refresh");
            toolbar.AddAttribute(11, "ChildContent", (RenderFragment)(content =>
            {
                content.AddMarkupContent(12, "<i class=\"fas fa-sync\"></i>");
            }));
            toolbar.CloseComponent();
            toolbar.AddMarkupContent(13, " ");
            toolbar.OpenComponent<GridCommandButton>(14);
            toolbar.AddComponentParameter(15, "Command", "AddCommand");
            toolbar.AddComponentParameter(16, "Icon", FontIcon.Plus);
            toolbar.AddComponentParameter(17, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, CreateHandler));
            toolbar.AddAttribute(18, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(19, "Add");
            }));
            toolbar.CloseComponent();
        }));
        builder.AddAttribute(20, "GridColumns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<GridColumn>(21);
            columns.AddComponentParameter(22, "Field", "Name");
            columns.AddComponentParameter(23, "Title", "Name");
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(25);
            columns.AddComponentParameter(26, "Field", "SchemeTwists");
            columns.AddComponentParameter(27, "Title", "Scheme Twists");
            columns.AddComponentParameter(28, "Filterable", false);
            columns.AddComponentParameter(29, "Width", "120px");
            // When the 600px query matches, _small is true and the column is hidden; the value is
            // cast to a nullable bool for this parameter.
            columns.AddComponentParameter(30, "Visible", (bool?)!_small);
            columns.CloseComponent();

            columns.OpenComponent<GridCommandColumn>(32);
            columns.AddComponentParameter(33, "Width", "140px");
            columns.AddAttribute(34, "ChildContent", (RenderFragment<object>)(context => commands =>
            {
                commands.OpenComponent<GridCommandButton>(35);
                commands.AddComponentParameter(36, "Command", "EditCommand");
                commands.AddComponentParameter(37, "Icon", FontIcon.Pencil);
                // ShowInEdit false hides Edit and Delete while a row is in inline edit mode.
                commands.AddComponentParameter(38, "ShowInEdit", false);
                commands.AddComponentParameter(39, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, EditHandler));
                commands.AddAttribute(40, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(41, "Edit");
                }));
                commands.CloseComponent();
                commands.AddMarkupContent(42, " ");
                commands.OpenComponent<GridCommandButton>(43);
                commands.AddComponentParameter(44, "Command", "DeleteCommand");
                commands.AddComponentParameter(45, "Icon", FontIcon.Trash);
                commands.AddComponentParameter(46, "ShowInEdit", false);
                commands.AddComponentParameter(47, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, DeleteHandler));
                commands.AddAttribute(48, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(49, "Delete");
                }));
                commands.CloseComponent();
            }));
            columns.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<TelerikDialog>(51);
        builder.AddComponentParameter(52, "ShowCloseButton", true);
        builder.AddComponentParameter(53, "CloseOnOverlayClick", true);
        // Visible follows _editing on every render; the VisibleChanged callback below keeps the
        // flag in step when the dialog closes itself.
        builder.AddComponentParameter(54, "Visible", _editing);
        builder.AddComponentParameter(55, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { _editing = value; }));
        builder.AddAttribute(56, "DialogTitle", (RenderFragment)(title =>
        {
            title.AddContent(57, "Scheme");
        }));
        builder.AddAttribute(58, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<CustomSchemeEditView>(59);
            content.AddComponentParameter(60, "Id", _id);
            // The editor reports back through this callback, true after a save and false on
            // cancel, and EditSchemeUpdate handles both.
            content.AddComponentParameter(61, "EditingChanged", EventCallback.Factory.Create<bool>(this, EditSchemeUpdate));
            content.AddComponentParameter(62, "UserName", UserName);
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<TelerikMediaQuery>(64);
        // Matches viewports up to 600px wide; OnChange passes whether the query now matches, and
        // the EventCallback re-renders this view.
        builder.AddComponentParameter(65, "Media", "(max-width: 600px)");
        builder.AddComponentParameter(66, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => { _small = changed; }));
        builder.CloseComponent();
    }
    
    protected override async Task OnInitializedAsync()
    {
        // If the load is still pending, the first render shows the empty list and the grid fills
        // in once it completes.
        await LoadSchemes();
    }

    private async Task LoadSchemes()
    {
        // Replaces the list reference rather than mutating it. No render is requested here because
        // every caller runs in a lifecycle method or an EventCallback, after which Blazor
        // re-renders.
        _schemes = await _schemeRepository.GetByUser(UserName);
    }

    private async Task RefreshHandler(GridCommandEventArgs args)
    {
        await LoadSchemes();
    }

    private async Task EditSchemeUpdate(bool changed)
    {
        // Only a saved change reloads the list, but the dialog is closed either way. Example:
        // Cancel sends false, so the list is left as is and _editing drops to false.
        if(changed)
        {
            await LoadSchemes();
        }
        _editing = false;
    }

    private async Task CreateHandler(GridCommandEventArgs args)
    {
        // Id 0 tells the edit view to start a blank scheme.
        _id = 0;
        _editing = true;
    }

    private void EditHandler(GridCommandEventArgs args)
    {
        // args.Item is the clicked row's bound object, cast back to the entity type the grid was
        // built with.
        LegendaryScheme item = (LegendaryScheme)args.Item;
        _id = item.Id;
        _editing = true;
    }
    
    private async Task DeleteHandler(GridCommandEventArgs args)
    {
        LegendaryScheme item = (LegendaryScheme)args.Item;
        var confirmed = false;
        // A null item shows an alert and leaves confirmed false, so the delete block below is
        // skipped.
        if(item == null)
        {
            await Dialogs.AlertAsync("Scheme not Found");
        }
        else
        {
            // The scheme name is both the message subject and the dialog title; the delete runs
            // only if the user confirms.
            confirmed = await Dialogs.ConfirmAsync($"Are you sure you want to Delete Scheme {item.Name}?", item.Name);
        }
        if(confirmed)
        {
            // Delete is scoped by UserName as well as Id; a false result shows an alert, but the
            // list is still reloaded so the grid shows what the repository now holds.
            bool worked = await _schemeRepository.Delete(item.Id, UserName);
            if(!worked)
            {
                await Dialogs.AlertAsync("Delete failed.", item.Name);
            }
            await LoadSchemes();
        }
    }
    
}
