/*
 * Context, settings store and settings builder a widget works with: the context gives placement,
 * size and instance id, plus settings, services and keyed resources; the builder declares setting
 * controls by key, label and fallback.
 */
using System.Windows;

namespace WinLaunch.Widgets.Sdk;

public interface IWidgetContext
{
    WidgetHostKind Host { get; }

    string InstanceId { get; }

    double IconSize { get; }

    bool FullWidth { get; }

    nint Monitor { get; }

    bool Locked => false;

    IWidgetSettings Settings { get; }

    IWidgetServices Services { get; }

    object Resource(string key);
}

public interface IWidgetSettings
{
    T Get<T>(string key, T fallback);

    void Set<T>(string key, T value);
}

public interface ISettingsBuilder
{
    void Toggle(string key, string label, bool fallback, string? hint = null);

    void Number(string key, string label, double fallback, double min, double max, double step, string? hint = null);

    void Text(string key, string label, string fallback, string? hint = null);

    void Choice(string key, string label, string fallback, IReadOnlyList<(string Value, string Label)> options,
        string? hint = null);

    /// <summary>
    /// The default body does nothing, so a builder without custom support ignores these controls.
    /// </summary>
    void Custom(Func<IWidgetSettings, object> create) { }
}
