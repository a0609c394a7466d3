/*
 * Tests default interface members of the widget SDK using small fakes instead of a host. One test
 * feeds a fake workspace service into the default Count. The other builds a factory with only the
 * required members, checks the defaults a host would see, and records every settings call those
 * defaults make.
 */
using Xunit;

namespace WinLaunch.Widgets.Sdk.Tests;

/// <summary>
/// Covers what runs without WPF: the interfaces' default members, as a host reads them.
/// </summary>
public class SdkTests
{
    [Fact]
    public void CountIsOnePastTheHighestOfOccupiedAndActive()
    {
        // The cast is needed because Count is a default interface member, reachable only through
        // the interface type.
        static int Count(int active, IReadOnlyList<int>? occupied)
            => ((IWorkspaceInfo)new Workspaces(active, occupied)).Count(0);

        // Occupied index 5 beats active 3, giving 5 + 1 = 6. With active 7, the active index wins,
        // giving 8. Empty and null occupied lists both fall back to active 3 + 1 = 4.
        Assert.Equal(6, Count(3, [0, 2, 5]));
        Assert.Equal(8, Count(7, [0, 2, 5]));
        Assert.Equal(4, Count(3, []));
        Assert.Equal(4, Count(3, null));
    }

    [Fact]
    public void HostReadsDefaultsFromAFactoryThatImplementsOnlyTheRequiredMembers()
    {
        IWidgetPack pack = new Pack();
        var factory = Assert.Single(pack.Factories);
        var builder = new Builder();

        factory.BuildSettings(builder);
        ISettingsBuilder settings = builder;
        // Custom is called through the interface variable because Builder does not declare it, so
        // the default runs.
        settings.Custom(_ => { builder.Calls.Add("create"); return new object(); });

        Assert.False(factory.AllowMultiple);
        Assert.False(factory.NeedsBar);
        Assert.False(factory.HasSettings);
        // Stays empty only if neither default added a setting nor invoked the Custom callback,
        // which would have added "create".
        Assert.Empty(builder.Calls);
    }

    private sealed class Workspaces(int active, IReadOnlyList<int>? occupied) : IWorkspaceInfo
    {
        public bool Available => true;
        public int Active(nint monitor) => active;
        /// <summary>
        /// The null-forgiving operator lets the null case reach Count unchanged.
        /// </summary>
        public IReadOnlyList<int> Occupied(nint monitor) => occupied!;
        public bool IsTiling(nint monitor) => false;
        public void Switch(nint monitor, int index) { }
        /// <summary>
        /// Empty accessors drop subscribers, since neither test raises Changed.
        /// </summary>
        public event Action? Changed { add { } remove { } }
    }

    private sealed class Pack : IWidgetPack
    {
        /// <summary>
        /// Each enumeration yields a fresh factory, and Assert.Single enumerates it once.
        /// </summary>
        public IEnumerable<IWidgetFactory> Factories { get { yield return new Factory(); } }
    }

    private sealed class Factory : IWidgetFactory
    {
        public string Id => "plain";
        public string Name => "Plain";
        public string Description => "Implements only the required members.";
        public WidgetHosts Hosts => WidgetHosts.All;
        /// <summary>
        /// Throwing is enough because the test never creates a widget.
        /// </summary>
        public IWidget Create(IWidgetContext context) => throw new NotSupportedException();
    }

    private sealed class Builder : ISettingsBuilder
    {
        /// <summary>
        /// Records the key of every settings call, so any call made by a default shows up here.
        /// </summary>
        public List<string> Calls { get; } = [];
        public void Toggle(string key, string label, bool fallback, string? hint = null) => Calls.Add(key);
        public void Number(string key, string label, double fallback, double min, double max, double step,
            string? hint = null) => Calls.Add(key);
        public void Text(string key, string label, string fallback, string? hint = null) => Calls.Add(key);
        public void Choice(string key, string label, string fallback,
            IReadOnlyList<(string Value, string Label)> options, string? hint = null) => Calls.Add(key);
    }
}
