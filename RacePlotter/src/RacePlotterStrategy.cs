/*
 * Loads a race folder (map.jpg, map.ini, fiducials.xml, waypoints.xml), turns UTM coordinates into
 * pixels with the stored scale factors, and draws fiducials, the route and vehicle positions onto
 * the map bitmap. Calibration takes two drawClickedWaypoint calls followed by setScale, which
 * writes map.ini and redraws the fiducials. drawFiducials always reloads map.jpg, so it must come
 * first in any redraw, and it wipes everything drawn before it.
 */
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using UtmConvert;

using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace RacePlotter {
  class RacePlotterStrategy : RacePlotterData {
    #region Constructors
    /// <summary>
    /// racePath must end with a separator, since every file name is appended to it directly.
    /// </summary>
    public RacePlotterStrategy(string racePath) {
      _racePath = racePath;

      InitializationParameters.readIniParameters(_racePath);

      _raceMap = new Bitmap(_racePath + "map.jpg");
      _click1 = new Point();
      _click2 = new Point();

      // Fixed starting positions in zone 10T, which are drawn until GpsPosition or StatePosition
      // is set.
      _statePosition = new UtmPoint(
        new UtmConvert.Point(488816.66, 4874829.39),
        "10T",
        "state",
        "state position"
      );

      _gpsPosition = new UtmPoint(
        new UtmConvert.Point(488815.8, 4874822.61),
        "10T",
        "gps",
        "gps position"
      );

      _fiducial1 = new UtmPoint();
      _fiducial2 = new UtmPoint();

      _fiducials = new List<UtmPoint>();
      this.Waypoints = new List<UtmPoint>();

      parseFiducialList();

      // Scales load only when map.ini yielded exactly the four keys that writeIniFile writes; a
      // failed or partial read leaves them at zero. This branch also needs fiducials.xml to hold
      // at least two points.
      if (InitializationParameters.IniFileParameters != null
          && InitializationParameters.IniFileParameters.Count == 4) {
        _scaleDeltaX = double.Parse(
          InitializationParameters.IniFileParameters["scaleDeltaX"]
        );
        _scaleDeltaY = double.Parse(
          InitializationParameters.IniFileParameters["scaleDeltaY"]
        );
        _scaleX = double.Parse(InitializationParameters.IniFileParameters["scaleX"]);
        _scaleY = double.Parse(InitializationParameters.IniFileParameters["scaleY"]);

        _fiducial1 = _fiducials[0];
        _fiducial2 = _fiducials[1];

        drawFiducials();
      }

      parseWaypointList();
    }
    #endregion Constructors

    #region Method Definitions
    public void redrawMap() {
      drawFiducials();
      // Order matters here: drawFiducials replaces _raceMap with a fresh copy of map.jpg, so the
      // path and positions must be drawn after it.
      drawRacePath(ref _raceMap);
      drawRobotPosition(ref _raceMap, _gpsPosition);
      drawRobotPosition(ref _raceMap, _statePosition);
    }

    private void drawGpsLocation() {
    }

    private void parseFiducialList() {
      if (File.Exists(_racePath + "fiducials.xml")) {
        XmlParser parser = new XmlParser();
        parser.readFile(_racePath + "fiducials.xml");
        parser.Parse("ddd_dd");

        // Only the first point set in the file is used. If the file is missing, _fiducials stays
        // the empty list from the constructor.
        _fiducials = parser.UtmPointSetList[0].Points;
      }
    }

    private void parseWaypointList() {
      if (File.Exists(_racePath + "waypoints.xml")) {
        XmlParser parser = new XmlParser();
        parser.readFile(_racePath + "waypoints.xml");
        parser.Parse("ddd_dd");

        this._waypoints = parser.UtmPointSetList[0].Points;
      }
    }

    public void saveWaypoints() {
      List<UtmPointSet> plst = new List<UtmPointSet>();

      // Saves the current _waypoints as a single point set, named with the race path plus
      // "waypoints".
      UtmPointSet ps =
        new UtmPointSet(_racePath + "waypoints", _waypoints, "NAD83/WGS84");

      plst.Add(ps);

      Printer printer = new Printer();
      printer.writeUtmXmlFile(plst);
    }

    private void drawFiducials() {
      // the map drawn before is let go with its file
      if (this._raceMap != null)
        this._raceMap.Dispose();
      this._raceMap = new Bitmap(_racePath + "map.jpg");

      Graphics drawingArea = Graphics.FromImage(_raceMap);

      Pen redPen = new Pen(Color.Red, 1);

      // The first fiducial's UTM coordinate times the scale gives its pixel. Since scaleX =
      // click1.X / fiducial1.X, this returns click1 exactly, e.g. 488800 * (100 / 488800) = 100.
      float x = (float)(_fiducials[0].Point.X * _scaleX);
      float y = (float)(_fiducials[0].Point.Y * _scaleY);
      _click1 = new Point((int)x, (int)y);

      drawingArea.DrawLine(redPen, x - 7, y, x + 7, y);
      drawingArea.DrawLine(redPen, x, y - 7, x, y + 7);

      // The second mark is offset by the fiducial spacing times the delta scale. For example,
      // fiducials 100 units apart in X with scaleDeltaX 2 land 200 pixels to the right, back on
      // click2.
      x = x + (float)((_fiducials[1].Point.X - _fiducials[0].Point.X) * _scaleDeltaX);
      y = y + (float)((_fiducials[1].Point.Y - _fiducials[0].Point.Y) * _scaleDeltaY);

      _click2 = new Point((int)x, (int)y);

      drawingArea.DrawLine(redPen, x - 7, y, x + 7, y);
      drawingArea.DrawLine(redPen, x, y - 7, x, y + 7);

      drawingArea.Dispose();
      redPen.Dispose();
    }

    public void drawRacePath(ref Bitmap map) {
      Graphics drawingArea = Graphics.FromImage(map);

      Pen redPen = new Pen(Color.Red, 2);
      SolidBrush orangeBrush = new SolidBrush(Color.Orange);
      SolidBrush grayBrush = new SolidBrush (Color.Gray);

      float prevX = 0, prevY = 0;
      float dx = 0, dy = 0;
      float x = 0, y = 0;

      for (int i = 0; i < Waypoints.Count; i++) {
        // The pixel is the UTM coordinate times the scale, plus the offset from the first fiducial
        // times the delta scale. The 15-pixel circle is shifted by 7 so it centres on that pixel.
        dx = (float)(Waypoints[i].Point.X - _fiducial1.Point.X);
        dy = (float)(Waypoints[i].Point.Y - _fiducial1.Point.Y);
        x = (float)Waypoints[i].Point.X;
        y = (float)Waypoints[i].Point.Y;

        //check if dummy waypoint
        if (Waypoints[i].Note != "dummy") {
          drawingArea.FillEllipse(
            orangeBrush,
            x * (float)_scaleX
              + dx * (float)_scaleDeltaX - 7,
            y * (float)_scaleY
              + dy * (float)_scaleDeltaY - 7,
            15,
            15
          );
        } else {
          drawingArea.FillEllipse(
            grayBrush,
            x * (float)_scaleX
              + dx * (float)_scaleDeltaX - 7,
            y * (float)_scaleY
              + dy * (float)_scaleDeltaY - 7,
            15,
            15
          );
        }

        // From the second waypoint on, a red segment links each waypoint to the previous one.
        if (i > 0) {
          drawingArea.DrawLine(
            redPen,
            prevX,
            prevY,
            x * (float)_scaleX + dx * (float)_scaleDeltaX,
            y * (float)_scaleY + dy * (float)_scaleDeltaY
          );
        }

        prevX =
          x * (float)_scaleX + dx * (float)_scaleDeltaX;
        prevY =
          y * (float)_scaleY + dy * (float)_scaleDeltaY;
      }

      drawingArea.Dispose();
      redPen.Dispose();
      orangeBrush.Dispose();
      grayBrush.Dispose();
    }

    public void drawRobotPosition(ref Bitmap map, UtmPoint p) {
      Graphics drawingArea = Graphics.FromImage(map);

      Pen redPen = new Pen(Color.Red, 2);
      SolidBrush pinkBrush = new SolidBrush(Color.HotPink);
      SolidBrush yellowBrush = new SolidBrush (Color.Yellow);

      float dx = 0, dy = 0;
      float x = 0, y = 0;

        // Uses the same pixel mapping as drawRacePath. A Note of "gps" gets a pink circle; any
        // other note gets yellow.
        dx = (float)(p.Point.X - _fiducial1.Point.X);
        dy = (float)(p.Point.Y - _fiducial1.Point.Y);
        x = (float)p.Point.X;
        y = (float)p.Point.Y;

        if (p.Note == "gps") {
          drawingArea.FillEllipse(
            pinkBrush,
            x * (float)_scaleX
              + dx * (float)_scaleDeltaX - 7,
            y * (float)_scaleY
              + dy * (float)_scaleDeltaY - 7,
            15,
            15
          );
        } else {
          drawingArea.FillEllipse(
            yellowBrush,
            x * (float)_scaleX
              + dx * (float)_scaleDeltaX - 7,
            y * (float)_scaleY
              + dy * (float)_scaleDeltaY - 7,
            15,
            15
          );
        }

        drawingArea.Dispose();
        redPen.Dispose();
        pinkBrush.Dispose();
        yellowBrush.Dispose();
    }

    /// <summary>
    /// Clears both fiducials and both clicks so the next two drawClickedWaypoint calls start a new
    /// calibration.
    /// </summary>
    public void resetFiducial() {
      _fiducial1 = new UtmPoint();
      _fiducial2 = new UtmPoint();
      _click1 = new Point();
      _click2 = new Point();
    }

    public void drawClickedWaypoint(ref Bitmap map, int x, int y) {
      // IsEmpty means both coordinates are zero, so the first click fills _click1 and every later
      // click overwrites _click2. A click at exactly (0,0) counts as no first click.
      if (_click1.IsEmpty) {
        _click1.X = x;
        _click1.Y = y;
      } else {
        _click2.X = x;
        _click2.Y = y;
      }

      Graphics drawingArea = Graphics.FromImage(map);
      SolidBrush greenBrush = new SolidBrush(Color.Green);

      drawingArea.FillEllipse(greenBrush, x - 7, y - 7, 15, 15);

      drawingArea.Dispose();
      greenBrush.Dispose();

    }

    public void setScale() {
      // Example: clicks (100,200) and (300,150) with fiducials (488800,4874900) and
      // (488900,4874850) give deltas of 200 and -50 pixels over 100 and -50 UTM units, so
      // scaleDeltaX is 2 and scaleDeltaY is 1. Fiducials sharing an X or a Y give a zero divisor
      // and an infinite or NaN scale.
      double deltaX = this.Click2.X - this.Click1.X;
      double deltaY = this.Click2.Y - this.Click1.Y;

      double utmDeltaX =
        this.Fiducial2.Point.X - this.Fiducial1.Point.X;
      double utmDeltaY =
        this.Fiducial2.Point.Y - this.Fiducial1.Point.Y;

      _scaleDeltaX = deltaX / utmDeltaX;
      _scaleDeltaY = deltaY / utmDeltaY;

      _scaleX = _click1.X / _fiducial1.Point.X;
      _scaleY = _click1.Y / _fiducial1.Point.Y;

      // Written before redrawing, so the next RacePlotterStrategy built on this folder reads the
      // same scales.
      writeIniFile();

      drawFiducials();
    }

    private void writeIniFile() {
      // Overwrites map.ini with four key=value lines, each ending in \r\n.
      StreamWriter writer = new StreamWriter(_racePath + "map.ini");

      writer.Write(
        "scaleDeltaX=" + _scaleDeltaX
        + "\r\n" + "scaleDeltaY=" + _scaleDeltaY
        + "\r\n" + "scaleX=" + _scaleX
        + "\r\n" + "scaleY=" + _scaleY
        + "\r\n"
      );

      writer.Close();
    }
    #endregion Method Definitions
  }
}
