using System;
using System.Drawing;
using System.Windows.Forms;

namespace PlatformController
{
    /// <summary>
    /// Form that serves as direct user interface for the Platform Controller. 
    /// </summary>
    public partial class PlatformControllerMainForm : Form
    {
        #region Constructor and Properties
        /// <summary>
        /// Initializes a new instance of the PlatformControllerMainForm class.
        /// </summary>
        public PlatformControllerMainForm()
        {
            InitializeComponent();
            _strategy = new PlatformStrategy("COM3", 0);

            this.initializeObject();
        }

        /// <summary>
        /// Initializes a new instance of the PlatformControllerMainForm class.
        /// </summary>
        /// <param name="strategy"></param>
        public PlatformControllerMainForm(ref PlatformStrategy strategy)
        {
            InitializeComponent();
            _strategy = strategy;

            this.initializeObject();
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
                if (_silent)
                {
                    _strategy.updateUiEvent -= new RS232Port.SerialStrategy.updateUiEventHandler(this.updateUi);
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
        /// Gets the status.
        /// </summary>
        public string Status
        {
            get { return _status; }
        }

        /// <summary>
        /// Instance of the PlatformStrategy.
        /// </summary>
        private PlatformStrategy _strategy = null;

        /// <summary>
        /// Gets the platform strategy.
        /// </summary>
        public PlatformStrategy Strategy
        {
            get { return _strategy; }
        }

        private void initializeObject()
        {
            _strategy.updateStatusEvent += new RS232Port.SerialStrategy.updateStatusEventHandler(this.onInitialize);
            toolStripStatusLabel2.Text = _strategy.Status;
        }
        #endregion
        #region Private members

        private void onInitialize()
        {
            if (!_silent)
            {
                toolStripStatusLabel1.Text = _strategy.Data.Status;
                if (_strategy.Data.Status == "plat_init")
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
            debugTextBox.Text = _strategy.Data.PlatformBuffer;
            systemVoltageTextBox.Text = Math.Round(_strategy.Data.SystemBatteryVolts, 2).ToString();
            microVoltageTextBox.Text = Math.Round(_strategy.Data.MicroBatteryVolts, 2).ToString();
            infraredLeftTextBox.Text = Math.Round(_strategy.Data.InfraredLeftCm, 2).ToString();
            infraredRightTextBox.Text = Math.Round(_strategy.Data.InfraredRightCm, 2).ToString();
            sonarLeftTextBox.Text = Math.Round(_strategy.Data.SonarRangefinderLeftCm, 2).ToString();
            sonarCenterTextBox.Text = Math.Round(_strategy.Data.SonarRangefinderCenterCm, 2).ToString();
            sonarRightTextBox.Text = Math.Round(_strategy.Data.SonarRangefinderRightCm, 2).ToString();
            bumperLeftTextBox.Text = _strategy.Data.BumperLeft.ToString();
            bumperRightTextBox.Text = _strategy.Data.BumperRight.ToString();
            resetSwitchCheckBox.Checked = _strategy.Data.ResetSwitch;
            radioControlModeCheckBox.Checked = _strategy.Data.RadioControlModeSwitch;
            redLedCheckBox.Checked = _strategy.Data.RedLedValue;
            greenLedCheckBox.Checked = _strategy.Data.GreenLedValue;
            steeringCalculatedTextBox.Text = _strategy.Data.SteeringCalculatedValue.ToString();
            throttleCalculatedTextBox.Text = _strategy.Data.ThrottleCalculatedValue.ToString();
            autoAvoidingCheckBox.Checked = _strategy.Data.AutoAvoiding;
            compassHeadingTextBox.Text = Math.Round(_strategy.Data.CompassHeadingDouble, 2).ToString();
            dataUpdateRateTextBox.Text = _strategy.WatchdogTimer.ElapsedMilliseconds.ToString();
        }

        /// <summary>
        /// Opens the Serial Port.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openPortButton_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel2.Text = _strategy.openPort();
            toolStripStatusLabel1.Text = _strategy.Data.Status;
            if (_strategy.Data.Status == "plat_init")
                toolStripStatusLabel1.BackColor = Color.Green;
        }

        /// <summary>
        /// Closes the Serial Port.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closePortButton_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel2.Text = _strategy.closePort();
            toolStripStatusLabel1.BackColor = Color.Red;
            toolStripStatusLabel1.Text = "not initialized";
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
        private void platformControllerSerialPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _strategy.showSerialPort();
        }

        string _status = "ok";

        private void silentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _strategy.setSilentMode(silentCheckBox.Checked);
            Silent = silentCheckBox.Checked;
            onInitialize();
        }

        /// <summary>
        /// Opens MakeItC and Notepad++
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void makeItCLaunchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();

            myProcess.StartInfo.FileName = @"C:\Program Files\Coridium\bin\MakeItC.exe";
            myProcess.StartInfo.WorkingDirectory = @"C:\Program Files\Coridium\bin\";
            myProcess.Start();

            System.Diagnostics.Process notepadProcess = new System.Diagnostics.Process();

            notepadProcess.StartInfo.FileName = @"C:\Program Files\Notepad++\notepad++.exe";
            notepadProcess.Start();
        }

        /// <summary>
        /// Toggles the Platform Controllers Reset Switch.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void platformControllerResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _strategy.resetPlatformController();
        }


        /// <summary>
        /// Sends the serial command based on the form.  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sendCommandEventRaised(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            if (c.Text == "Enabled") _strategy.sendSerialCommand('q',
                ((byte)((CheckBox)c).Checked.CompareTo(false)));
            else
                if (c.Text == "Red LED On") _strategy.redLedOn();
                else
                    if (c.Text == "Red LED Off") _strategy.redLedOff();
                    else
                        if (c.Text == "Green LED On") _strategy.greenLedOn();
                        else
                            if (c.Text == "Green LED Off") _strategy.greenLedOff();
        }
    }
}
#endregion
