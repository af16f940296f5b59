using System;
using System.Windows.Forms;

namespace GpsModule
{
    /// <summary>
    /// Form that serves as direct user interface for the GPS Module.
    /// </summary>
    public partial class GpsModuleMainForm : Form
    {
        #region Constructor and Properties
        /// <summary>
        /// Initializes a new instance of the GpsModuleMainForm class.
        /// </summary>
        public GpsModuleMainForm()
        {
            InitializeComponent();
            _strategy = new GpsStrategy("COM1");

            this.initializeObject();
        }

        /// <summary>
        /// Initializes a new instance of the GpsModuleMainForm class.
        /// </summary>
        /// <param name="strategy"></param>
        public GpsModuleMainForm(ref GpsStrategy strategy)
        {
            InitializeComponent();
            _strategy = strategy;

            this.initializeObject();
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
                    _strategy.updateErrorEvent -= new RS232Port.SerialStrategy.updateErrorEventHandler(this.updateError);
                    _strategy.setSilentModeEvent -= new RS232Port.SerialStrategy.updateStatusEventHandler(this.setSilentMode);
                }
                else
                {
                    _strategy.updateUiEvent += new RS232Port.SerialStrategy.updateUiEventHandler(this.updateUi);
                    _strategy.updateErrorEvent += new RS232Port.SerialStrategy.updateErrorEventHandler(this.updateError);
                    _strategy.setSilentModeEvent += new RS232Port.SerialStrategy.updateStatusEventHandler(this.setSilentMode);
                }
            }
        }

        /// <summary>
        /// Instance of the GpsStrategy.
        /// </summary>
        private GpsStrategy _strategy = null;

        /// <summary>
        /// Gets the GPS strategy.
        /// </summary>
        public GpsStrategy Strategy
        {
            get { return _strategy; }
        }

        private void initializeObject()
        {
            toolStripStatusLabel1.Text = _strategy.Status;
        }
        #endregion
        #region Private members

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
        /// Updates text in text boxes based on current GGA and RMC data values.
        /// </summary>
        private void updateUi()
        {
            GgaData gga = _strategy.Gga.Data;
            RmcData rmc = _strategy.Rmc.Data;

            ggaTimeTextBox.Text = gga.Time.ToLongTimeString();
            latitudeTextBox.Text = gga.Latitude;
            // the degree and minute split only while GGA has a fix, as the race uses it
            if (gga.QualityIndicator > 0)
            {
                latDegTextBox.Text = gga.LatDeg;
                latMinTextBox.Text = gga.LatMin;
            }
            northOrSouthTextBox.Text = gga.NorthOrSouth.ToString();
            longitudeTextBox.Text = gga.Longitude;
            if (gga.QualityIndicator > 0)
            {
                lonDegTextBox.Text = gga.LonDeg;
                lonMinTextBox.Text = gga.LonMin;
            }
            eastOrWestTextBox.Text = gga.EastOrWest.ToString();
            qualityIndicatorTextBox.Text = gga.QualityIndicator.ToString();
            satelitesInViewTextBox.Text = gga.SatelitesInView.ToString();
            horizontalDilutionTextBox.Text = gga.HorizontalDilutionOfPrecision.ToString();
            antennaAltitudeTextBox.Text = gga.AntennaAltitude.ToString();
            unitsOfAntennaAltitudeTextBox.Text = gga.UnitsOfAntennaAltitude.ToString();
            geoidalSeparationTextBox.Text = gga.GeoidalSeparation.ToString();
            unitsOfGeoidalSeperationTextBox.Text = gga.UnitsOfGeoidalSeperation.ToString();
            ggaSentenceTextBox.Text = gga.Sentance;

            rmcStatusTextBox.Text = rmc.Status.ToString();
            speedOverGroundTextBox.Text = rmc.SpeedOverGround.ToString();
            trackMadeGoodTextBox.Text = rmc.TrackMadeGood.ToString();
            magneticVariationTextBox.Text = rmc.MagneticVariation.ToString();
            eastOrWestMTextBox.Text = rmc.EastOrWestM.ToString();
            rmcTimeTextBox.Text = rmc.Time.ToString();
            rmcSentenceTextBox.Text = rmc.Sentance;
        }

        /// <summary>
        /// Shows an error of the strategy.
        /// </summary>
        /// <param name="error"></param>
        private void updateError(Exception error)
        {
            errorTextBox.AppendText(error.Message + "\r\n");
        }

        /// <summary>
        /// Opens the Serial Port.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openPortButton_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = _strategy.openPort();
        }

        /// <summary>
        /// Closes the Serial Port.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closePortButton_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = _strategy.closePort();
        }

        /// <summary>
        /// Launches the Serial Port for the Serial Strategy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gpsModuleSerialPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _strategy.showSerialPort();
        }

        private void silentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _strategy.setSilentMode(silentCheckBox.Checked);
            Silent = silentCheckBox.Checked;
        }
        #endregion
    }
}
