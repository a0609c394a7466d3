namespace WinLaunch.Widgets.Sdk;

/// <summary>
/// A group of widgets shipped together. A pack lists its <see cref="IWidgetFactory">widgets</see>.
/// </summary>
public interface IWidgetPack
{
    /// <summary>
    /// As an IEnumerable, a lazy implementation runs again on each enumeration.
    /// </summary>
    IEnumerable<IWidgetFactory> Factories { get; }
}
