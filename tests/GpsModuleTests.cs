/*
 * Tests the GPS module both end to end and piece by piece. In the end-to-end tests, GpsStrategy
 * reads from a pseudo-terminal Device that feeds in NMEA lines, and Device.pump fires the port
 * events and runs window messages until a condition holds. Some tests check what GpsModuleMainForm
 * shows as GGA and RMC bursts arrive with and without a fix, that a bad sentence raises
 * updateErrorEvent and the next one still parses, and that RMC data is kept only while GGA has a
 * fix. Others call GgaStrategy, RmcStrategy and GgaData directly under a foreign culture and time
 * zone, or drive the form's port buttons, silent box and serial window.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using GpsModule;
using Xunit;

namespace Tests
{
    public class GpsModuleTests
    {
        /// <summary>
        /// Each constant is a full line with "$GP", checksum and CRLF; Substring(3, Length - 5)
        /// removes three characters in front and two at the end, leaving the "GGA,...*47" text that
        /// parseSentance takes.
        /// </summary>
        private const string GGA = "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,F,,*47\r\n";
        /// <summary>
        /// No fix yet: the position fields are empty, quality is 0 and the time is 10:00:01.
        /// </summary>
        private const string BEFORE_FIRST_FIX = "$GPGGA,100001.00,,,,,0,00,99.9,,,,,,*5F\r\n";
        private const string RMC = "$GPRMC,123520,A,4807.038,N,01131.000,E,022.4,084.4,181226,003.1,W*6A\r\n";
        /// <summary>
        /// NO_FIX keeps a position but has quality 0 and empty precision and altitude;
        /// RMC_WITHOUT_FIX has status V.
        /// </summary>
        private const string NO_FIX = "$GPGGA,123521,4807.038,N,01131.000,E,0,00,,,M,,M,,*47\r\n";
        private const string RMC_WITHOUT_FIX = "$GPRMC,123522,V,4807.038,N,01131.000,E,099.9,184.4,240394,003.1,E*6A\r\n";

        [Fact]
        public void receiverBurstIsParsedAndShownBetweenSentencesWithoutAFix()
        {
            using (Device device = new Device())
            {
                GpsStrategy strategy = new GpsStrategy(device.PortName);
                using (GpsModuleMainForm form = new GpsModuleMainForm(ref strategy))
                {
                    form.Show();
                    Device.control<CheckBox>(form, "silentCheckBox").Checked = false;
                    TextBox speed = Device.control<TextBox>(form, "speedOverGroundTextBox");
                    TextBox ggaSentence = Device.control<TextBox>(form, "ggaSentenceTextBox");

                    // Fifteen no-fix lines arrive at once; the wait ends when one of them is
                    // shown, and latitude stays empty because its field was empty.
                    device.send(string.Concat(System.Linq.Enumerable.Repeat(BEFORE_FIRST_FIX, 15)));
                    Device.pump(() => ggaSentence.Text.StartsWith("GGA,100001"));
                    Assert.Equal("0", Device.control<TextBox>(form, "qualityIndicatorTextBox").Text);
                    Assert.Equal("", Device.control<TextBox>(form, "latDegTextBox").Text);

                    // The wait ends when the RMC field "022.4" is shown as 22.4, so the asserts
                    // below show numbers losing their leading zeros ("08" as 8, "003.1" as 3.1),
                    // while "4807.038" splits into "48" and "07.038".
                    device.send(GGA + RMC + GGA + RMC + GGA + RMC + GGA + RMC + GGA + RMC);
                    Device.pump(() => speed.Text == "22.4");

                    Assert.Equal("48", Device.control<TextBox>(form, "latDegTextBox").Text);
                    Assert.Equal("07.038", Device.control<TextBox>(form, "latMinTextBox").Text);
                    Assert.Equal("011", Device.control<TextBox>(form, "lonDegTextBox").Text);
                    Assert.Equal("E", Device.control<TextBox>(form, "eastOrWestTextBox").Text);
                    Assert.Equal("8", Device.control<TextBox>(form, "satelitesInViewTextBox").Text);
                    Assert.Equal("545.4", Device.control<TextBox>(form, "antennaAltitudeTextBox").Text);
                    Assert.Equal("M", Device.control<TextBox>(form, "unitsOfAntennaAltitudeTextBox").Text);
                    Assert.Equal("46.9", Device.control<TextBox>(form, "geoidalSeparationTextBox").Text);
                    Assert.Equal("F", Device.control<TextBox>(form, "unitsOfGeoidalSeperationTextBox").Text);
                    Assert.Equal("3.1", Device.control<TextBox>(form, "magneticVariationTextBox").Text);
                    Assert.Equal("22.4", speed.Text);
                    Assert.Equal("84.4", Device.control<TextBox>(form, "trackMadeGoodTextBox").Text);
                    Assert.Equal("W", Device.control<TextBox>(form, "eastOrWestMTextBox").Text);
                    // The RMC time and date fields become one DateTime shown with ToString in the
                    // current culture, so the expected text is built the same way.
                    Assert.Equal(new System.DateTime(2026, 12, 18, 12, 35, 20).ToString(), Device.control<TextBox>(form, "rmcTimeTextBox").Text);
                    Assert.Equal(GGA.Substring(3, GGA.Length - 5), ggaSentence.Text);

                    // A later no-fix burst must replace the shown values, so the quality goes back
                    // to 0.
                    device.send(string.Concat(System.Linq.Enumerable.Repeat(BEFORE_FIRST_FIX, 15)));
                    Device.pump(() => ggaSentence.Text.StartsWith("GGA,100001"));
                    Assert.Equal("0", Device.control<TextBox>(form, "qualityIndicatorTextBox").Text);
                    strategy.closePort();
                }
            }
        }

        [Fact]
        public void sentenceWithAMissingFieldIsReportedAndTheNextOneParses()
        {
            using (Device device = new Device())
            {
                GpsStrategy strategy = new GpsStrategy(device.PortName);
                string error = null;
                strategy.updateErrorEvent += e => error = e.Message;

                // The ninth line has an empty satellite field and must raise an error; the good
                // lines after it must still set quality 1 and 8 satellites.
                device.send(NO_FIX + NO_FIX + NO_FIX + NO_FIX + NO_FIX + NO_FIX + NO_FIX + NO_FIX
                    + "$GPGGA,123519,4807.038,N,01131.000,E,1,,0.9,545.4,M,46.9,M,,*47\r\n" + GGA + GGA);
                Device.pump(() => strategy.Gga.Data.QualityIndicator == 1);

                Assert.NotNull(error);
                Assert.Equal(1, strategy.Gga.Data.QualityIndicator);
                Assert.Equal(8, strategy.Gga.Data.SatelitesInView);
                strategy.closePort();
            }
        }

        [Fact]
        public void rmcIsParsedOnlyWhileGgaHasAFix()
        {
            using (Device device = new Device())
            {
                GpsStrategy strategy = new GpsStrategy(device.PortName);
                using (GpsModuleMainForm form = new GpsModuleMainForm(ref strategy))
                {
                    // After the one pair with a fix, every status-V RMC follows a no-fix GGA, so
                    // the status A and speed 22.4 expected below are only left if those RMCs were
                    // skipped.
                    device.send(GGA + RMC + NO_FIX + RMC_WITHOUT_FIX + NO_FIX + RMC_WITHOUT_FIX + NO_FIX + RMC_WITHOUT_FIX + NO_FIX + RMC_WITHOUT_FIX);
                    Device.pump(() => strategy.Gga.Data.QualityIndicator == 0);

                    Assert.Equal(0, strategy.Gga.Data.QualityIndicator);
                    Assert.Equal('A', strategy.Rmc.Data.Status);
                    Assert.Equal(22.4, strategy.Rmc.Data.SpeedOverGround);
                    strategy.closePort();
                }
            }
        }

        [Fact]
        public void sentencesReadTheSameInAnyCultureAndTimeZoneAndWithEmptyFields()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string zone = Environment.GetEnvironmentVariable("TZ");
            try
            {
                // de-DE reads "0.9" with a comma as the decimal separator, so the asserts on 0.9,
                // 545.4 and so on hold only if parsing ignores the current culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // a zone whose date is not the UTC date at this hour
                Environment.SetEnvironmentVariable("TZ", DateTime.UtcNow.Hour < 12 ? "Etc/GMT+12" : "Etc/GMT-14");
                // The cache is cleared so the local zone is read again from the new TZ. Etc/GMT+12
                // is UTC-12, so at 03:00 UTC it is 15:00 on the previous day.
                TimeZoneInfo.ClearCachedData();
                GgaStrategy gga = new GgaStrategy();
                RmcStrategy rmc = new RmcStrategy();
                string error = null;
                gga.updateErrorEvent += e => error = e.Message;
                rmc.updateErrorEvent += e => error = e.Message;

                gga.parseSentance(BEFORE_FIRST_FIX.Substring(3, BEFORE_FIRST_FIX.Length - 5));
                Assert.Null(error);
                // The GGA time carries no date, so it is expected at 10:00:01 on today's UTC date;
                // taking the local date would fail under the zone set above.
                Assert.Equal(DateTime.UtcNow.Date.AddHours(10).AddSeconds(1), gga.Data.Time);

                gga.parseSentance(GGA.Substring(3, GGA.Length - 5));
                rmc.parseSentance(RMC.Substring(3, RMC.Length - 5));
                Assert.Equal(0.9, gga.Data.HorizontalDilutionOfPrecision);
                Assert.Equal(545.4, gga.Data.AntennaAltitude);
                Assert.Equal(46.9, gga.Data.GeoidalSeparation);
                Assert.Equal(22.4, rmc.Data.SpeedOverGround);
                Assert.Equal(84.4, rmc.Data.TrackMadeGood);
                Assert.Equal(3.1, rmc.Data.MagneticVariation);

                // Empty magnetic variation fields must not raise an error, and the time must match
                // the sentence's own fields, not be shifted by the zone.
                rmc.parseSentance("RMC,123522,A,4807.038,N,01131.000,E,022.4,084.4,181226,,*6A");
                Assert.Null(error);
                Assert.Equal(new DateTime(2026, 12, 18, 12, 35, 22), rmc.Data.Time);
            }
            finally
            {
                // Restoring in finally keeps a failed assert from leaving the foreign culture and
                // zone for later tests, which this assembly runs one at a time.
                Thread.CurrentThread.CurrentCulture = culture;
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void latitudeAndLongitudeSplitIntoDegreesAndMinutes()
        {
            GgaData data = new GgaData();
            // Latitude takes two digits as degrees and longitude three; the rest stays text as
            // minutes with its leading zero.
            data.setLatitude("4807.038");
            data.setLongitude("01131.000");

            Assert.Equal("48", data.LatDeg);
            Assert.Equal("07.038", data.LatMin);
            Assert.Equal("011", data.LonDeg);
            Assert.Equal("31.000", data.LonMin);
        }

        [Fact]
        public void portOpensAndClosesAndSerialWindowShowsAgainAfterExit()
        {
            using (Device device = new Device())
            {
                GpsStrategy strategy = new GpsStrategy(device.PortName);
                using (GpsModuleMainForm form = new GpsModuleMainForm(ref strategy))
                {
                    form.Show();
                    StatusStrip strip = Device.control<StatusStrip>(form, "statusStrip1");
                    // The port is already open when the form is first shown.
                    Assert.Equal("opened " + device.PortName, strip.Items[0].Text);

                    // PerformClick runs the click handler at once, so the strip can be checked
                    // straight away.
                    Device.control<Button>(form, "closePortButton").PerformClick();
                    Assert.Equal("closed " + device.PortName, strip.Items[0].Text);
                    Device.control<Button>(form, "openPortButton").PerformClick();
                    Assert.Equal("opened " + device.PortName, strip.Items[0].Text);

                    CheckBox silent = Device.control<CheckBox>(form, "silentCheckBox");
                    silent.Checked = false;
                    Assert.False(strategy.Silent);
                    silent.Checked = true;
                    Assert.True(strategy.Silent);

                    // This is the first item of the first menu. Clicking it shows the port's
                    // terminal window, which is found by its title among the visible forms.
                    ToolStripMenuItem serialPort = (ToolStripMenuItem)((ToolStripMenuItem)Device.control<MenuStrip>(form, "menuStrip1").Items[0]).DropDownItems[0];
                    serialPort.PerformClick();
                    Form terminal = null;
                    foreach (Form open in Application.OpenForms)
                        if (open.Text == "GPS Module Serial Port" && open.Visible) terminal = open;
                    ((RS232Port.RS232MainForm)terminal).exitGracefully();
                    // After exitGracefully, a second click must still work with the first window
                    // disposed, and the strategy must still report the port open.
                    serialPort.PerformClick();

                    Assert.True(terminal.IsDisposed);
                    Assert.Equal("opened " + device.PortName, strategy.Status);
                    strategy.closePort();
                }
            }
        }
    }
}
