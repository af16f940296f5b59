/*
 * Drives a rover through a list of UTM waypoints and, at waypoints noted "cone", switches to
 * vision-guided stages that find and touch the cone. Every navigation update runs
 * navigateToWaypoint, which blends dead reckoning with GPS, measures distance and bearing to the
 * target waypoint and steers proportionally toward it. Near a cone, prepareToLookForCone stops the
 * rover and chains lookForCone, touchCone and executeConeSearchPattern as event handlers, while
 * navigateToWaypoint keeps updating position. Each stage detaches itself when it attaches the next
 * one or ends the cone phase. The flags _lookingForCone, _touchedCone and _arrivedAtWaypoint carry
 * results between stages, and shutdownRace detaches all handlers and stops the platform.
 */
using System;
using System.Drawing;
using VisionSystem;
using RS232Port;
using System.Drawing.Imaging;

namespace system_controller
{
	class RaceStrategy
	{
		/// <summary>
		/// The GPS point is blended in only when satellites in view exceed this; the excess over it
		/// becomes the GPS weight, so 9 satellites give weight 3.
		/// </summary>
		private const int GPS_CONF_LIMIT = 6; // GPS satellite faith limit
		private const int MAX_LEFT = 127;
		public event updateUiEventHandler updateUiEvent;
		public delegate void updateUiEventHandler();

		/// <summary>
		/// Index into the first waypoint set of the waypoint being driven to. It starts at 0 and is
		/// advanced in updateCurrentLocation, so after the first update the target is waypoint 1.
		/// </summary>
		private int _pointCount = 0; // counter for number of waypoints read in

		/// <summary>
		/// Dead-reckoning position, reseeded on each waypoint arrival and advanced by odometer
		/// distance along the averaged heading.
		/// </summary>
		private UtmConvert.UtmPoint _currentLocationVector = new UtmConvert.UtmPoint();
		private UtmConvert.UtmPoint _currentLocationGps = new UtmConvert.UtmPoint();
		/// <summary>
		/// Position used for steering: the dead-reckoning point, blended with the GPS point when
		/// enough satellites are in view.
		/// </summary>
		private UtmConvert.UtmPoint _currentLocation = new UtmConvert.UtmPoint();
		private double _waypointDistance = 0;
		private double _crossTrackError = 0;
		private String _turnDirection = "null";
		private double _theta = 0;
		/// <summary>
		/// Starts true so the first update seeds dead reckoning at waypoint 0.
		/// </summary>
		private bool _arrivedAtWaypoint = true;
		private double _xDelta = 0;
		private double _yDelta = 0;
		private int _gpsPositionConf = 0; // GPS satellite credibility
		/// <summary>
		/// Shared by lookForCone and touchCone; each stage change resets it so the next stage
		/// counts from zero.
		/// </summary>
		private int _viewAttempts = 0; // number of attempts to see cone
		private int _coneViewCount = 0; // count of number of times consecutive that cone has been seen
		private bool _touchedCone = false; // if true, the cone was touched
		private bool _lookingForCone = false; //If true, exit naviagate to waypoint and use navigate to cone filter
		/// <summary>
		/// Heading at the previous dead-reckoning step, averaged with the current one for each
		/// distance increment.
		/// </summary>
		private double _previousHeading = 0;
		private double _offsetCompassHeading;
		/// <summary>
		/// Odometer reading at the last dead-reckoning step; a change in Meters is what triggers a
		/// new step.
		/// </summary>
		private double _previousDistance = 0;
		private double steering = 0;
		private double _searchDistance = 10.0;
		private bool _finishedRace = false; // Triggered when there are no more waypoints to be had
		/// <summary>
		/// Odometer metres since the last waypoint advance, measured from distFromPrevWptMark; as
		/// it grows it lowers vectorPositionConf.
		/// </summary>
		private double distFromPrevWaypoint = 0;
		private double distFromPrevWptMark = 0;
		private int vectorPositionConf = 12;
		/// <summary>
		/// Odometer reading when the search pattern began, used to measure how far the search has
		/// driven.
		/// </summary>
		private double elapsedMetersMark = 0;
		private VectorCalculator _vCalc;

		private readonly int minimumSpeed;
		private readonly int maximumSpeed;
		public readonly double steeringKp;
		public readonly double coneDistanceThreshold;
		public readonly double dummyDistanceThreshold;
		
		private SystemData _data;

		private DataLogger _dataLog;
		private EventLogger _eventLog;

		/// <summary>
		/// The logs are opened before the header is written, and the subsystems are initialised
		/// before the first compass read. Encoder counts are cleared together with
		/// _previousDistance = 0, so the first dead-reckoning step measures from the start.
		/// navigateToWaypoint is attached before the throttle is raised, so position updates run
		/// from the first movement.
		/// </summary>
		public RaceStrategy(ref SystemData data, double steerKp, double searchDistance, double coneDistance, double dummyDistance, int minSpeed, int maxSpeed)
		{
			steeringKp = steerKp;
			_searchDistance = searchDistance;
			coneDistanceThreshold = coneDistance;
			dummyDistanceThreshold = dummyDistance;
			minimumSpeed = minSpeed;
			maximumSpeed = maxSpeed;

			_dataLog = new DataLogger();
			_eventLog = new EventLogger();
			_dataLog.openFile();
			_eventLog.openFile();
			_eventLog.write(DateTime.Now + ": race started\r\n");
			printDataLogHeadder();
			
			_data = data;
			_data.initPlatform();
			_data.initNavigation();
			_data.initGps();
			_data.initVision();

			calculateOffsetCompassHeading();
			_previousHeading = _offsetCompassHeading;
			_data.Navigation.clearEncoderCounts();
			_previousDistance = 0;
			_data.Navigation.updateDataEvent += navigateToWaypoint;
			_data.Platform.redLedOff();
			_data.Platform.greenLedOn();
			
			_data.Navigation.setRunMode(2);
			_data.Navigation.setThrottleSetpoint(maximumSpeed);
		}

		/// <summary>
		/// Removes every handler the race may have attached; removing a handler that is not
		/// subscribed leaves a C# event unchanged, so this works from any stage. The camera is
		/// stopped only during a cone stage, which is where prepareToLookForCone starts it.
		/// </summary>
		public void shutdownRace()
		{
			_data.Navigation.updateDataEvent -= navigateToWaypoint;
			_data.Navigation.updateDataEvent -= touchCone;
			_data.Navigation.updateDataEvent -= executeConeSearchPattern;
			_data.Vision.updateDataEvent -= lookForCone;
			if (_lookingForCone) _data.Vision.stopCamera();
			_dataLog.closeLogFile();
			_eventLog.closeLogFile();

			_data.Platform.greenLedOff();
			_data.Platform.resetPlatformController();
			_data.Navigation.setThrottleSetpoint(0);
			_data.Navigation.setRunMode(0);
			_data.Navigation.resetNavigationController();
		}

		public int PointCount
		{
			get { return _pointCount; }
		}

		public UtmConvert.UtmPoint CurrentVectorLocation
		{
			get { return _currentLocationVector; }
		}

		public UtmConvert.UtmPoint CurrentGpsLocation
		{
			get { return _currentLocationGps; }
		}

		public UtmConvert.UtmPoint CurrentLocation
		{
			get { return _currentLocation; }
		}

		public double WaypointDistance
		{
			get { return _waypointDistance; }
		}

		public double CrossTrackError
		{
			get { return _crossTrackError; }
		}

		public String TurnDirection
		{
			get { return _turnDirection; }
		}

		public double Theta
		{
			get { return _theta; }
		}

		public double OffsetCompassHeading
		{
			get { return _offsetCompassHeading; }
		}

		public bool ArrivedAtWaypoint
		{
			get { return _arrivedAtWaypoint; }
		}

		public bool LookingForCone
		{
			get { return _lookingForCone; }
		}

		public EventLogger EventLog
		{
			get { return _eventLog; }
			set { _eventLog = value; }
		}

		private void updateCurrentLocation()
		{
			if (_arrivedAtWaypoint){
				_arrivedAtWaypoint = false;
				// Dead reckoning restarts exactly at the surveyed waypoint only at the start or
				// right after a cone was touched; for any other arrival it continues from the
				// current blended estimate.
				if ((_data.Parser.UtmPointSetList[0].Points[_pointCount].Note == "cone") && _touchedCone || _pointCount == 0)
				{
					_currentLocationVector = new UtmConvert.UtmPoint(new UtmConvert.Point(_data.Parser.UtmPointSetList[0].Points[_pointCount].Point.X, _data.Parser.UtmPointSetList[0].Points[_pointCount].Point.Y), _data.Parser.UtmPointSetList[0].Points[_pointCount].Zone, _data.Parser.UtmPointSetList[0].Points[_pointCount].Note, _data.Parser.UtmPointSetList[0].Points[_pointCount].Handle);
					_touchedCone = false;
				} else _currentLocationVector = new UtmConvert.UtmPoint(new UtmConvert.Point(_currentLocation.Point.X, _currentLocation.Point.Y), _data.ConvertUtm.Zone, "", "");
				// A fresh calculator is built from the new starting point for the following steps.
				_vCalc = new VectorCalculator(_currentLocationVector);
				// Set new waypoint in dead reckoning from list of previously measured waypoints
				if (_pointCount + 1 < _data.Parser.UtmPointSetList[0].Points.Count)
				{
					// The index advances only while a next waypoint exists; at the last index
					// _finishedRace is set instead, which makes navigateToWaypoint stop the rover.
					_eventLog.write(DateTime.Now + ": arrived at waypoint " + _pointCount + ", " + _data.Parser.UtmPointSetList[0].Points[_pointCount].Handle + ", " + _data.Parser.UtmPointSetList[0].Points[_pointCount].Note + "\r\n");
					// Marking the odometer here resets distFromPrevWaypoint and so restores a full
					// vector confidence of 12.
					distFromPrevWptMark = _data.Navigation.Data.Meters;
					_pointCount++;
				}
				else // No more waypoints
				{
					_finishedRace = true;
					_eventLog.write(DateTime.Now + ": finished race\r\n");
				}
			}

			// calculate GPS location from data if the GPS position is faithful
			if (_data.Gps.Gga.Data.QualityIndicator > 0)
			{
				// The satellite count becomes the confidence; latitude and longitude are converted
				// to radians and then to UTM easting and northing.
				_gpsPositionConf = _data.Gps.Gga.Data.SatelitesInView;
				_data.ConvertUtm.convertLatLonToUtm(UtmConvert.ConvertDegRad.getRadians(_data.Gps.Gga.Data.LatDeg, _data.Gps.Gga.Data.LatMin, _data.Gps.Gga.Data.NorthOrSouth), UtmConvert.ConvertDegRad.getRadians(_data.Gps.Gga.Data.LonDeg, _data.Gps.Gga.Data.LonMin, _data.Gps.Gga.Data.EastOrWest));
				_currentLocationGps = new UtmConvert.UtmPoint(new UtmConvert.Point(_data.ConvertUtm.Easting, _data.ConvertUtm.Northing), _data.ConvertUtm.Zone, "", "");
			}
			else _gpsPositionConf = 0; // no fix, no faith in the last GPS position
			
			calculateOffsetCompassHeading();

			if (_previousDistance != _data.Navigation.Data.Meters)
			{
				// if the distance traveled has changed, calculate dead reckoning position
				// with the mean of the two headings, across 0/360 when they lie either side of it
				double heading = (_previousHeading + _offsetCompassHeading) / 2;
				// Example: previous 350 and current 10 average to 180 but differ by 340, so the
				// heading becomes (180 + 180) % 360 = 0.
				if (Math.Abs(_previousHeading - _offsetCompassHeading) > 180) heading = (heading + 180) % 360;
				// The step length is the odometer increase since the previous step; the current
				// values are then stored for the next call.
				_currentLocationVector = _vCalc.getPointFromVector(_currentLocationVector, _data.Navigation.Data.Meters - _previousDistance, heading);
				_previousHeading = _offsetCompassHeading;
				_previousDistance = _data.Navigation.Data.Meters;
				distFromPrevWaypoint = _data.Navigation.Data.Meters - distFromPrevWptMark;
			}
			// set current XY point to vector point with wild assumtion GPS follows it
			_currentLocation = new UtmConvert.UtmPoint(new UtmConvert.Point(_currentLocationVector.Point.X, _currentLocationVector.Point.Y), _data.ConvertUtm.Zone, "", "");
			// Correct the current point using a combination of both vector and GPS locations only if the credibility of the GPS is high enough
			if (_gpsPositionConf > GPS_CONF_LIMIT)
			{
				// Vector position confidence function is asimptotic. Goes from 12 to 0. dependent on the distance from the last wayppoint
				vectorPositionConf = (int) (1.0 / (1.0 + (int)distFromPrevWaypoint / 60) * 12);
				// Weighted mean: the GPS weight is satellites minus 6, and the vector weight is
				// vectorPositionConf plus one, because _currentLocation already holds the vector
				// point once. vectorPositionConf divides metres by 60 as integers, so under 60 m
				// it is 12 and from 60 to 119 m it is 6. Example: 9 satellites at 30 m give X =
				// (3·gps + 13·vector) / 16.
				_currentLocation.Point.X = _currentLocation.Point.X + _currentLocationGps.Point.X * (_gpsPositionConf - GPS_CONF_LIMIT) + _currentLocationVector.Point.X * vectorPositionConf;
				_currentLocation.Point.Y = _currentLocation.Point.Y + _currentLocationGps.Point.Y * (_gpsPositionConf - GPS_CONF_LIMIT) + _currentLocationVector.Point.Y * vectorPositionConf;
				_currentLocation.Point.X = _currentLocation.Point.X / ((_gpsPositionConf - GPS_CONF_LIMIT) + (vectorPositionConf + 1));
				_currentLocation.Point.Y = _currentLocation.Point.Y / ((_gpsPositionConf - GPS_CONF_LIMIT) + (vectorPositionConf + 1));
			}
		}

		/// <summary>
		/// Measures the straight-line distance to the target and stores the deltas that
		/// calculateTheta reads next. A cone waypoint inside coneDistanceThreshold starts the
		/// vision stage instead of counting as an arrival. Otherwise any waypoint inside
		/// dummyDistanceThreshold counts as arrived, which updateCurrentLocation handles on the
		/// next update.
		/// </summary>
		private void checkArrivedAtWaypoint()
		{
			// calculate delta for vector
			_xDelta = _data.Parser.UtmPointSetList[0].Points[_pointCount].Point.X - _currentLocation.Point.X;
			_yDelta = _data.Parser.UtmPointSetList[0].Points[_pointCount].Point.Y - _currentLocation.Point.Y;
			_waypointDistance = Math.Sqrt(Math.Pow(_xDelta, 2) + Math.Pow(_yDelta, 2));

			if (_data.Parser.UtmPointSetList[0].Points[_pointCount].Note == "cone" && _waypointDistance <= coneDistanceThreshold)
			{
				prepareToLookForCone();
			}
			else if (_waypointDistance <= dummyDistanceThreshold)
			{
				_arrivedAtWaypoint = true;
			}
		}

		private void navigateToWaypoint()
		{
			if (_finishedRace)//driving through the last waypoint
			{
				// Once the last waypoint is reached, run mode and throttle are forced to 0, and a
				// command is sent only when the reported value differs.
				if (_data.Navigation.Data.RunMode != 0) _data.Navigation.setRunMode(0);
				if (_data.Navigation.Data.ThrottleSetpoint != 0) _data.Navigation.setThrottleSetpoint(0);
			}
			else
			{
				// The order matters: position, then distance, then bearing, then angle error and
				// side, since each step reads fields set by the one before. During cone stages the
				// arrival check is skipped, so prepareToLookForCone is not entered again.
				updateCurrentLocation();
				if (!_lookingForCone) checkArrivedAtWaypoint();
				calculateTheta();
				calculateCrossTrackError();
				determineTurnDirection();
				// Navigation loop -->
				if (_crossTrackError > 0.5 && !_lookingForCone)
				{
					// Only errors above 0.5 degrees, and only outside cone stages, change the
					// steering setpoint here.
					steerToCone();
				}

				if (updateUiEvent != null) updateUiEvent();

				if (_pointCount > 0) LogData();
			}// end of clause to prevent travel beyond the last waypoint
		}

		/// <summary>
		/// Proportional steering toward bearing _theta: the angle error times steeringKp, positive
		/// for left and negative for right, rounded to an integer setpoint. Example: error 20 and
		/// Kp 2 give 40 for left or -40 for right. A "null" direction sends nothing.
		/// </summary>
		private void steerToCone()
		{
			if (_turnDirection == "left")
			{
				steering = _crossTrackError * steeringKp;
				_data.Navigation.setSteeringSetpoint((int)Math.Round(steering, 0));
			}
			else if (_turnDirection == "right")
			{
				steering = -(_crossTrackError * steeringKp);
				_data.Navigation.setSteeringSetpoint((int)Math.Round(steering, 0));
			}
		}

		/// <summary>
		/// Converts the deltas to a bearing from 0 to 360 degrees, counted anticlockwise from the
		/// easting axis. Atan only covers -90 to 90, so the left-hand quadrants add 180 and the
		/// lower right adds 360. Example: xDelta -3 and yDelta 3 give atan(-1) = -45, then 135.
		/// </summary>
		private void calculateTheta()
		{
			// asign theta to 90, 270, or multiple of inverse tangent to the ratio of deltaY to deltaX
			if (_xDelta == 0 && _yDelta > 0) _theta = 90;
			else if (_xDelta == 0 && _yDelta < 0) _theta = 270;
			else
			{
				_theta = UtmConvert.ConvertDegRad.getDegrees(Math.Atan(_yDelta / _xDelta));
				if (_xDelta < 0 && _yDelta > 0) _theta = 180 + _theta;
				else if (_xDelta < 0 && _yDelta < 0) _theta = 180 + _theta;
				else if (_xDelta > 0 && _yDelta < 0) _theta = 360 + _theta;
			}
		}

		/// <summary>
		/// Unsigned smallest angle between bearing and heading, from 0 to 180. Example: theta 10
		/// and heading 350 differ by 340, which gives 20.
		/// </summary>
		private void calculateCrossTrackError()
		{
			// calculate _crossTrackError by the absolute value theta minus offset compass heading
			_crossTrackError = Math.Abs(_theta - _offsetCompassHeading);

			// if this value is greater than 180, subtract 360 degrees from it for a number between -180 and 180
			if (_crossTrackError > 180) _crossTrackError = 360 - _crossTrackError;
		}

		/// <summary>
		/// Left means increasing angle, anticlockwise in this frame; a raw difference of 180 or
		/// more means the shorter way is the other side. Example: theta 10 and heading 350 give
		/// -340, so left. Equal angles give "null".
		/// </summary>
		private void determineTurnDirection()
		{
			calculateOffsetCompassHeading();

			// if offset compass heading is 90 degrees to the right, then the direction to turn becomes clear
			if ((_theta - _offsetCompassHeading) < 0 && Math.Abs(_theta - _offsetCompassHeading) >= 180) _turnDirection = "left";
			else if ((_theta - _offsetCompassHeading) > 0 && Math.Abs(_theta - _offsetCompassHeading) >= 180) _turnDirection = "right";
			else if ((_theta - _offsetCompassHeading) < 0 && Math.Abs(_theta - _offsetCompassHeading) < 180) _turnDirection = "right";
			else if ((_theta - _offsetCompassHeading) > 0 && Math.Abs(_theta - _offsetCompassHeading) < 180) _turnDirection = "left";
			else _turnDirection = "null";
		}

		/// <summary>
		/// Maps the compass reading into theta's frame: compass 0 gives 90, 90 gives 0, 180 gives
		/// 270 and 270 gives 180.
		/// </summary>
		private void calculateOffsetCompassHeading()
		{
			// calculate offsetCompassHeading to be the compass heading of the flat forward side of the rover
			if (_data.Platform.Data.CompassHeadingDouble + 90 <= 180) _offsetCompassHeading = 180 - (_data.Platform.Data.CompassHeadingDouble + 90);
			else _offsetCompassHeading = 360 - (_data.Platform.Data.CompassHeadingDouble - 90);
		}

		/// <summary>
		/// Setting _lookingForCone first makes navigateToWaypoint skip arrival checks and steering
		/// from its next call. lookForCone is attached only after the stop commands and camera
		/// start.
		/// </summary>
		public void prepareToLookForCone()
		{
			_lookingForCone = true;
			_data.Navigation.setRunMode(0);
			_data.Navigation.setThrottleSetpoint(0);
			_data.Vision.initializeCamera();
			_data.Vision.startCamera();
			_eventLog.write(DateTime.Now + ": prepairing to look for cone, distance to cone is " + _waypointDistance.ToString() + " meters\r\n");
			_data.Vision.updateDataEvent += lookForCone;
		}

		// lookForCone is repeatedly used to verify that the vision sysmte has found the cone, then quits
		private void lookForCone()
		{
			// Confirmation needs more than 8 sightings in a row, and any miss resets the streak.
			// After more than 32 updates without confirmation, the search pattern takes over.
			_viewAttempts++;
			if (_data.Vision.Data.ConeAquired)
				_coneViewCount++;
			else _coneViewCount = 0;

			if (_coneViewCount > 8)// see the cone length amount of times in a row to be sure
			{
				_data.Vision.updateDataEvent -= lookForCone;
				_viewAttempts = 0;
				_coneViewCount = 0;
				_data.Platform.redLedOn();
				_eventLog.write(DateTime.Now + ": see cone, saving image\r\n");
				_data.Vision.saveRawImage();
				_data.Navigation.setRunMode(0);
				// The approach runs at minimumSpeed, with touchCone steering on each navigation
				// update.
				_data.Navigation.setThrottleSetpoint(minimumSpeed);
				_data.Navigation.updateDataEvent += touchCone;
			}
			else if (_viewAttempts > 32)
			{
				_data.Vision.updateDataEvent -= lookForCone;
				_viewAttempts = 0;
				elapsedMetersMark = _data.Navigation.Data.Meters;
				_data.Platform.redLedOff();
				_eventLog.write(DateTime.Now + ": can't see cone, executing search pattern\r\n");
				_data.Navigation.setRunMode(2);
				_data.Navigation.setThrottleSetpoint(minimumSpeed);
				_data.Navigation.updateDataEvent += executeConeSearchPattern;
			}
		}

		// touchCone is to be used right before the rover is to be centered on the cone
		private void touchCone()
		{
			// A bumper press ends the cone phase. Setting _touchedCone and _arrivedAtWaypoint
			// makes updateCurrentLocation reseed dead reckoning at the cone waypoint and move to
			// the next one.
			if (_data.Platform.Data.BumperLeft || _data.Platform.Data.BumperRight)
			{
				_data.Navigation.updateDataEvent -= touchCone;// stop the loop
				_data.Navigation.setThrottleSetpoint(0);
				_data.Vision.saveRawImage();
				_data.Platform.redLedOff();
				_eventLog.write(DateTime.Now + ": touched cone\r\n");
				_eventLog.write(DateTime.Now + ": saving image of touched cone\r\n");
				_data.Vision.stopCamera();
				_data.Navigation.setRunMode(2);
				_data.Navigation.setThrottleSetpoint(maximumSpeed);
				_touchedCone = true;
				_arrivedAtWaypoint = true;
				_lookingForCone = false;
			}
			else
			{
				if (_data.Vision.Data.ConeAquired)
				{
					// The vision turn magnitude becomes the steering setpoint directly, and any
					// sighting resets the miss count.
					_data.Navigation.setSteeringSetpoint((int)Math.Round((double)_data.Vision.Data.TurnMagnitude, 0));
					_viewAttempts = 0;
				}
				else // cone is lost
				{
					_viewAttempts++;
					// After more than 4 missed updates the rover stops. After more than 32 it
					// returns to lookForCone with the camera still running.
					if (_viewAttempts > 4) _data.Navigation.setThrottleSetpoint(0);
					if (_viewAttempts > 32)
					{
						_data.Navigation.updateDataEvent -= touchCone;
						_data.Platform.redLedOff();
						_eventLog.write(DateTime.Now + ": lost sight of cone, resuming looking\r\n");
						_viewAttempts = 0;
						_data.Vision.updateDataEvent += lookForCone;
					}
				}
			}
		}

		/// <summary>
		/// A sighting hands back to lookForCone for confirmation. Otherwise the rover steers toward
		/// the waypoint bearing for the first third of _searchDistance and then holds setpoint 63.
		/// Beyond _searchDistance it gives up, marks the waypoint arrived and resumes at
		/// maximumSpeed. Example: with _searchDistance 10, bearing steering lasts to 3.33 m.
		/// </summary>
		private void executeConeSearchPattern()
		{
			if (_data.Vision.Data.ConeAquired)
			{
				_data.Navigation.setThrottleSetpoint(0);
				_data.Navigation.updateDataEvent -= executeConeSearchPattern;
				_data.Platform.redLedOn();
				_eventLog.write(DateTime.Now + ": spotted cone in search pattern resuming approach to cone\r\n");
				_viewAttempts = 0;
				_data.Vision.updateDataEvent += lookForCone;
			}// end of abord execution of pattern to aproach newly spotted cone
			else
			{
				if (_data.Navigation.Data.Meters - elapsedMetersMark > _searchDistance)
				{
					_data.Navigation.updateDataEvent -= executeConeSearchPattern;
					_data.Vision.stopCamera();
					_eventLog.write(DateTime.Now + ": can't see cone, giving up\r\n");
					_lookingForCone = false;
					_arrivedAtWaypoint = true;
					_data.Navigation.setRunMode(2);
					_data.Navigation.setThrottleSetpoint(maximumSpeed);
				}
				if (_data.Navigation.Data.Meters - elapsedMetersMark < _searchDistance/3) 
				{
					steerToCone();
				}
				else
				{
					_data.Navigation.setSteeringSetpoint(63);
				}
			}
		}

		/// <summary>
		/// Writes one row of 49 tab-separated fields in the same order as the header from
		/// printDataLogHeadder, so the two must change together.
		/// </summary>
		private void LogData()
		{
			_dataLog.write(DateTime.Now + "\t"
				+ _pointCount + "\t"
				+ _currentLocationVector.Point.X + "\t"
				+ _currentLocationVector.Point.Y + "\t"
				+ _currentLocationGps.Point.X + "\t"
				+ _currentLocationGps.Point.Y + "\t"
				+ _currentLocation.Point.X + "\t"
				+ _currentLocation.Point.Y + "\t"
				+ _waypointDistance + "\t"
				+ _crossTrackError + "\t"
				+ _turnDirection + "\t"
				+ _theta + "\t"
				+ _data.Navigation.Data.ThrottleSetpoint + "\t"
				+ _data.Platform.Data.SystemBatteryVolts + "\t"
				+ _data.Platform.Data.MicroBatteryVolts + "\t"
				+ _data.Platform.Data.InfraredLeftCm + "\t"
				+ _data.Platform.Data.InfraredRightCm + "\t"
				+ _data.Platform.Data.SonarRangefinderLeftCm + "\t"
				+ _data.Platform.Data.SonarRangefinderCenterCm + "\t"
				+ _data.Platform.Data.SonarRangefinderRightCm + "\t"
				+ _data.Platform.Data.BumperLeft + "\t"
				+ _data.Platform.Data.BumperRight + "\t"
				+ _data.Platform.Data.CompassHeadingDouble + "\t"
				+ _data.Platform.Data.SteeringCalculatedValue + "\t"
				+ _data.Platform.Data.ThrottleCalculatedValue + "\t"
				+ _data.Navigation.Data.XAccGs + "\t"
				+ _data.Navigation.Data.YAccGs + "\t"
				+ _data.Navigation.Data.ZAccGs + "\t"
				+ _data.Navigation.Data.Meters + "\t"
				+ _data.Navigation.Data.SteeringSetpoint + "\t"
				+ _data.Navigation.Data.ThrottleSetpoint + "\t"
				+ _data.Navigation.Data.Steering + "\t"
				+ _data.Navigation.Data.Throttle + "\t"
				+ _data.Gps.Gga.Data.QualityIndicator + "\t"
				+ _data.Gps.Gga.Data.SatelitesInView + "\t"
				+ _data.Gps.Gga.Data.Latitude + "\t"
				+ _data.Gps.Gga.Data.NorthOrSouth + "\t"
				+ _data.Gps.Gga.Data.Longitude + "\t"
				+ _data.Gps.Gga.Data.EastOrWest + "\t"
				+ _data.Gps.Gga.Data.AntennaAltitude + "\t"
				+ _data.Gps.Gga.Data.UnitsOfAntennaAltitude + "\t"
				+ _data.Gps.Gga.Data.GeoidalSeparation + "\t"
				+ _data.Gps.Gga.Data.UnitsOfGeoidalSeperation + "\t"
				+ _data.Gps.Gga.Data.HorizontalDilutionOfPrecision + "\t"
				+ _data.Gps.Gga.Data.Time + "\t"
				+ _data.Gps.Rmc.Data.SpeedOverGround + "\t"
				+ _data.Gps.Rmc.Data.TrackMadeGood + "\t"
				+ _data.Gps.Rmc.Data.MagneticVariation + "\t"
				+ _data.Gps.Rmc.Data.EastOrWestM + "\r\n");
		}

		private void printDataLogHeadder()
		{
			_dataLog.write("Date Time\tPoint Count\tCurrent Location Vector X\tCurrent Location Vector Y\tCurrent Location GPS X\tCurrent Location GPS Y\tCurrent Location X\tCurrent Location Y\tWaypoint Distance\tCross Track Error\tTurn Direction\tTheta\tThrottle Setpoint\tSystem Battery (V)\tPlatform Battery (V)\tInfrared Left(cm)\tInfrared Right (cm)\tSonar Left (cm)\tSonar Center (cm)\tSonar Right (cm)\tBumper Left\tBumper Right\tCompass Heading (Deg)\tSteering Calculated Value\tThrottle Calculated Value\tX Axis Acc (G)\tY Axis Acc (G)\tZ Axis Acc (G)\tMeters\tSteering Setpoint\tThrottle Setpoint\tSteering Actual Value\tThrottle Actual Value\tGPS Quality Indicator\tSatellites in View\tLatitude\tNorth or South\tLongitude\tEast or West\tAntenna Altitude\tUnits of Antenna Altitude\tGeoidal Separation\tUnits of Geoidal Separation\tHorizontal Dilution of Precision\tGPS Time\tSpeed over Ground (knots)\tTrack Made Good\tMagnetic Variation\tEast or West Meters\r\n");
		}
	}
}
