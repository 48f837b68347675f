// Stand-in for Telerik UI for Blazor: the font icons the grid command buttons name. A button shows
// one as a span with the class k-i-<name> (for example k-i-plus-circle); telerik-blazor.css draws it.
namespace Telerik.FontIcons;

public enum FontIcon
{
    Plus,
    PlusCircle,
    Pencil,
    Edit,
    Trash,
    Delete
}
