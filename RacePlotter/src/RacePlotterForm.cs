/*
 * The race plotter's main window: shows the race folder's map with its fiducials, route and
 * positions, and joins the strategy's calibration, waypoint editing and saving. Calibration: after
 * Calibrate, each of two clicks on the map is named as a fiducial in a PointSelector; then the
 * scale is set, written to map.ini, and the map drawn again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using UtmConvert;
using Point = System.Drawing.Point;

namespace RacePlotter {
  public partial class RacePlotterForm : Form {
    #region Fields
    private RacePlotterStrategy _strategy;
    private PointSelector _fiducialSelector;
    private PointSelector _waypointSelector;
    private PointEditor _editor;
    private int _editedIndex;
    /// <summary>
    /// Map clicks still to be named as fiducials; 0 while not calibrating.
    /// </summary>
    private int _calibrationClicks = 0;
    #endregion Fields

    #region Constructors
    public RacePlotterForm() {
      InitializeComponent();

      string racePath = Path.Combine(Path.Combine(Environment.CurrentDirectory, "race"), "default")
        + Path.DirectorySeparatorChar;
      _strategy = new RacePlotterStrategy(racePath);
      _strategy.redrawMap();
      showMap();
      toolStripStatusLabel1.Text = InitializationParameters.Status;
    }
    #endregion Constructors

    #region Method Definitions
    private void showMap() {
      mapPictureBox.Image = _strategy.RaceMap;
      mapPictureBox.Refresh();
    }

    private void calibrateToolStripMenuItem_Click(object sender, EventArgs e) {
      _strategy.resetFiducial();
      _calibrationClicks = 2;
      toolStripStatusLabel1.Text = "Click the first fiducial on the map";
    }

    private void mapPictureBox_MouseClick(object sender, MouseEventArgs e) {
      if (_calibrationClicks == 0)
        return;

      System.Drawing.Bitmap map = _strategy.RaceMap;
      _strategy.drawClickedWaypoint(ref map, e.X, e.Y);
      showMap();

      _fiducialSelector = new PointSelector(_strategy.Fiducials);
      _fiducialSelector.pointSelectEvent +=
        new PointSelector.pointSelectEventHandler(fiducialSelected);
      _fiducialSelector.pointSelectCancelEvent +=
        new PointSelector.pointSelectEventHandler(fiducialSelectCancelled);
      _fiducialSelector.Show();
    }

    private void fiducialSelected() {
      if (_calibrationClicks == 2)
        _strategy.Fiducial1 = _fiducialSelector.getSelectedPoint();
      else
        _strategy.Fiducial2 = _fiducialSelector.getSelectedPoint();
      _calibrationClicks--;

      if (_calibrationClicks == 0) {
        // setScale and the drawing take fiducials.xml's first point as Fiducial1, with its click
        if (_strategy.Fiducial2 == _strategy.Fiducials[0]) {
          _strategy.Fiducial2 = _strategy.Fiducial1;
          _strategy.Fiducial1 = _strategy.Fiducials[0];
          Point click = _strategy.Click1;
          _strategy.Click1 = _strategy.Click2;
          _strategy.Click2 = click;
        }
        _strategy.setScale();
        _strategy.redrawMap();
        showMap();
        toolStripStatusLabel1.Text = "Calibrated, scale written to map.ini";
      } else
        toolStripStatusLabel1.Text = "Click the second fiducial on the map";
    }

    private void fiducialSelectCancelled() {
      // The click is not used; the next click takes its place.
      if (_calibrationClicks == 2)
        _strategy.Click1 = new Point();
      else
        _strategy.Click2 = new Point();
    }

    private void editWaypointToolStripMenuItem_Click(object sender, EventArgs e) {
      _waypointSelector = new PointSelector(_strategy.Waypoints);
      _waypointSelector.pointSelectEvent +=
        new PointSelector.pointSelectEventHandler(waypointSelected);
      _waypointSelector.Show();
    }

    private void waypointSelected() {
      _editedIndex = _strategy.Waypoints.IndexOf(_waypointSelector.getSelectedPoint());
      _editor = new PointEditor(_strategy.Waypoints[_editedIndex]);
      _editor.pointEditEvent += new PointEditor.pointEditEventHandler(waypointEdited);
      _editor.Show();
    }

    private void waypointEdited() {
      _strategy.Waypoints[_editedIndex] = _editor.getEditedPoint();
      _strategy.redrawMap();
      showMap();
    }

    private void saveWaypointsToolStripMenuItem_Click(object sender, EventArgs e) {
      _strategy.saveWaypoints();
      toolStripStatusLabel1.Text = "Waypoints saved";
    }
    #endregion Method Definitions
  }
}
