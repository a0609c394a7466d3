/*
 * Read-only system stats and media-session data for widgets, each with a change event and an
 * Acquire/Release pair; media also offers play/pause and track skipping, and stats an on-demand
 * public IP refresh.
 */
using System.Windows.Media;

namespace WinLaunch.Widgets.Sdk;

public interface ISystemStats
{
    int Cpu { get; }

    int Memory { get; }

    double MemoryUsedGb { get; }

    double MemoryTotalGb { get; }

    string PublicIp { get; }

    event Action? Updated;

    void Acquire();

    void Release();

    void RefreshIp();
}

public interface IMediaInfo
{
    bool HasSession { get; }

    string Title { get; }

    string Artist { get; }

    bool IsPlaying { get; }

    TimeSpan Position { get; }

    TimeSpan Duration { get; }

    ImageSource? Cover { get; }

    event Action? Changed;

    void Acquire();

    void Release();

    void TogglePlayPause();

    void Next();

    void Previous();
}
