/*
 * Tests that SmoothGetMax over a three-value window keeps a peak only until three newer values
 * follow it.
 */
using Xunit;

public class ClsSmoothTests
{
    [Fact]
    public void SmoothGetMaxFollowsThePeakUntilItLeavesTheWindow()
    {
        var smooth = new mic.clsSmooth();
        smooth.SmoothNew(3);
        smooth.SmoothAdd(0.4f);
        Assert.Equal(0.4f, smooth.SmoothGetMax());
        smooth.SmoothAdd(0.8f);
        smooth.SmoothAdd(0.1f);
        smooth.SmoothAdd(0.2f);
        Assert.Equal(0.8f, smooth.SmoothGetMax());
        smooth.SmoothAdd(0.3f);
        // The window now holds 0.1, 0.2 and 0.3.
        Assert.Equal(0.3f, smooth.SmoothGetMax());
    }
}
