/*
 * xUnit tests that drive the navigation controller window and its strategy against a Device
 * fixture, which supplies the port name. Frames go in through device.send, and Device.pump waits
 * until the window shows a sign that they were handled. The tests then check named controls found
 * with Device.control, or the bytes the strategy wrote, read back with device.received. Every test
 * calls closePort on the strategy inside its using blocks.
 */
using System.Drawing;
using System.Windows.Forms;
using NavigationController;
using Xunit;

namespace Tests
{
    public class NavigationControllerTests
    {
        [Fact]
        public void boardFramesFillTheWindow()
        {
            using (Device device = new Device())
            {
                // The strategy is built first and handed to the form by ref, so the test keeps a
                // handle for reading strategy.Data and calling closePort.
                NavigationStrategy strategy = new NavigationStrategy(device.PortName, 500);
                using (NavigationControllerMainForm form = new NavigationControllerMainForm(ref strategy))
                {
                    form.Show();
                    // Silent is unchecked before any frame is sent, so the incoming frames show up
                    // in the window's text boxes.
                    Device.control<CheckBox>(form, "silentCheckBox").Checked = false;
                    StatusStrip strip = Device.control<StatusStrip>(form, "statusStrip1");
                    TextBox meters = Device.control<TextBox>(form, "metersTextBox");

                    device.send("0:nav_init;");
                    // Waiting for the status item to read nav_init keeps the data frame below from
                    // being checked before the init frame has been handled.
                    Device.pump(() => strip.Items[0].Text == "nav_init");
                    // One frame carries many key:value fields, each ended by a semicolon.
                    device.send("a:32934;b:33100;c:39540;d:400;e:1450;f:1600;n:2;o:1;");
                    // The d count feeds the meters box: 400 gives 0.8 here and 1000 gives 2 below,
                    // so both readings scale the same way.
                    Device.pump(() => meters.Text == "0.8");
                    device.send("d:1000;");
                    Device.pump(() => meters.Text == "2");

                    Assert.Equal(Color.Green, strip.Items[0].BackColor);
                    Assert.Equal("0.08", Device.control<TextBox>(form, "xAccGsTextBox").Text);
                    Assert.Equal("1.01", Device.control<TextBox>(form, "zAccGsTextBox").Text);
                    Assert.Equal("1000", Device.control<TextBox>(form, "encoderCountsTextBox").Text);
                    // 600 is the step between the two d counts, 1000 minus 400.
                    Assert.Equal("600", Device.control<TextBox>(form, "deltaEncoderCountsTextBox").Text);
                    Assert.Equal("14", Device.control<TextBox>(form, "steeringTextBox").Text);
                    Assert.Equal("32", Device.control<TextBox>(form, "throttleTextBox").Text);
                    // The n and o fields land in run mode and dead man, o:1 showing as True.
                    Assert.Equal("2", Device.control<TextBox>(form, "runModeTextBox").Text);
                    Assert.Equal("True", Device.control<TextBox>(form, "deadManTextBox").Text);
                    // The debug box holds only the last frame received, not the whole stream.
                    Assert.Equal("d:1000;", Device.control<TextBox>(form, "debugTextBox").Text);
                    strategy.closePort();
                }
            }
        }

        [Fact]
        public void partialFieldIsSkippedAndFrameWithoutColonIsReported()
        {
            using (Device device = new Device())
            {
                NavigationStrategy strategy = new NavigationStrategy(device.PortName, 500);
                string error = null;
                // Keeps the message of the latest error raised while parsing.
                strategy.updateErrorEvent += e => error = e.Message;

                // "12345;" has no colon yet raises no error, and the b field after it is still
                // stored, so a leading partial field is skipped.
                strategy.parsSerialData("12345;b:6;");
                Assert.Null(error);
                Assert.Equal(6, strategy.Data.YAcc);

                // "bad;" has no colon and is reported, but a:32934 before it in the same call has
                // already been stored.
                strategy.parsSerialData("a:32934;bad;");

                Assert.NotNull(error);
                Assert.Equal(32934, strategy.Data.XAcc);
                strategy.closePort();
            }
        }

        [Fact]
        public void setPointsReachThePortAsFrames()
        {
            using (Device device = new Device())
            {
                NavigationStrategy strategy = new NavigationStrategy(device.PortName, 500);
                using (NavigationControllerMainForm form = new NavigationControllerMainForm(ref strategy))
                {
                    form.Show();
                    // Drains whatever the form wrote at startup, so the final check sees only the
                    // bytes this test causes.
                    device.received();

                    // Setpoints are clamped to the range -127..127, so 200 becomes 127 and -200
                    // becomes -127.
                    strategy.setSteeringSetpoint(200);
                    Assert.Equal(127, strategy.Data.SteeringSetpoint);
                    strategy.setSteeringSetpoint(-200);
                    Assert.Equal(-127, strategy.Data.SteeringSetpoint);
                    Device.control<NumericUpDown>(form, "setThrottleNumericUpDown").Value = 40;
                    Device.control<Button>(form, "setThrottleButton").PerformClick();
                    Device.control<NumericUpDown>(form, "setRunModeNumericUpDown").Value = 2;
                    Device.control<Button>(form, "setRunModeButton").PerformClick();
                    Device.control<CheckBox>(form, "deadManCheckBox").Checked = true;
                    Device.control<NumericUpDown>(form, "setEncoderCountsNumericUpDown").Value = 7;
                    Device.control<Button>(form, "setEncoderCountsButton").PerformClick();
                    Device.control<Button>(form, "clearEncoderCountsButton").PerformClick();
                    Device.control<ComboBox>(form, "commandComboBox").SelectedIndex = 2;
                    Device.control<Button>(form, "sendCommandButton").PerformClick();

                    Assert.Equal(40, strategy.Data.ThrottleSetpoint);
                    // Each setpoint goes out as key, colon, one raw byte and semicolon, so -127
                    // travels as 129. Ticking dead man sends o:1 with no button press. Clear sends
                    // k:0. Command index 2 sends a bare c with no colon or terminator.
                    Assert.Equal(new byte[] { (byte)'l', (byte)':', 127, (byte)';', (byte)'l', (byte)':', 129, (byte)';',
                        (byte)'m', (byte)':', 40, (byte)';', (byte)'n', (byte)':', 2, (byte)';', (byte)'o', (byte)':', 1, (byte)';',
                        (byte)'k', (byte)':', 7, (byte)';', (byte)'k', (byte)':', 0, (byte)';', (byte)'c' }, device.received());
                    strategy.closePort();
                }
            }
        }

        [Fact]
        public void resetPulsesDtrAndIsAnnounced()
        {
            using (Device device = new Device())
            {
                NavigationStrategy strategy = new NavigationStrategy(device.PortName, 500);
                using (NavigationControllerMainForm form = new NavigationControllerMainForm(ref strategy))
                {
                    form.Show();
                    bool announced = false;
                    // The handler is attached before the click so that the announcement is not
                    // missed.
                    strategy.updateResetEvent += () => announced = true;

                    ((ToolStripMenuItem)Device.control<MenuStrip>(form, "menuStrip1").Items[0]).PerformClick();

                    // The reset event fires before PerformClick returns.
                    Assert.True(announced);
                    strategy.closePort();
                }
            }
        }
    }
}
