/*
 * Shared host services: system stats, media, workspaces and opening settings.
 */
namespace WinLaunch.Widgets.Sdk;

public interface IWidgetServices
{
    ISystemStats Stats { get; }

    IMediaInfo Media { get; }

    IWorkspaceInfo Workspaces { get; }

    void OpenSettings(string? page = null);
}
