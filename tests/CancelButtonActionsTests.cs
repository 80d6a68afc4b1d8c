/*
 * Checks that CancelButtonActions.OnCancelPress returns the reply it is given and that
 * SleepFor45Seconds blocks for at least 45 seconds, while a timer sets DialogResult OK on any open
 * form.
 */
using System.Diagnostics;
using System.Windows.Forms;
using CancelButtonCustomActions;
using Xunit;

public class CancelButtonActionsTests
{
    public CancelButtonActionsTests()
    {
        // The timer ticks every 100 ms by default.
        var timer = new Timer { Enabled = true };
        timer.Tick += (s, e) => { if (Application.OpenForms.Count > 0) Application.OpenForms[0].DialogResult = DialogResult.OK; };
    }

    [Fact]
    public void OnCancelPressReturnsReply() { Assert.Equal(1, new CancelButtonActions().OnCancelPress(1)); }

    [Fact]
    public void SleepFor45SecondsWaits()
    {
        var watch = Stopwatch.StartNew();
        new CancelButtonActions().SleepFor45Seconds();
        Assert.True(watch.ElapsedMilliseconds >= 45000);
    }
}
