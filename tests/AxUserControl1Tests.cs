/*
 * Checks that an AxUserControl1 with no window yet rejects property reads and writes with
 * AxHost.InvalidActiveXStateException.
 */
using System.Windows.Forms;
using Xunit;

public class AxUserControl1Tests
{
    [Fact]
    public void PropertiesThrowUntilTheControlIsCreated()
    {
        using (var control = new Axmic.AxUserControl1())
        {
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.音量);
            // Setters are checked too, even with a null value.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.clsVUSmoothL = null);
        }
    }
}
