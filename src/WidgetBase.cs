using System.Windows;
using System.Windows.Controls;

namespace WinLaunch.Widgets.Sdk;

/// <summary>
/// Optional helper: the <see cref="View"/> is pre-wired (a border) and <see cref="HasContent"/> hides it from
/// a host. Nothing here requires WinLaunch.
/// </summary>
public abstract class WidgetBase : IWidget
{
    public FrameworkElement View { get; protected set; } = new Border();

    private bool _hasContent = true;

    protected WidgetBase(IWidgetContext context) => Context = context;

    protected IWidgetContext Context { get; }

    public bool HasContent
    {
        get => _hasContent;
        protected set
        {
            // Returning here means ContentChanged is raised only on a real change.
            if (_hasContent == value) return;
            _hasContent = value;
            // Only the View current at this moment is shown or collapsed; a View assigned later
            // starts visible.
            View.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            ContentChanged?.Invoke();
        }
    }

    public event Action? ContentChanged;

    public virtual void SettingsChanged()
    {
    }

    public virtual void HostHidden()
    {
    }

    public virtual void Dispose()
    {
    }

    /// <summary>
    /// A resource of another type throws InvalidCastException; a missing key yields whatever
    /// Resource returns.
    /// </summary>
    protected T Res<T>(string key) where T : class
        => (T)Context.Resource(key);
}
