/*
 * Tests of the RS232 terminal window on its own: opening and closing the port with one button,
 * sending text and command frames, taking port settings from the combo boxes, switching echo modes
 * and following the DSR and CTS pins. The openPort and select helpers pick combo items the way a
 * user would. Tests that open a port run against the Device fixture, and the two that never open
 * one need no fixture.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using RS232Port;
using Xunit;

namespace Tests
{
    public class RS232PortTests
    {
        [Fact]
        public void terminalOpensSendsTextAndFramesAndCloses()
        {
            using (Device device = new Device())
            using (RS232MainForm form = new RS232MainForm())
            {
                form.Show();
                Button open = Device.control<Button>(form, "openPortButton");

                // Opening turns the same button into Close Port, and the status reads "opened"
                // followed by the port name.
                openPort(form, device.PortName);
                Assert.True(form.Port.IsOpen);
                Assert.Equal("opened " + device.PortName, form.Status);
                Assert.Equal("Close Port", open.Text);

                Device.control<TextBox>(form, "clipboardTextBox").Text = "hello";
                Device.control<Button>(form, "sendDataButton").PerformClick();
                // Clipboard text goes out as it is, with no framing.
                Assert.Equal("hello", device.receivedText());

                Device.control<TextBox>(form, "sendByteTextBox").Text = "-1";
                // No command has been picked yet, so this click writes nothing.
                Device.control<Button>(form, "sendByteButton").PerformClick();
                Assert.Empty(device.received());
                Device.control<ComboBox>(form, "commandComboBox").SelectedIndex = 0;
                Device.control<Button>(form, "sendByteButton").PerformClick();
                // With command 0 picked, the same "-1" text goes out as the byte 255 inside an a:
                // frame.
                Assert.Equal(new byte[] { (byte)'a', (byte)':', 255, (byte)';' }, device.received());

                // A second click on the same button closes the port.
                open.PerformClick();
                Assert.False(form.Port.IsOpen);
                Assert.Equal("Open Port", open.Text);
            }
        }

        [Fact]
        public void openButtonShowsThePortStillClosedWhenOpeningFails()
        {
            using (RS232MainForm form = new RS232MainForm())
            {
                form.Show();
                Button open = Device.control<Button>(form, "openPortButton");

                // A path that does not exist makes the open fail.
                openPort(form, "/nonexistent/COM9");

                Assert.False(form.Port.IsOpen);
                Assert.Equal("/nonexistent/COM9 does not exist!", form.Status);
                // After a failed open the button keeps its Open Port text and the default control
                // colour.
                Assert.Equal("Open Port", open.Text);
                Assert.Equal(SystemColors.Control, open.BackColor);
            }
        }

        [Fact]
        public void portSettingsFollowTheComboBoxesWhileClosed()
        {
            using (RS232MainForm form = new RS232MainForm())
            {
                form.Show();
                // Settings are picked while the port is closed, and each one is copied straight
                // onto form.Port.
                select(form, "bitsPerSecondComboBox", "19200");
                select(form, "dataBitsComboBox", "7");
                select(form, "parityComboBox", "Even");
                select(form, "stopBitsComboBox", "Two");
                select(form, "flowControlComboBox", "XOnXOff");

                Assert.Equal(19200, form.Port.BaudRate);
                Assert.Equal(7, form.Port.DataBits);
                Assert.Equal(Parity.Even, form.Port.Parity);
                Assert.Equal(StopBits.Two, form.Port.StopBits);
                Assert.Equal(Handshake.XOnXOff, form.Port.Handshake);
            }
        }

        [Fact]
        public void silentBoxLeavesAndReturnsToSilentModeAndEchoesEachBurstOnce()
        {
            using (Device device = new Device())
            using (RS232MainForm form = new RS232MainForm())
            {
                form.Show();
                openPort(form, device.PortName);
                CheckBox silent = Device.control<CheckBox>(form, "silentCheckBox");
                TextBox terminal = Device.control<TextBox>(form, "debugTextBox");

                silent.Checked = false;
                // Both the check box and the property are set. After that the mode is quiet and
                // the quiet radio button is checked.
                form.Silent = false;
                Assert.False(form.Silent);
                Assert.Equal(RS232MainForm.debugTerminalMode.quiet, form.DebugMode);
                Assert.True(Device.control<RadioButton>(form, "quietRadioButton").Checked);

                device.send("abc");
                Device.pump(() => terminal.Text.Contains("abc"));
                // Received text appears exactly once, with nothing added around it.
                Assert.Equal("abc", terminal.Text);

                // two bursts read before the window shows the first
                device.send("def");
                // The pause and the manual poll read the def burst before ghi is sent, so two
                // reads are waiting before the window catches up. Each must still appear only
                // once.
                System.Threading.Thread.Sleep(50);
                SerialDriver.Driver.poll();
                device.send("ghi");
                Device.pump(() => terminal.Text.Length >= 9);
                Assert.Equal("abcdefghi", terminal.Text);

                // Ticking silent again puts the mode back to silent.
                silent.Checked = true;
                Assert.True(form.Silent);
                Assert.Equal(RS232MainForm.debugTerminalMode.silent, form.DebugMode);
                form.closePort();
            }
        }

        [Fact]
        public void verboseModeEchoesSentTextAndThePinChangesOfDtrAndRtsAndTheIndicatorsFollow()
        {
            using (Device device = new Device())
            using (RS232MainForm form = new RS232MainForm())
            {
                form.Show();
                openPort(form, device.PortName);
                Device.control<RadioButton>(form, "verboseRadioButton").Checked = true;
                TextBox terminal = Device.control<TextBox>(form, "debugTextBox");
                // The predicate never holds, so the call returns only at Device.pump's own limit,
                // which lets pending events run first.
                Device.pump(() => false);

                form.transmit("x");
                Button dsr = Device.control<Button>(form, "dsrHoldingButton");
                // Turning DTR on is expected to come back as a DSR change, and RTS as a CTS
                // change. The DSR indicator turns lime.
                Device.control<Button>(form, "dtrEnableButton").PerformClick();
                Device.pump(() => terminal.Text.Contains("DSR changed to: True") && dsr.BackColor == Color.Lime);
                Assert.Equal(Color.Lime, dsr.BackColor);
                // A second click turns DTR off, and the indicator goes back to the control colour.
                Device.control<Button>(form, "dtrEnableButton").PerformClick();
                Device.pump(() => dsr.BackColor != Color.Lime);
                Assert.Equal(SystemColors.Control, dsr.BackColor);
                Device.control<Button>(form, "rtsEnableButton").PerformClick();
                Device.pump(() => terminal.Text.Contains("CTS changed to: True"));

                Assert.Contains("Sent: x", terminal.Text);
                Assert.Contains("DSR changed to: True", terminal.Text);
                Assert.Contains("CTS changed to: True", terminal.Text);
                // The status shows the latest pin change, which is RTS.
                Assert.Equal("RTS Enabled: True", form.Status);
                form.closePort();
            }
        }

        /*
         * picks the port in the drop down list, as a user does, and clicks Open Port
         */
        private static void openPort(RS232MainForm form, string portName)
        {
            // The name is added first so that select can find it, because IndexOf gives -1 for an
            // item that is not listed.
            Device.control<ComboBox>(form, "comPortSelectionComboBox").Items.Add(portName);
            select(form, "comPortSelectionComboBox", portName);
            Device.control<Button>(form, "openPortButton").PerformClick();
        }

        private static void select(Form form, string name, string item)
        {
            ComboBox box = Device.control<ComboBox>(form, name);
            // A missing item gives the index -1, which clears the selection instead of throwing.
            box.SelectedIndex = box.Items.IndexOf(item);
        }
    }
}
