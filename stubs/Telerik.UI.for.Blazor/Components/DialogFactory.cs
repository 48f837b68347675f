// Stand-in for Telerik UI for Blazor: the predefined alert and confirm dialogs. TelerikRootComponent
// cascades one DialogFactory and shows its dialogs one at a time; each call's task completes when the
// user clicks a button in it.
namespace Telerik.Blazor.Components;

public sealed class DialogFactory
{
    private readonly List<PendingDialog> _pending = new();

    /// <summary>
    /// Raised when a dialog is added or answered, so the root component re-renders.
    /// </summary>
    internal event Action? Changed;

    /// <summary>
    /// The dialog on screen: the oldest one not answered yet.
    /// </summary>
    internal PendingDialog? Current => _pending.Count > 0 ? _pending[0] : null;

    /// <summary>
    /// Shows text with an OK button; completes when OK is clicked.
    /// </summary>
    public Task AlertAsync(string text, string? title = null) => Show(text, title ?? "Alert", isConfirm: false);

    /// <summary>
    /// Shows text with OK and Cancel; completes with true for OK and false for Cancel.
    /// </summary>
    public Task<bool> ConfirmAsync(string text, string? title = null) => Show(text, title ?? "Confirm", isConfirm: true);

    internal void Answer(PendingDialog dialog, bool result)
    {
        if (_pending.Remove(dialog))
        {
            Changed?.Invoke();
            dialog.Completion.TrySetResult(result);
        }
    }

    private Task<bool> Show(string text, string title, bool isConfirm)
    {
        var dialog = new PendingDialog(text, title, isConfirm);
        _pending.Add(dialog);
        Changed?.Invoke();
        return dialog.Completion.Task;
    }
}

internal sealed class PendingDialog
{
    public PendingDialog(string text, string title, bool isConfirm)
    {
        Text = text;
        Title = title;
        IsConfirm = isConfirm;
    }

    public string Text { get; }
    public string Title { get; }
    public bool IsConfirm { get; }

    // Continuations run later, not inside the click handler that answered the dialog.
    public TaskCompletionSource<bool> Completion { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
}
