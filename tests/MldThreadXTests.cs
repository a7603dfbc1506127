/*
 * xUnit tests that MldThreadX's static status and progress events deliver every value raised while
 * a handler is subscribed, in order, and nothing raised after removal.
 */
using System.Collections.Generic;
using Endusertool;
using Xunit;

// Static events: each test removes its handler, so order does not matter.
public class MldThreadXTests
{
    [Fact]
    public void StatusReachesListenerOnly()
    {
        var got = new List<UpgradeStatus>();
        // Kept in a variable so the same delegate can be removed later.
        MldThreadX.UpgradeStatusEventHandler handler = e => got.Add(e.Status);
        MldThreadX.UpgradeStatusChanged += handler;
        MldThreadX.updateStatus(UpgradeStatus.Started);
        MldThreadX.updateStatus(UpgradeStatus.Failed);
        MldThreadX.UpgradeStatusChanged -= handler;
        // Raised after removal, so it must not appear in the list.
        MldThreadX.updateStatus(UpgradeStatus.Completed);
        Assert.Equal(new[] { UpgradeStatus.Started, UpgradeStatus.Failed }, got);
    }

    [Fact]
    public void ProgressReachesListenerOnly()
    {
        var got = new List<int>();
        MldThreadX.UpgradeProgressEventHandler handler = e => got.Add(e.Progress);
        MldThreadX.UpgradeProgressChanged += handler;
        MldThreadX.updateProgress(10);
        MldThreadX.updateProgress(50);
        MldThreadX.UpgradeProgressChanged -= handler;
        // Likewise raised after removal, so only 10 and 50 are expected.
        MldThreadX.updateProgress(100);
        Assert.Equal(new[] { 10, 50 }, got);
    }
}
