/*
 * Per-monitor workspace state and switching, with a change event.
 */
namespace WinLaunch.Widgets.Sdk;

public interface IWorkspaceInfo
{
    bool Available { get; }

    int Active(nint monitor);

    IReadOnlyList<int> Occupied(nint monitor);

    bool IsTiling(nint monitor);

    void Switch(nint monitor, int index);

    event Action? Changed;

    int Count(nint monitor)
    {
        var occ = Occupied(monitor);

        // Highest occupied or active index plus one; e.g. occupied {0,3} and active 1 give
        // max(3,1)+1 = 4; a null or empty list gives active + 1.
        return occ is { Count: > 0 } ? Math.Max(occ.Max(), Active(monitor)) + 1 : Active(monitor) + 1;
    }
}
