/*
 * xUnit tests for the platform controller window and strategy, run over the Device fixture the
 * same way as the navigation tests. Frames are sent in, the test pumps until a control or
 * strategy.Data shows them, and then checks what the window shows and what the strategy wrote.
 * They also cover the close button's status colours and the Serial Port window opened from the
 * menu, which must open again after it has been exited.
 */
using System.Drawing;
using System.Windows.Forms;
using PlatformController;
using Xunit;

namespace Tests
{
    public class PlatformControllerTests
    {
        [Fact]
        public void boardFramesFillTheWindowOnceSilentIsUnchecked()
        {
            using (Device device = new Device())
            {
                PlatformStrategy strategy = new PlatformStrategy(device.PortName, 10);
                using (PlatformControllerMainForm form = new PlatformControllerMainForm(ref strategy))
                {
                    form.Show();
                    // Drains the bytes written while the form starts up, so the check below sees
                    // only later writes.
                    device.received();
                    Device.control<CheckBox>(form, "silentCheckBox").Checked = false;
                    TextBox heading = Device.control<TextBox>(form, "compassHeadingTextBox");

                    device.send("0:plat_init;");
                    // Waits on the strategy's own status field rather than on a control.
                    Device.pump(() => strategy.Data.Status == "plat_init");
                    device.send("a:12345;c:8000;e:1200;h:1;i:0;l:1;n:-12;q:35500;");
                    // The heading box filling in shows that the whole data frame has been handled.
                    Device.pump(() => heading.Text == "5");

                    Assert.Equal("plat_init", strategy.Data.Status);
                    // Exactly one frame, l:0;, was written between the drain and this point.
                    Assert.Equal(new byte[] { (byte)'l', (byte)':', 0, (byte)';' }, device.received());
                    Assert.Equal("4.03", Device.control<TextBox>(form, "systemVoltageTextBox").Text);
                    Assert.Equal("147.93", Device.control<TextBox>(form, "infraredLeftTextBox").Text);
                    Assert.Equal("20.58", Device.control<TextBox>(form, "sonarLeftTextBox").Text);
                    Assert.Equal("True", Device.control<TextBox>(form, "bumperLeftTextBox").Text);
                    // The incoming l:1 field ticks the red LED box.
                    Assert.True(Device.control<CheckBox>(form, "redLedCheckBox").Checked);
                    // The negative n value is shown with its sign, unchanged.
                    Assert.Equal("-12", Device.control<TextBox>(form, "steeringCalculatedTextBox").Text);
                    Assert.Equal("5", heading.Text);
                    strategy.closePort();
                }
            }
        }

        [Fact]
        public void framesAfterAPartialFieldAreRead()
        {
            using (Device device = new Device())
            {
                PlatformStrategy strategy = new PlatformStrategy(device.PortName, 0);
                string error = null;
                strategy.updateErrorEvent += e => error = e.Message;

                // The same leading partial field is skipped here, but b fills MicroBatteryRaw,
                // whereas the navigation strategy stores b in YAcc.
                strategy.parsSerialData("12345;b:6;");

                Assert.Null(error);
                Assert.Equal(6, strategy.Data.MicroBatteryRaw);
                strategy.closePort();
            }
        }

        [Fact]
        public void buttonsSendTheirCommandFrames()
        {
            using (Device device = new Device())
            {
                PlatformStrategy strategy = new PlatformStrategy(device.PortName, 0);
                using (PlatformControllerMainForm form = new PlatformControllerMainForm(ref strategy))
                {
                    form.Show();
                    device.received();

                    Device.control<Button>(form, "redLedOnButton").PerformClick();
                    Device.control<Button>(form, "greenLedOffButton").PerformClick();
                    Device.control<CheckBox>(form, "runModeCheckBox").Checked = false;
                    // Here the value 5 arrives as the character '5' after x, not as a raw byte
                    // between a colon and a semicolon the way the button frames are sent.
                    strategy.writeToPlatformController(PlatformCommands.cmdArray[1], 5);

                    // Red on sends l:1, green off sends m:0, and unchecking run mode sends q:0.
                    Assert.Equal(new byte[] { (byte)'l', (byte)':', 1, (byte)';', (byte)'m', (byte)':', 0, (byte)';',
                        (byte)'q', (byte)':', 0, (byte)';', (byte)'x', (byte)'5' }, device.received());
                    strategy.closePort();
                }
            }
        }

        [Fact]
        public void statusTurnsGreenOnInitAndRedOnClose()
        {
            using (Device device = new Device())
            {
                PlatformStrategy strategy = new PlatformStrategy(device.PortName, 0);
                using (PlatformControllerMainForm form = new PlatformControllerMainForm(ref strategy))
                {
                    form.Show();
                    Device.control<CheckBox>(form, "silentCheckBox").Checked = false;
                    StatusStrip strip = Device.control<StatusStrip>(form, "statusStrip1");

                    device.send("0:plat_init;");
                    // Waits on the colour, because green is the sign that the init frame has been
                    // handled.
                    Device.pump(() => strip.Items[0].BackColor == Color.Green);
                    Assert.Equal("plat_init", strip.Items[0].Text);
                    Assert.Equal(Color.Green, strip.Items[0].BackColor);

                    // The close button closes the port itself, so this test has no closePort call
                    // of its own.
                    Device.control<Button>(form, "closePortButton").PerformClick();
                    // The second status item names the closed port, and the first one turns red.
                    Assert.Equal("closed " + device.PortName, strip.Items[1].Text);
                    Assert.Equal(Color.Red, strip.Items[0].BackColor);
                }
            }
        }

        [Fact]
        public void serialWindowOpensAgainAfterItWasExited()
        {
            using (Device device = new Device())
            {
                PlatformStrategy strategy = new PlatformStrategy(device.PortName, 0);
                using (PlatformControllerMainForm form = new PlatformControllerMainForm(ref strategy))
                {
                    // The first entry under the third menu opens the serial port window. The form
                    // is never shown in this test.
                    ToolStripMenuItem serialPort = (ToolStripMenuItem)((ToolStripMenuItem)Device.control<MenuStrip>(form, "menuStrip1").Items[2]).DropDownItems[0];
                    serialPort.PerformClick();
                    RS232Port.RS232MainForm terminal = null;
                    // The serial window is found among the open forms by its title.
                    foreach (Form open in Application.OpenForms)
                        if (open.Text == "Platform Controller Serial Port") terminal = (RS232Port.RS232MainForm)open;
                    terminal.exitGracefully();

                    // A second click after exitGracefully must not reuse the exited window.
                    serialPort.PerformClick();

                    Assert.True(terminal.IsDisposed);
                    // Opening the window and exiting it leaves the strategy's port open.
                    Assert.Equal("opened " + device.PortName, strategy.Status);
                    strategy.closePort();
                }
            }
        }
    }
}
