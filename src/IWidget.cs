using System.Windows;

namespace WinLaunch.Widgets.Sdk;

/// <summary>
/// One live widget instance in a host. Construct via <see cref="IWidgetFactory.Create"/>; render via <see cref="View"/>.
/// </summary>
public interface IWidget : IDisposable
{
    FrameworkElement View { get; }

    bool HasContent { get; }

    /// <summary>
    /// WidgetBase raises this only after HasContent actually flips.
    /// </summary>
    event Action? ContentChanged;

    void SettingsChanged();

    void HostHidden();
}
