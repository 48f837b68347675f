/*
 * Shows the signed-in user's heroes in a Telerik grid with refresh, add, edit and delete, plus a
 * dialog that hosts CustomHeroEditView for adding or editing. The list comes from the repository
 * by UserName on initialization. It is reloaded on refresh, after a confirmed delete, and when the
 * edit view reports a change. Handlers set _id and _editing, and the next render passes _id into
 * the edit view and shows the dialog. A media query sets _small, which moves the team name under
 * the hero name and hides the Team column.
 */
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Data.Repositories;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace LegendaryRandomizer.Components.Views;

public class CustomHeroView : ComponentBase
{
    /// <summary>
    /// Cascaded from an ancestor component; DeleteHandler relies on it for both the confirmation
    /// and the alert dialogs.
    /// </summary>
    [CascadingParameter] public DialogFactory Dialogs { get; set; }

    [Parameter] public string UserName { get; set; }

    [Inject] private LegendaryHeroRepository _heroRepository { get; set; }

    /// <summary>
    /// Replaced as a whole by LoadHeroes rather than changed in place, so the grid receives a new
    /// list reference on the next render.
    /// </summary>
    private List<LegendaryHero> _heroes = new();
    /// <summary>
    /// Bound to the dialog's Visible; VisibleChanged writes it back when the user closes the dialog
    /// with the close button or an overlay click.
    /// </summary>
    private bool _editing { get; set; }
    /// <summary>
    /// Zero when the dialog was opened by Add; otherwise the Id of the row whose Edit button was
    /// clicked.
    /// </summary>
    private long _id { get; set; }
    /// <summary>
    /// Set by the media query; true while the viewport is at most 600px wide.
    /// </summary>
    private bool _small { get; set; }

    /// <summary>
    /// Sequence numbers are fixed per position in the tree, so Blazor's diffing can match elements
    /// between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikGrid<LegendaryHero>>(0);
        builder.AddAttribute(1, "Data", _heroes);
        builder.AddAttribute(2, "EditMode", GridEditMode.Inline);
        builder.AddAttribute(3, "FilterMode", GridFilterMode.FilterMenu);
        builder.AddAttribute(4, "OnDelete", EventCallback.Factory.Create<GridCommandEventArgs>(this, DeleteHandler));
        builder.AddAttribute(5, "Sortable", true);
        builder.AddAttribute(6, "GridToolBarTemplate", (RenderFragment)RenderToolBar);
        builder.AddAttribute(7, "GridColumns", (RenderFragment)RenderColumns);
        builder.CloseComponent();

        builder.OpenComponent<TelerikDialog>(8);
        builder.AddAttribute(9, "ShowCloseButton", true);
        builder.AddAttribute(10, "CloseOnOverlayClick", true);
        builder.AddAttribute(11, "Visible", _editing);
        // Without this write-back, _editing would stay true after a close, and the dialog would
        // reopen on the next render.
        builder.AddAttribute(12, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { _editing = value; }));
        builder.AddAttribute(13, "DialogTitle", (RenderFragment)(title => title.AddContent(0, "Hero")));
        builder.AddAttribute(14, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<CustomHeroEditView>(0);
            content.AddAttribute(1, "Id", _id);
            // The edit view reports completion through this callback; EditUpdate decides whether
            // to reload and then closes the dialog.
            content.AddAttribute(2, "EditingChanged", EventCallback.Factory.Create<bool>(this, EditUpdate));
            content.AddAttribute(3, "UserName", UserName);
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<TelerikMediaQuery>(15);
        builder.AddAttribute(16, "Media", "(max-width: 600px)");
        builder.AddAttribute(17, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => { _small = changed; }));
        builder.CloseComponent();
    }

    private void RenderToolBar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<GridCommandButton>(0);
        builder.AddAttribute(1, "Command", "RefreshCommand");
        builder.AddAttribute(2, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, RefreshHandler));
        builder.AddAttribute(3, "Title", "Refresh");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(child => child.AddMarkupContent(0, "<i class=\"fas fa-sync\"></i>")));
        builder.CloseComponent();

        builder.OpenComponent<GridCommandButton>(5);
        builder.AddAttribute(6, "Command", "AddCommand");
        builder.AddAttribute(7, "Icon", FontIcon.Plus);
        builder.AddAttribute(8, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, CreateHandler));
        builder.AddAttribute(9, "ChildContent", (RenderFragment)(child => child.AddContent(0, "Add")));
        builder.CloseComponent();
    }

    private void RenderColumns(RenderTreeBuilder builder)
    {
        builder.OpenComponent<GridColumn>(0);
        builder.AddAttribute(1, "Field", "Name");
        builder.AddAttribute(2, "Title", "Name");
        // The grid passes the row as object, so it is cast back to LegendaryHero. On small screens
        // the team name is shown in a second, smaller line, and a hero without a team gets an
        // empty line there.
        builder.AddAttribute(3, "Template", (RenderFragment<object>)(context => cell =>
        {
            var hero = context as LegendaryHero;
            cell.OpenElement(0, "div");
            cell.AddContent(1, hero.Name);
            cell.CloseElement();
            if (_small)
            {
                cell.OpenElement(2, "div");
                cell.AddAttribute(3, "class", "text-xs");
                cell.AddContent(4, hero.Team?.Name);
                cell.CloseElement();
            }
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(4);
        builder.AddAttribute(5, "Field", "Team");
        builder.AddAttribute(6, "Title", "Team");
        // Hidden on small screens, where the Name column already shows the team.
        builder.AddAttribute(7, "Visible", (bool?)!_small);
        builder.AddAttribute(8, "Template", (RenderFragment<object>)(context => cell =>
        {
            var hero = context as LegendaryHero;
            // A hero with no team leaves this cell empty.
            if (hero.Team != null)
            {
                cell.OpenElement(0, "span");
                cell.AddContent(1, hero.Team.Name);
                cell.CloseElement();
            }
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridCommandColumn>(9);
        builder.AddAttribute(10, "Width", "140px");
        builder.AddAttribute(11, "ChildContent", (RenderFragment<object>)(context => cell =>
        {
            cell.OpenComponent<GridCommandButton>(0);
            cell.AddAttribute(1, "Command", "EditCommand");
            cell.AddAttribute(2, "Icon", FontIcon.Pencil);
            // ShowInEdit false hides these buttons while a row is in inline edit mode.
            cell.AddAttribute(3, "ShowInEdit", false);
            cell.AddAttribute(4, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, EditHandler));
            cell.AddAttribute(5, "ChildContent", (RenderFragment)(child => child.AddContent(0, "Edit")));
            cell.CloseComponent();

            cell.OpenComponent<GridCommandButton>(6);
            cell.AddAttribute(7, "Command", "DeleteCommand");
            cell.AddAttribute(8, "Icon", FontIcon.Trash);
            cell.AddAttribute(9, "ShowInEdit", false);
            cell.AddAttribute(10, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, DeleteHandler));
            cell.AddAttribute(11, "ChildContent", (RenderFragment)(child => child.AddContent(0, "Delete")));
            cell.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await LoadHeroes();
    }

    private async Task LoadHeroes()
    {
        // Fetches only the heroes belonging to UserName.
        _heroes = await _heroRepository.GetByUser(UserName);
    }

    private async Task RefreshHandler(GridCommandEventArgs args)
    {
        await LoadHeroes();
    }

    /// <summary>
    /// changed is true when the edit view saved something; only then is the list reloaded, and the
    /// dialog closes in both cases.
    /// </summary>
    private async Task EditUpdate(bool changed)
    {
        if (changed)
        {
            await LoadHeroes();
        }

        _editing = false;
    }

    private async Task CreateHandler(GridCommandEventArgs args)
    {
        // A zero Id tells the two dialog paths apart: EditHandler passes an existing row's Id,
        // while Add passes zero.
        _id = 0;
        _editing = true;
    }

    private void EditHandler(GridCommandEventArgs args)
    {
        // The row object is cast directly; a row that is not a LegendaryHero would throw here.
        var item = (LegendaryHero)args.Item;
        _id = item.Id;
        _editing = true;
    }

    private async Task DeleteHandler(GridCommandEventArgs args)
    {
        var item = (LegendaryHero)args.Item;
        var confirmed = false;
        // With no item, the user sees an alert, and confirmed stays false, so nothing is deleted
        // or reloaded.
        if (item is null)
        {
            await Dialogs.AlertAsync($"Hero not Found");
        }
        else
        {
            confirmed = await Dialogs.ConfirmAsync($"Are you sure you want to Delete {item.Name}?", item.Name);
        }

        if (confirmed)
        {
            // The repository reports failure as false instead of throwing; the list is reloaded
            // either way, so the grid matches what is stored.
            if (!await _heroRepository.Delete(item.Id, UserName))
            {
                await Dialogs.AlertAsync($"Delete failed.", item.Name);
            }

            await LoadHeroes();
        }
    }
}
