/*
 * SDK version as a const, so callers compile its value in.
 */
namespace WinLaunch.Widgets.Sdk;

public static class WidgetSdk
{
    public const int Version = 1;
}
