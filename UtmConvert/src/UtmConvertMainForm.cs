/*
 * Each Convert click parses both text boxes and runs one conversion on a single reused converter.
 * It then shows the results, or the parse error in the status strip.
 */
using System;
using System.Windows.Forms;

namespace UtmConvert
{
    /// <summary>
    /// Converts a latitude and longitude in decimal degrees to a UTM zone, easting and northing.
    /// </summary>
    public partial class UtmConvertMainForm : Form
    {
        private ConvertLatLonUtm _convert = new ConvertLatLonUtm();

        public UtmConvertMainForm()
        {
            InitializeComponent();
        }

        private void convertButton_Click(object sender, EventArgs e)
        {
            try
            {
                // double.Parse uses the current culture here; unparsable text throws
                // FormatException before anything is shown, so the output boxes keep their
                // previous values.
                _convert.convertLatLonToUtm(ConvertDegRad.getRadians(double.Parse(latitudeTextBox.Text)), ConvertDegRad.getRadians(double.Parse(longitudeTextBox.Text)));
                zoneTextBox.Text = _convert.Zone;
                // Rounding to three decimals keeps millimetre precision.
                eastingTextBox.Text = Math.Round(_convert.Easting, 3).ToString();
                northingTextBox.Text = Math.Round(_convert.Northing, 3).ToString();
                toolStripStatusLabel1.Text = "ok";
            }
            catch (FormatException error)
            {
                toolStripStatusLabel1.Text = error.Message;
            }
        }
    }
}
