/*
 * Holds the robot's SystemData and drives it from the window. The map bitmap is loaded from the
 * data's map file. Clicks on the map open a point picker, whose choice names the first and then
 * the second calibration waypoint, and the red route appears once the second is named. A menu item
 * turns the current GPS fix into a UTM point and hands it to a WaypointInserter, whose event adds
 * it to the first point set. A RaceStrategy starts from the menu or, in race mode, from the
 * platform's reset switch, and its updates come back to the window's thread through BeginInvoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RacePlotter;
using UtmConvert;

namespace system_controller
{
    /// <summary>
    /// The robot's main window: the map with its route, the other parts' windows, the waypoints and
    /// the race.
    /// </summary>
    public partial class SystemControllerMainForm : Form
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the SystemControllerMainForm class.
        /// </summary>
        public SystemControllerMainForm()
        {
            InitializeComponent();
            _data = new SystemData();
            // The error logger's event carries no text, so showErrorLine reads the logger's
            // DataString itself each time it fires.
            _data.ErrorLogger.updateStatusEvent += new Logger.updateStatusEventHandler(this.showErrorLine);
            // the GPS port opens at start, so the receiver has its fix by the first Insert Waypoint
            _data.initGps();

            // Later drawing marks up this bitmap, and reloading it from the same file is the only
            // way the route lines are cleared (see waypointInserted).
            _map = new Bitmap(_data.MapFileName);
            mapPictureBox.Image = _map;

            // Only in race mode is the platform opened here and its reset switch wired up;
            // otherwise the race can be started only from the menu.
            if (_data.RaceMode)
            {
                _data.initPlatform();
                _data.Platform.updateResetEvent += new RS232Port.SerialStrategy.updateStatusEventHandler(this.onResetSwitch);
            }
        }
        #endregion
        #region Private members

        private SystemData _data;
        private RaceStrategy _race;
        private Bitmap _map;
        /// <summary>
        /// These snapshot the map and both recorded clicks before a click is drawn, so cancelling
        /// the picker can put all three back.
        /// </summary>
        private Bitmap _mapBeforeClick;
        private System.Drawing.Point[] _clicksBeforeClick;
        private PointPickerForm _picker;
        private WaypointInserter _inserter;

        /// <summary>
        /// Shows a line of a log in the status text box; loggers write from any thread.
        /// </summary>
        private void showLogLine(string line)
        {
            // BeginInvoke re-posts the same call on the window's thread and returns at once, so a
            // logger thread never waits on the UI. Replacing "\r\n" with "\n" first stops the
            // second Replace from doubling it: "a\r\nb\n" becomes "a\r\nb\r\n".
            if (InvokeRequired)
                BeginInvoke(new Action<string>(showLogLine), line);
            else
                statusTextBox.AppendText(line.Replace("\r\n", "\n").Replace("\n", "\r\n"));
        }

        private void showErrorLine()
        {
            showLogLine(_data.ErrorLogger.DataString);
        }

        private void showEventLine()
        {
            // Event lines come only from a running race; once stopRace clears _race, a late event
            // is dropped.
            if (_race != null)
                showLogLine(_race.EventLog.DataString);
        }

        /// <summary>
        /// Draws the route once both calibration waypoints are named.
        /// </summary>
        private void drawRoute()
        {
            // An empty string, not null, marks a point that is not yet named.
            if (_data.Point2 != "")
                _data.drawRedLines(ref _map);
            mapPictureBox.Image = _map;
            mapPictureBox.Refresh();
        }

        private void mapPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Clone makes a separate copy because drawClickedWaypoint marks up _map itself; Click1
            // and Click2 are saved as well because waypointPickCancelled restores them.
            _mapBeforeClick = (Bitmap)_map.Clone();
            _clicksBeforeClick = new System.Drawing.Point[] { _data.Click1, _data.Click2 };
            _data.drawClickedWaypoint(ref _map, e.X, e.Y);
            mapPictureBox.Refresh();

            // A new picker is made for each click. _picker is kept so that waypointPicked can read
            // its selection, and the picker's events call back either waypointPicked or
            // waypointPickCancelled.
            _picker = new PointPickerForm(_data.Parser.UtmPointSetList);
            _picker.waypointSelectEvent += new PointPickerForm.waypointSelectEventHandler(this.waypointPicked);
            _picker.waypointSelectCancelEvent += new PointPickerForm.waypointSelectEventHandler(this.waypointPickCancelled);
            _picker.Show();
        }

        /// <summary>
        /// Names the clicked point: the first click is Point1, the next Point2.
        /// </summary>
        private void waypointPicked()
        {
            if (_data.Point1 == "")
            {
                _data.Point1 = _picker.getSelectedPoint().Handle;
                // The matching UtmPoint is looked up in the first point set with the data's
                // waypointMatch predicate; List.Find gives the default value when nothing matches.
                _data.UtmPoint1 = _data.Parser.UtmPointSetList[0].Points.Find(_data.waypointMatch);
            }
            else
            {
                // Once Point1 is named, every later pick overwrites Point2, and this method never
                // changes Point1 again.
                _data.Point2 = _picker.getSelectedPoint().Handle;
                _data.UtmPoint2 = _data.Parser.UtmPointSetList[0].Points.Find(_data.waypointMatch);
            }
            drawRoute();
        }

        private void waypointPickCancelled()
        {
            _data.Click1 = _clicksBeforeClick[0];
            _data.Click2 = _clicksBeforeClick[1];
            // The snapshot itself becomes the map, dropping the marked copy; the next click takes
            // a new snapshot.
            _map = _mapBeforeClick;
            mapPictureBox.Image = _map;
        }

        private void insertWaypointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The insert is refused when there is no GPS strategy or when the GGA quality
            // indicator is 0, which in NMEA means no fix.
            _data.initGps();
            if (_data.Gps == null || _data.Gps.Gga.Data.QualityIndicator == 0)
            {
                toolStripStatusLabel1.Text = "No GPS fix: no waypoint to insert";
                return;
            }

            // The GGA degrees, minutes and hemisphere letters become radians, and ConvertUtm then
            // holds the easting, northing and zone read on the next line.
            _data.ConvertUtm.convertLatLonToUtm(ConvertDegRad.getRadians(_data.Gps.Gga.Data.LatDeg, _data.Gps.Gga.Data.LatMin, _data.Gps.Gga.Data.NorthOrSouth), ConvertDegRad.getRadians(_data.Gps.Gga.Data.LonDeg, _data.Gps.Gga.Data.LonMin, _data.Gps.Gga.Data.EastOrWest));
            UtmPoint point = new UtmPoint(new UtmConvert.Point(_data.ConvertUtm.Easting, _data.ConvertUtm.Northing), _data.ConvertUtm.Zone, "dummy", DateTime.Now.ToString());

            // The inserter gets the new point and the current count of the first set;
            // waypointInserted reads the chosen index and waypoint back from it.
            _inserter = new WaypointInserter(point, _data.Parser.UtmPointSetList[0].Points.Count);
            _inserter.waypointInsertEvent += new WaypointInserter.waypointInsertEventHandler(this.waypointInserted);
            _inserter.Show();
        }

        private void waypointInserted()
        {
            // List.Insert throws if the index is below 0 or above the count. The map is reloaded
            // so the old lines vanish before drawRoute draws the route with the new point.
            _data.Parser.UtmPointSetList[0].Points.Insert(_inserter.getInsertedWaypointIndex(), _inserter.getInsertedWaypoint());
            _map = new Bitmap(_data.MapFileName);
            drawRoute();
            toolStripStatusLabel1.Text = "Waypoint inserted";
        }

        private void saveWaypointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _data.saveMap();
            toolStripStatusLabel1.Text = "Waypoints saved";
        }

        private void startRaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startRace();
        }

        private void startRace()
        {
            // Both the menu and the reset switch come through here, so a second start while a race
            // runs does nothing.
            if (_race != null)
                return;

            // The six tuning values are looked up by key and parsed with the current culture; a
            // missing or unparsable value throws before _race is set, so no race is left half
            // started.
            _race = new RaceStrategy(ref _data,
                double.Parse(InitializationParameters.IniFileParameters["steering_kp"]),
                double.Parse(InitializationParameters.IniFileParameters["search_distance"]),
                double.Parse(InitializationParameters.IniFileParameters["cone_distance"]),
                double.Parse(InitializationParameters.IniFileParameters["dummy_distance"]),
                int.Parse(InitializationParameters.IniFileParameters["minimum_speed"]),
                int.Parse(InitializationParameters.IniFileParameters["maximum_speed"]));
            _race.EventLog.updateStatusEvent += new Logger.updateStatusEventHandler(this.showEventLine);
            _race.updateUiEvent += new RaceStrategy.updateUiEventHandler(this.onRaceUpdate);
            toolStripStatusLabel1.Text = "Race started";
        }

        private void stopRaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stopRace();
        }

        private void stopRace()
        {
            if (_race == null)
                return;

            // shutdownRace runs before _race is cleared, and showRace and showEventLine check
            // _race, so anything that arrives later is ignored.
            _race.shutdownRace();
            _race = null;
            toolStripStatusLabel1.Text = "Race stopped";
        }

        /// <summary>
        /// Raised on the serial thread by the race: shown on the window's thread.
        /// </summary>
        private void onRaceUpdate()
        {
            // BeginInvoke does not wait, so the serial thread is never held by the window;
            // showRace runs later and checks _race again.
            BeginInvoke(new MethodInvoker(this.showRace));
        }

        private void showRace()
        {
            if (_race == null)
                return;

            pointCountTextBox.Text = _race.PointCount.ToString();
            waypointDistanceTextBox.Text = Math.Round(_race.WaypointDistance, 2).ToString();
            crossTrackErrorTextBox.Text = Math.Round(_race.CrossTrackError, 2).ToString();
            turnDirectionTextBox.Text = _race.TurnDirection;
            thetaTextBox.Text = Math.Round(_race.Theta, 2).ToString();
            headingTextBox.Text = Math.Round(_race.OffsetCompassHeading, 2).ToString();
            lookingForConeTextBox.Text = _race.LookingForCone.ToString();

            // Markers appear only once the route is calibrated, and the blue current location is
            // drawn last so it lies on top.
            if (_data.Point2 != "")
            {
                _data.drawCurrentPosition(ref _map, _race.CurrentGpsLocation, Color.HotPink);
                _data.drawCurrentPosition(ref _map, _race.CurrentVectorLocation, Color.Yellow);
                _data.drawCurrentPosition(ref _map, _race.CurrentLocation, Color.Blue);
                mapPictureBox.Refresh();
            }
        }

        /// <summary>
        /// In race mode the platform's reset switch starts the race, once.
        /// </summary>
        private void onResetSwitch()
        {
            // Removing a new delegate for the same method unhooks the existing one, because
            // delegates compare by target and method, so the switch starts at most one race.
            _data.Platform.updateResetEvent -= new RS232Port.SerialStrategy.updateStatusEventHandler(this.onResetSwitch);
            BeginInvoke(new MethodInvoker(this.startRace));
        }

        private void SystemControllerMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The race is shut down first, while the data it was built from is still up.
            stopRace();
            _data.safeShutdown();
        }

        /// <summary>
        /// Each of these items asks SystemData to show one part's window; those windows belong to
        /// _data, not to this form.
        /// </summary>
        private void platformControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _data.showPlatform();
        }

        private void navigationControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _data.showNavigation();
        }

        private void visionSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _data.showVision();
        }

        private void gpsModuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _data.showGps();
        }

        private void utmConverterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _data.showUtm();
        }
        #endregion
    }
}
