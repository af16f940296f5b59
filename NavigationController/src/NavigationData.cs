/*
 * Holds the latest readings parsed from the navigation controller and converts raw values to
 * units: accelerometer counts to g, encoder counts to meters, and servo pulse widths to signed
 * steps around a zero pulse. The EncoderCounts and pulse-duration setters compute their derived
 * values when assigned, so Meters, Steering and Throttle reflect the last raw value set.
 * Setpoints, run mode, the dead-man flag and status are kept exactly as given.
 */
using System;

namespace NavigationController{

    public class NavigationData {

        public const double AD_MULTIPLIER = 0.000050403225806451610483870967741935;
        public const double RESISTOR_DIVIDER = 1/11d;
        public const double ACCELEROMETER_NULL = 1.66;
        public const double V_PER_G = 0.333;

        public const double X_OFFSET = 0.08;
        public const double Y_OFFSET = -0.06;
        public const double Z_OFFSET = 0.01;

        private string _error = "";
        private string _navigationBuffer = "";

        

        private int _xAcc = 0;
        private int _yAcc = 0;
        private int _zAcc = 0;

        private long _encoderCounts = 0;
        private short _deltaEncoderCounts = 0;
        private double _meters = 0;

        private int _steeringPulseDuration = 0;
        private int _throttlePulseDuration = 0;

        private int _throttle = 0;
        private int _steering = 0;

        private const int STEERING_ZERO = 1406;
        private const int THROTTLE_ZERO = 1501;

        private int _steeringSetpoint = 0;
        private int _throttleSetpoint = 0;

        private int _runMode = 0;

        /// <summary>
        /// Starts true and is later set by the parser from the controller's 'o' field.
        /// </summary>
        private bool _deadMan = true;

        /// <summary>
        /// Stays at this text until setStatus is called.
        /// </summary>
        private string _status = "not initialized";

        /// <summary>
        /// Replaced by the constructor argument, and used to divide encoder counts in the
        /// EncoderCounts setter.
        /// </summary>
        public readonly double COUNTS_PER_METER = 1000;

        public NavigationData(double countsPerMeter) {
            COUNTS_PER_METER = countsPerMeter;
        }
        
        public string Error{
            get {
                return _error;
            }
        }

        public string NavigationBuffer {
            get {
                return _navigationBuffer;
            }
            set {
                _navigationBuffer = value;
            }
        }

        /// <summary>
        /// Scales the raw reading, subtracts the null voltage, divides by volts per g and adds the
        /// axis offset. A reading of 0 gives -1.66/0.333 ≈ -4.985 g before the offset, and a
        /// reading near 32934 gives 0 g plus the offset.
        /// </summary>
        public double getRealAcc(double acc,double offset) {

            return ((AD_MULTIPLIER*acc-ACCELEROMETER_NULL)/V_PER_G) + offset;
        }

        public int XAcc {
            get {
                return _xAcc;
            }
            set {
                _xAcc = value;
                
            }
        }

        public int YAcc {
            get {
                return _yAcc;
            }
            set {
                _yAcc = value;
            }
        }

        public int ZAcc {
            get {
                return _zAcc;
            }
            set {
                _zAcc = value;
            }
        }

        /// <summary>
        /// Computed on each read from the stored raw X count, so it changes only when XAcc is set.
        /// </summary>
        public double XAccGs{
            get {
                return getRealAcc(_xAcc, X_OFFSET);
            }
        }

        public double YAccGs {
            get {
                return getRealAcc(_yAcc, Y_OFFSET);
            }
        }

        public double ZAccGs{
            get {
                return getRealAcc(_zAcc, Z_OFFSET);
            }
        }

        public long EncoderCounts {
            get {
                return _encoderCounts;
            }
            set {

                // Meters is recomputed here, so 2500 counts at 1000 counts per meter gives 2.5. A
                // value written through Meters lasts only until the next count is set.
                _encoderCounts = value;
                _meters = _encoderCounts / COUNTS_PER_METER;
                

            }
        }

        public short DeltaEncoderCounts{

            get{
                return _deltaEncoderCounts;
            }
            set{
                _deltaEncoderCounts = value;
            }

        }




        public double Meters {
            get {
                return _meters;
            }
            set {
                _meters = value;
            }
        }

        public int SteeringPulseDuration {
            get {
                return _steeringPulseDuration;
            }
            set {
                _steeringPulseDuration = value;

                // Subtracting the zero pulse makes the result signed: a 1500 pulse gives 94, which
                // convertPulseToByte turns into 30.
                _steering = convertPulseToByte(value - STEERING_ZERO);
                
            }
        }

        public int ThrottlePulseDuration {
            get {
                return _throttlePulseDuration;
            }
            set {
                _throttlePulseDuration = value;

                // With the throttle zero of 1501, a 1600 pulse gives 99 and then 32.
                _throttle = convertPulseToByte(value - THROTTLE_ZERO);
                
            }
        }

        /// <summary>
        /// Divides by 3.19 in floating point and rounds up with Math.Ceiling, so positive widths
        /// round away from zero and negative ones toward it: -106 gives -33.23 and then -33.
        /// </summary>
        private int convertPulseToByte(int pulse_width) {

            return (int)Math.Ceiling(pulse_width / 3.19);

        }

        public int Throttle {
            get {
                return _throttle;
            }
        }

        public int Steering {
            get {
                return _steering;
            }
        }

        public int SteeringSetpoint{
            get{
                return _steeringSetpoint;
            }
            set{
                _steeringSetpoint = value;
            }
        }

        public int ThrottleSetpoint {
            get {
                return _throttleSetpoint;
            }
            set {
                _throttleSetpoint = value;
            }
        }

        public int RunMode {
            get {
                return _runMode;
            }
            set {
                _runMode = value;
            }
        }

        public bool DeadMan {
            get {
                return _deadMan;
            }
            set {
                _deadMan = value;
            }
        }

        public void setStatus(string status) {
            _status = status;
        }

        public string Status{
            get{
                return _status;
            }
        }

        
    }
}
