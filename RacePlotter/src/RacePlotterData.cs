/*
 * Holds the shared state of a race plot: the fiducial and waypoint lists, the map bitmap, the two
 * calibration clicks, the GPS and state positions, and the four scale factors that turn UTM
 * coordinates into map pixels. RacePlotterStrategy fills this state and uses it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using UtmConvert;
using Point = System.Drawing.Point;

namespace RacePlotter {
  class RacePlotterData {
    #region Fields
    protected List<UtmPoint> _fiducials;
    protected List<UtmPoint> _waypoints;
    protected Bitmap _raceMap;
    /// <summary>
    /// Pixel position of the first calibration click. It stays IsEmpty, at (0,0), until a click is
    /// recorded.
    /// </summary>
    protected Point _click1;
    protected Point _click2;
    protected UtmPoint _gpsPosition;
    protected UtmPoint _statePosition;
    protected UtmPoint _fiducial1;
    protected UtmPoint _fiducial2;
    /// <summary>
    /// Pixels per UTM unit along each axis, taken from the spacing between the two fiducials.
    /// </summary>
    protected double _scaleDeltaX;
    protected double _scaleDeltaY;
    /// <summary>
    /// Ratio of the first click's pixel to the first fiducial's UTM coordinate, so that coordinate
    /// times this factor lands on that click.
    /// </summary>
    protected double _scaleX;
    protected double _scaleY;
    /// <summary>
    /// Ends with a separator because file names such as map.jpg are appended to it directly.
    /// </summary>
    protected string _racePath = ".\\race\\default\\"; //default
    #endregion Fields

    #region Properties
    [Category("Race Plotter Settings")]
    [Description("List of UTM fiducials")]
    public List<UtmPoint> Fiducials {
      get { return _fiducials; }
    }

    [Category("Race Plotter Settings")]
    [Description("List of UTM waypoints")]
    public List<UtmPoint> Waypoints {
      get { return _waypoints; }
      set { _waypoints = value; }
    }

    public Bitmap RaceMap {
      get { return _raceMap; }
    }

    public Point Click1 {
      get { return _click1; }
      set { _click1 = value; }
    }

    public Point Click2 {
      get { return _click2; }
      set { _click2 = value; }
    }

    public UtmPoint GpsPosition {
      get { return _gpsPosition; }
      set { _gpsPosition = value; }
    }

    public UtmPoint StatePosition {
      get { return _statePosition; }
      set { _statePosition = value; }
    }

    public UtmPoint Fiducial1 {
      get { return _fiducial1; }
      set { _fiducial1 = value; }
    }

    public UtmPoint Fiducial2 {
      get { return _fiducial2; }
      set { _fiducial2 = value; }
    }

    public double ScaleDeltaX {
      get { return _scaleDeltaX; }
    }

    public double ScaleDeltaY {
      get { return _scaleDeltaY; }
    }

    public double ScaleX {
      get { return _scaleX; }
    }

    public double ScaleY {
      get { return _scaleY; }
    }
    #endregion Properties
  }
}
