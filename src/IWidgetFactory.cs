/*
 * Describes a widget type and creates its instances; the optional flags default to false, and
 * BuildSettings does nothing unless overridden.
 */
namespace WinLaunch.Widgets.Sdk;

public interface IWidgetFactory
{
    string Id { get; }

    string Name { get; }

    string Description { get; }

    WidgetHosts Hosts { get; }

    bool AllowMultiple => false;

    bool NeedsBar => false;

    bool HasSettings => false;

    IWidget Create(IWidgetContext context);

    void BuildSettings(ISettingsBuilder builder) { }
}
