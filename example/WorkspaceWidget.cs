/*
 * Supplies one widget that shows the active workspace of its monitor, optionally followed by the
 * total count. The host reads the pack's single factory, which offers a "Show count" toggle and
 * builds widgets. Each widget subscribes to workspace changes when built and redraws on every
 * change or settings update until it is disposed.
 */
using System.Windows.Controls;
using WinLaunch.Widgets.Sdk;

namespace Widgets.Example;

/// <summary>
/// The pack a host loads: it lists one factory.
/// </summary>
public class ExamplePack : IWidgetPack
{
    public IEnumerable<IWidgetFactory> Factories { get; } = [new WorkspaceWidgetFactory()];
}

public class WorkspaceWidgetFactory : IWidgetFactory
{
    public string Id => "example.workspaces";

    public string Name => "Workspaces";

    public string Description => "Shows the active workspace and how many there are.";

    public WidgetHosts Hosts => WidgetHosts.All;

    public bool HasSettings => true;

    public IWidget Create(IWidgetContext context) => new WorkspaceWidget(context);

    /// <summary>
    /// The toggle defaults to true, the same fallback Refresh reads, so the count shows before the
    /// user touches the setting.
    /// </summary>
    public void BuildSettings(ISettingsBuilder builder)
        => builder.Toggle(WorkspaceWidget.ShowCountKey, "Show count", true, "Also show how many workspaces there are.");
}

/// <summary>
/// Shows the active workspace of its monitor in a TextBlock inside the pre-wired border.
/// </summary>
public class WorkspaceWidget : WidgetBase
{
    public const string ShowCountKey = "showCount";

    private readonly TextBlock _text = new();

    /// <summary>
    /// The cast assumes the base class supplies a Border as View, and the text block becomes its
    /// only child.
    /// </summary>
    public WorkspaceWidget(IWidgetContext context) : base(context)
    {
        ((Border)View).Child = _text;
        Context.Services.Workspaces.Changed += Refresh;
        // Runs once here so the text is set before the first Changed event arrives.
        Refresh();
    }

    public override void SettingsChanged() => Refresh();

    /// <summary>
    /// Without unsubscribing, Refresh would keep running on workspace changes after disposal.
    /// </summary>
    public override void Dispose() => Context.Services.Workspaces.Changed -= Refresh;

    private void Refresh()
    {
        var workspaces = Context.Services.Workspaces;
        HasContent = workspaces.Available;
        // When workspaces are unavailable, the text keeps its last value and only HasContent is
        // cleared.
        if (!HasContent) return;

        // Active is a zero-based index shown one-based: index 2 of 4 workspaces displays "3 / 4".
        var active = workspaces.Active(Context.Monitor) + 1;
        _text.Text = Context.Settings.Get(ShowCountKey, true)
            ? $"{active} / {workspaces.Count(Context.Monitor)}"
            : active.ToString();
    }
}
