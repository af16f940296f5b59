/*
 * Shows live navigation controller readings taken from a NavigationStrategy, and sends it
 * setpoints, run mode, encoder counts, the dead-man state and preset commands. The constructor
 * fills the command list from NavigationCommands.cmdArray and subscribes to the strategy's status
 * event. The UI refresh and silent-mode events are subscribed only while the form is not silent,
 * so the Silent property switches between a quiet form and one refreshed by the strategy. The
 * silent checkbox passes the mode to the strategy first and then mirrors it locally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NavigationController
{
    /// <summary>
    /// Form that serves as direct user interface for the Navigation Controller.
    /// </summary>
    public partial class NavigationControllerMainForm : Form
    {
        #region Constructor and Properties
        /// <summary>
        /// Initializes a new instance of the NavigationControllerMainForm class.
        /// </summary>
        /// <param name="strategy"></param>
        public NavigationControllerMainForm(ref NavigationStrategy strategy)
        {
            // The designer-created controls must exist before the combo box and status labels
            // below are touched.
            InitializeComponent();
            _strategy = strategy;

            foreach (NavigationCommand command in NavigationCommands.cmdArray)
                commandComboBox.Items.Add(command.commandName);
            // Choosing index 0 needs cmdArray to have at least one entry, because setting
            // SelectedIndex 0 on an empty ComboBox throws.
            commandComboBox.SelectedIndex = 0;

            // The status event is subscribed whatever the silent mode is, because onInitialize
            // checks _silent itself.
            _strategy.updateStatusEvent += new RS232Port.SerialStrategy.updateStatusEventHandler(this.onInitialize);
            toolStripStatusLabel2.Text = _strategy.Status;
            // Because _silent starts as true, this first call leaves toolStripStatusLabel1
            // unchanged until silent mode is turned off.
            this.onInitialize();
        }

        /// <summary>
        /// Sets the silent mode flag to the specified value.
        /// </summary>
        public bool Silent
        {
            get { return _silent; }
            set
            {
                _silent = value;
                // Entering silent mode removes the updateUi and setSilentMode handlers, and
                // leaving it adds them, so updateUi runs only while the form is not silent.
                if (_silent)
                {
                    _strategy.updateUiEvent -= new RS232Port.SerialStrategy.updateUiEventHandler(this.updateUi);
                    // Once setSilentMode is unsubscribed, a silent form no longer follows the
                    // strategy's silent flag, and only the checkbox can bring it out of silent
                    // mode.
                    _strategy.setSilentModeEvent -= new RS232Port.SerialStrategy.updateStatusEventHandler(this.setSilentMode);
                }
                else
                {
                    _strategy.updateUiEvent += new RS232Port.SerialStrategy.updateUiEventHandler(this.updateUi);
                    _strategy.setSilentModeEvent += new RS232Port.SerialStrategy.updateStatusEventHandler(this.setSilentMode);
                }
            }
        }

        /// <summary>
        /// Instance of the NavigationStrategy.
        /// </summary>
        private NavigationStrategy _strategy = null;
        #endregion
        #region Private members

        private void onInitialize()
        {
            // In silent mode the status label keeps its last text and colour.
            if (!_silent)
            {
                toolStripStatusLabel1.Text = _strategy.Data.Status;
                // Only the exact string "nav_init" turns the label green; any other status,
                // including null, shows red.
                if (_strategy.Data.Status == "nav_init")
                    toolStripStatusLabel1.BackColor = Color.Green;
                else
                    toolStripStatusLabel1.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Sets the flag for the Silent mode in the UI.
        /// </summary>
        private bool _silent = true;
        /// <summary>
        /// Sets the silent mode the specified value.
        /// </summary>
        private void setSilentMode()
        {
            // The assignment runs only when the two flags differ, so the setter does not add the
            // same handlers a second time for a mode already in effect.
            if (Silent != _strategy.Silent) Silent = _strategy.Silent;
        }

        /// <summary>
        /// Hides the window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hideButton_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Updates text in text boxes based on current strategy data values.
        /// </summary>
        private void updateUi()
        {
            // Each box shows one field of _strategy.Data; the g-force and metre values are rounded
            // to two decimals, so 0.98765 shows as 0.99.
            debugTextBox.Text = _strategy.Data.NavigationBuffer;
            xAccTextBox.Text = _strategy.Data.XAcc.ToString();
            xAccGsTextBox.Text = Math.Round(_strategy.Data.XAccGs, 2).ToString();
            yAccTextBox.Text = _strategy.Data.YAcc.ToString();
            yAccGsTextBox.Text = Math.Round(_strategy.Data.YAccGs, 2).ToString();
            zAccTextBox.Text = _strategy.Data.ZAcc.ToString();
            zAccGsTextBox.Text = Math.Round(_strategy.Data.ZAccGs, 2).ToString();
            encoderCountsTextBox.Text = _strategy.Data.EncoderCounts.ToString();
            deltaEncoderCountsTextBox.Text = _strategy.Data.DeltaEncoderCounts.ToString();
            metersTextBox.Text = Math.Round(_strategy.Data.Meters, 2).ToString();
            steeringPulseTextBox.Text = _strategy.Data.SteeringPulseDuration.ToString();
            throttlePulseTextBox.Text = _strategy.Data.ThrottlePulseDuration.ToString();
            steeringTextBox.Text = _strategy.Data.Steering.ToString();
            throttleTextBox.Text = _strategy.Data.Throttle.ToString();
            steeringSetpointTextBox.Text = _strategy.Data.SteeringSetpoint.ToString();
            throttleSetpointTextBox.Text = _strategy.Data.ThrottleSetpoint.ToString();
            runModeTextBox.Text = _strategy.Data.RunMode.ToString();
            deadManTextBox.Text = _strategy.Data.DeadMan.ToString();
            // The elapsed milliseconds of the strategy's WatchdogTimer are shown as the data
            // update rate.
            dataUpdateRateTextBox.Text = _strategy.WatchdogTimer.ElapsedMilliseconds.ToString();
        }

        /// <summary>
        /// Clears the Debug Window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearDebugWindowButton_Click(object sender, EventArgs e)
        {
            debugTextBox.Clear();
        }

        /// <summary>
        /// Launches the Serial Port for the Serial Strategy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navigationControllerSerialPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _strategy.showSerialPort();
        }

        private void silentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Calling onInitialize afterwards refreshes the status label at once when silent mode
            // is turned off, without waiting for the next status event.
            _strategy.setSilentMode(silentCheckBox.Checked);
            Silent = silentCheckBox.Checked;
            onInitialize();
        }

        /// <summary>
        /// Toggles the Navigation Controllers Reset Switch.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navigationControllerResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _strategy.resetNavigationController();
        }

        private void setSteeringButton_Click(object sender, EventArgs e)
        {
            // The (int) cast truncates the decimal NumericUpDown value toward zero, so 12.7 is
            // sent as 12; the other set buttons do the same.
            _strategy.setSteeringSetpoint((int)setSteeringNumericUpDown.Value);
        }

        private void setThrottleButton_Click(object sender, EventArgs e)
        {
            _strategy.setThrottleSetpoint((int)setThrottleNumericUpDown.Value);
        }

        private void setRunModeButton_Click(object sender, EventArgs e)
        {
            _strategy.setRunMode((int)setRunModeNumericUpDown.Value);
        }

        private void setEncoderCountsButton_Click(object sender, EventArgs e)
        {
            _strategy.setEncoderCounts((int)setEncoderCountsNumericUpDown.Value);
        }

        private void clearEncoderCountsButton_Click(object sender, EventArgs e)
        {
            _strategy.clearEncoderCounts();
        }

        private void deadManCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is sent as 1 when checked and 0 otherwise.
            _strategy.setDeadMan(deadManCheckBox.Checked ? 1 : 0);
        }

        /// <summary>
        /// Sends the command chosen from NavigationCommands.cmdArray.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sendCommandButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex indexes cmdArray directly, which works because the constructor filled
            // the combo box in array order.
            _strategy.writeToNavigationController(NavigationCommands.cmdArray[commandComboBox.SelectedIndex]);
        }
        #endregion
    }
}
