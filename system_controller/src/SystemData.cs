/*
 * Central state for the controller: it loads the ini parameters, opens the error log and parses
 * the waypoint file. It creates the platform, navigation, GPS and vision objects on first use and
 * then keeps them, routing their errors, and those of the parser and ini reader, to logError. Map
 * drawing turns UTM waypoints into bitmap pixels using two clicked positions paired with two UTM
 * points, so Click1, Click2, UtmPoint1 and UtmPoint2 must be set before drawing. safeShutdown,
 * also run by the finalizer, silences and closes each serial link that exists.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using VisionSystem;
using PlatformController;
using UtmConvert;
using GpsModule;
using NavigationController;
using RS232Port;
using RacePlotter;
using Point = System.Drawing.Point;

namespace system_controller
{
    class SystemData
    {
        /// <summary>
        /// Pen width for route segments and diameter of waypoint markers, both in bitmap pixels;
        /// the current-position marker uses three quarters of this diameter, 12 pixels.
        /// </summary>
        private const int LINE_WIDTH = 4;
		private const int CIRCLE_DIAMETER = 16;
        private PlatformStrategy _platform;
        private NavigationStrategy _navigation;
        private VisionSystemMainForm _vision;
        private GpsStrategy _gps;        
        private UtmConvertMainForm _utm;
        private ConvertLatLonUtm _convertUtm;
        private string _waypointsFileName = "";
        private string _mapFileName = "";
        private string _point1 = "";
        private string _point2 = "";        
        /// <summary>
        /// Bitmap pixel positions of the two reference clicks; the draw methods pair _click1 with
        /// _utmPoint1 and _click2 with _utmPoint2 to calibrate the map.
        /// </summary>
        private Point _click1;
        private Point _click2;
        private UtmPoint _utmPoint1;
        private UtmPoint _utmPoint2;
        private XmlParser _parser;
        /// <summary>
        /// Calibration factors are recomputed by each draw call from the clicks and reference
        /// points, so the public getters read 0 until the first draw.
        /// </summary>
        private float _scaleDeltaX;
        private float _scaleDeltaY;
        private float _scaleX;
        private float _scaleY;
        private bool _raceMode = false;
        private ErrorLogger _errorLogger;

        public string WaypointsFileName
        {
            get { return _waypointsFileName; }
        }

        public string MapFileName
        {
            get { return _mapFileName; }
        }

        public PlatformStrategy Platform
        {
            get { return _platform; }
        }

        public NavigationStrategy Navigation
        {
            get { return _navigation; }
        }

        public VisionSystemMainForm Vision
        {
            get { return _vision; }
        }

        public GpsStrategy Gps
        {
            get { return _gps; }
        }

        public UtmConvertMainForm Utm
        {
            get { return _utm; }
        }

        public ConvertLatLonUtm ConvertUtm
        {
            get { return _convertUtm; }
        }

        public Point Click2
        {
            get { return _click2; }
            set { _click2 = value; }
        }

        public Point Click1
        {
            get { return _click1; }
            set { _click1 = value; }
        }

        public UtmPoint UtmPoint1
        {
            get { return _utmPoint1; }
            set { _utmPoint1 = value; }
        }

        public UtmPoint UtmPoint2
        {
            get { return _utmPoint2; }
            set { _utmPoint2 = value; }
        }

        public string Point1
        {
            get { return _point1; }
            set { _point1 = value; }
        }

        public string Point2
        {
            get { return _point2; }
            set { _point2 = value; }
        }

        public XmlParser Parser
        {
            get { return _parser; }
            set { _parser = value; }
        }

        public float ScaleDeltaX
        {
            get { return _scaleDeltaX; }
        }

        public float ScaleDeltaY
        {
            get { return _scaleDeltaY; }
        }

        public float ScaleX
        {
            get { return _scaleX; }
        }

        public float ScaleY
        {
            get { return _scaleY; }
        }

        public bool RaceMode
        {
            get { return _raceMode; }
        }

        public ErrorLogger ErrorLogger
        {
            get { return _errorLogger; }
            set { _errorLogger = value; }
        }

        public SystemData()
        {            
            // The ini parameters must be loaded before the ErrorLogger is built, because its
            // constructor reads the error log folder from them.
            InitializationParameters.readIniParameters();
            _errorLogger = new ErrorLogger();
            _errorLogger.openFile();
            InitializationParameters.updateErrorEvent += new InitializationParameters.updateErrorEventHandler(logError);
            
            // The error handler is attached only after the first read, so only errors raised
            // during this second read reach the log file.
            InitializationParameters.readIniParameters();
            _convertUtm = new ConvertLatLonUtm();
            _mapFileName = InitializationParameters.IniFileParameters["map"];
            _waypointsFileName = InitializationParameters.IniFileParameters["waypoints"];
            // Race mode is on only when race_mode is exactly "yes"; any other value, including
            // different casing, leaves it off.
            _raceMode = (InitializationParameters.IniFileParameters["race_mode"] == "yes");

            _parser = new XmlParser();
            _parser.updateErrorEvent += new XmlParser.updateErrorEventHandler(logError);
            // The file is read once, then parsed as GPX when its name ends in ".gpx"
            // (case-sensitive) and otherwise with "ddd_dd"; parser errors go to logError through
            // the handler attached just before.
            _parser.readFile(_waypointsFileName);

            if (_waypointsFileName.EndsWith(".gpx"))
                _parser.parseGPX();

            else
                _parser.Parse("ddd_dd");

            // New Points are (0,0), so IsEmpty is true and the first drawClickedWaypoint call
            // fills _click1.
            _click1 = new Point();
            _click2 = new Point();
            _utmPoint1 = new UtmPoint();
            _utmPoint2 = new UtmPoint();
        }

        public void logError(Exception error)
        {
            // Each entry is the current time, then the message, stack trace and source, each
            // starting a new CRLF line.
            ErrorLogger.write(DateTime.Now + ":\r\nMessage: " + error.Message + "\r\nStack Trace: " + error.StackTrace + "\r\nSource: " + error.Source + "\r\n");
        }

        public void saveMap()
        {
            Printer p = new Printer();
            // Hands the whole list of parsed point sets to a new Printer's writeUtmXmlFile.
            p.writeUtmXmlFile(_parser.UtmPointSetList);
        }

        public bool waypointMatch(UtmPoint p)
        {
            // Compares the point's Handle with Point2 once Point2 has been entered, otherwise with
            // Point1.
            if (_point2 == "")
                return _point1 == p.Handle;

            else
                return (_point2 == p.Handle);
        }

        public void drawRedLines(ref Bitmap map)
        {
            // Pixel = value * (click1 / utm1) + (value - utm1) * (click2 - click1) / (utm2 -
            // utm1). Example: utm1 X 500000, utm2 X 500100, click1 X 100 and click2 X 300 give
            // ScaleX 0.0002 and ScaleDeltaX 2, so 500000 maps to 100 and 500050 maps to 100.01 +
            // 100 = 200.01. Equal reference X or Y values make these float divisions infinite or
            // NaN.
            _scaleDeltaX = (_click2.X - _click1.X) / (float)(_utmPoint2.Point.X - _utmPoint1.Point.X);
            _scaleDeltaY = (_click2.Y - _click1.Y) / (float)(_utmPoint2.Point.Y - _utmPoint1.Point.Y);
            _scaleX = _click1.X / (float)_utmPoint1.Point.X;
            _scaleY = _click1.Y / (float)_utmPoint1.Point.Y;

            Graphics g = Graphics.FromImage(map);
            Pen p = new Pen(Color.Red, LINE_WIDTH);
            SolidBrush sb = new SolidBrush(Color.Orange);
            SolidBrush gray = new SolidBrush(Color.Gray);

            float prevX = 0.0f;
            float prevY = 0.0f;
            int i = 0;

            // Only the first point set is drawn, in list order.
            while (i < _parser.UtmPointSetList[0].Points.Count)
            {
                float deltaX = (float)_parser.UtmPointSetList[0].Points[i].Point.X - (float)_utmPoint1.Point.X;
                float deltaY = (float)_parser.UtmPointSetList[0].Points[i].Point.Y - (float)_utmPoint1.Point.Y;
                float x = (float)_parser.UtmPointSetList[0].Points[i].Point.X;
                float y = (float)_parser.UtmPointSetList[0].Points[i].Point.Y;

                // Points whose Note is "dummy" get a gray marker and all others orange;
                // subtracting half the diameter (8) centres the 16-pixel circle on the mapped
                // point.
                if (_parser.UtmPointSetList[0].Points[i].Note == "dummy")
                    g.FillEllipse(gray, x * _scaleX + deltaX * _scaleDeltaX - CIRCLE_DIAMETER / 2, y * _scaleY + deltaY * _scaleDeltaY - CIRCLE_DIAMETER / 2, CIRCLE_DIAMETER, CIRCLE_DIAMETER);
                else
                    g.FillEllipse(sb, x * _scaleX + deltaX * _scaleDeltaX - CIRCLE_DIAMETER / 2, y * _scaleY + deltaY * _scaleDeltaY - CIRCLE_DIAMETER / 2, CIRCLE_DIAMETER, CIRCLE_DIAMETER);

                // each segment runs from the waypoint before
                if (i > 0)
                    g.DrawLine(p, prevX, prevY, x * _scaleX + deltaX * _scaleDeltaX, y * _scaleY + deltaY * _scaleDeltaY);
                prevX = x * _scaleX + deltaX * _scaleDeltaX;
                prevY = y * _scaleY + deltaY * _scaleDeltaY;
                i++;
            }

            g.Dispose();
            p.Dispose();
            sb.Dispose();
            gray.Dispose();
        }

        public void drawCurrentPosition(ref Bitmap map, UtmPoint point, Color color)
        {
            // Recomputes the same calibration as drawRedLines, so a position can be drawn without
            // drawing the route first.
            _scaleDeltaX = (_click2.X - _click1.X) / (float)(_utmPoint2.Point.X - _utmPoint1.Point.X);
            _scaleDeltaY = (_click2.Y - _click1.Y) / (float)(_utmPoint2.Point.Y - _utmPoint1.Point.Y);
            _scaleX = _click1.X / (float)_utmPoint1.Point.X;
            _scaleY = _click1.Y / (float)_utmPoint1.Point.Y;

            Graphics g = Graphics.FromImage(map);
            SolidBrush sb = new SolidBrush(color);

            float x = (float)point.Point.X;
            float y = (float)point.Point.Y;
            float deltaX = (float)point.Point.X - (float)_utmPoint1.Point.X;
            float deltaY = (float)point.Point.Y - (float)_utmPoint1.Point.Y;

            // The marker is 12 pixels wide (three quarters of 16), so moving back 6 pixels centres
            // it on the mapped point.
            x = x * _scaleX + deltaX * _scaleDeltaX - CIRCLE_DIAMETER * 3.0f / 8.0f;
            y = y * _scaleY + deltaY * _scaleDeltaY - CIRCLE_DIAMETER * 3.0f / 8.0f;
            g.FillEllipse(sb, x, y, CIRCLE_DIAMETER * 3.0f / 4.0f, CIRCLE_DIAMETER * 3.0f / 4.0f);
            g.Dispose();
            sb.Dispose();
        }

        public void drawClickedWaypoint(ref Bitmap map, int x, int y)
        {
            // A click at (0,0) leaves _click1 empty, so the next click is taken as _click1 again;
            // once _click1 is set, every further click overwrites _click2.
            if (_click1.IsEmpty)
            {
                _click1.X = x;
                _click1.Y = y;
            }
            else
            {
                _click2.X = x;
                _click2.Y = y;
            }

            Graphics g = Graphics.FromImage(map);
            SolidBrush sb = new SolidBrush(Color.Green);
            g.FillEllipse(sb, x - CIRCLE_DIAMETER / 2, y - CIRCLE_DIAMETER / 2, CIRCLE_DIAMETER, CIRCLE_DIAMETER);
            g.Dispose();
            sb.Dispose();
        }

        ~SystemData()
        {
            // The finalizer runs safeShutdown, so existing serial objects get setSilentMode and
            // closePort even when it was never called explicitly.
            safeShutdown();
        }

        public void showPlatform()
        {
            initPlatform();
            new PlatformControllerMainForm(ref _platform).Show();
        }

        public void initPlatform()
        {
            try {
                // The strategy is created once and then reused; each showPlatform opens a new form
                // on the same object.
                if (_platform == null)
                {
                    _platform = new PlatformStrategy(InitializationParameters.IniFileParameters["platform_controller_port_name"], double.Parse(InitializationParameters.IniFileParameters["magnetic_declination"]));
                    _platform.updateErrorEvent += new SerialStrategy.updateErrorEventHandler(logError);
                }
            }
			catch (Exception error) {
        		// A failure to parse magnetic_declination, or any exception from the constructor,
        		// is logged rather than thrown; _platform then stays null and the next call tries
        		// again.
        		logError(error);
			}
        }

        public void showNavigation()
        {
            initNavigation();
            new NavigationControllerMainForm(ref _navigation).Show();
        }

        public void initNavigation()
        {
			try {
            	if (_navigation == null)
            	{                
                	// counts_per_meter is parsed as a double; as with the platform, a failure is
                	// logged and _navigation stays null.
                	_navigation = new NavigationStrategy(InitializationParameters.IniFileParameters["navigation_controller_port_name"], double.Parse(InitializationParameters.IniFileParameters["counts_per_meter"]));
                	_navigation.updateErrorEvent += new SerialStrategy.updateErrorEventHandler(logError);
				}
			}
			catch (Exception error) {
                logError(error);
			}
        }

        public void showVision()
        {
            // A disposed form cannot be shown again, so it is replaced by a new one with its own
            // error subscription; int.Parse failures on red, green or blue are not caught here.
            if (_vision == null || _vision.IsDisposed)
            {
                _vision = new VisionSystemMainForm(int.Parse(InitializationParameters.IniFileParameters["red"]), int.Parse(InitializationParameters.IniFileParameters["green"]), int.Parse(InitializationParameters.IniFileParameters["blue"]));
                _vision.updateErrorEvent += new VisionSystemMainForm.updateErrorEventHandler(logError);
                _vision.Show();
            }
            else {
                _vision.Show();
            }
        }

        public void initVision()
        {
            // Unlike showVision, this creates the form only when none exists, so a disposed form
            // is kept.
            if (_vision == null) {
                _vision = new VisionSystemMainForm(int.Parse(InitializationParameters.IniFileParameters["red"]), int.Parse(InitializationParameters.IniFileParameters["green"]), int.Parse(InitializationParameters.IniFileParameters["blue"]));
                _vision.updateErrorEvent += new VisionSystemMainForm.updateErrorEventHandler(logError);}
        }

        public void initGps()
        {
			try {
            	if (_gps == null)
            	{
                	// Only the port name comes from the ini file; a failure is logged and _gps
                	// stays null for a later retry.
                	_gps = new GpsStrategy(InitializationParameters.IniFileParameters["gps_module_port_name"]);
                	_gps.updateErrorEvent += new SerialStrategy.updateErrorEventHandler(logError);
				}
			}
			catch(Exception error) {
                logError(error);
			}
        }

        public void showGps()
        {
            initGps();
            new GpsModuleMainForm(ref _gps).Show();
        }

        public void showUtm()
        {
            if (_utm == null || _utm.IsDisposed)
            {
                _utm = new UtmConvertMainForm();
                _utm.Show();
            }
            else
                _utm.Show();
        }

        public void initUtm()
        {
            if (_utm == null)
                _utm = new UtmConvertMainForm();
        }

        public void safeShutdown()
        {
            // Each link is put in silent mode before its port closes, in the order GPS, platform,
            // navigation; links never created are skipped.
            if (_gps != null)
            {
                _gps.setSilentMode(true);
                _gps.closePort();
            }

            if (_platform != null)
            {
                _platform.setSilentMode(true);
                _platform.closePort();
            }

            if (_navigation != null)
            {
                _navigation.setSilentMode(true);
                _navigation.closePort();
            }
        }
    }
}
