/*
 * A flag set of allowed hosts, and the single kind of one host.
 */
namespace WinLaunch.Widgets.Sdk;

[Flags]
public enum WidgetHosts
{
    Dock = 1,
    Desktop = 2,
    All = Dock | Desktop
}

public enum WidgetHostKind
{
    Dock,
    Desktop
}
