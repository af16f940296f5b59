/*
 * Holds the latest sensor readings and switch states reported by the platform controller, together
 * with values derived from them. Each raw numeric setter stores its reading and at once recomputes
 * the matching converted value: compass degrees, battery volts, infrared centimetres or sonar
 * centimetres. The converted properties are therefore read-only and change only through their raw
 * counterparts. Boolean and calculated values are stored as given, except the two LED flags, which
 * store the inverse of what they are set to. A status string and the last raw serial buffer are
 * kept for display through their setter methods.
 */
using System;
using RS232Port;

namespace PlatformController
{
    public class PlatformData
    {
        /*
         * AD_MULTIPLIER converts an ADC reading to volts,
         * DIVIDOR_RATIO is the ratio of the battery voltage divider.
         */
        private const double AD_MULTIPLIER = 5.040322580645161e-05;
        private const double DIVIDOR_RATIO = 0.15455840455840456;
        // Cubic coefitians to the Polynomial for converting
        // raw volatage to cm
        private const double A = -26.13019157;
        private const double B = 153.7504349;
        private const double C = -312.5940834;
        private const double D = 250.6868629;
        //Constant to covert the sonar pulses to 
        // centimeters.
        private const double CM_PER_US = 0.0343;

        /// <summary>
        /// Declination in degrees, added to every heading in getRealCompassHeading. It is fixed at
        /// construction.
        /// </summary>
        public readonly double MAGNETIC_DECLINATION;

        private int _compassHeading = 0;
        private Double _compassHeadingDouble = 0.0;
        private int _systemBatteryRaw = 0;
        private int _microBatteryRaw = 0;
        private double _systemBatteryVolts = 0.0;
        private double _microBatteryVolts = 0.0;
        /// <summary>
        /// Scratch field holding the voltage computed in convertAdcToCm. Each infrared conversion
        /// overwrites it.
        /// </summary>
        private double x = 0.0;
        private int _infraredLeftRaw = 0;
        private int _infraredRightRaw = 0;
        private double _infraredLeftCm = 0.0;
        private double _infraredRightCm = 0.0;
        private int _sonarRangefinderLeft = 0;
        private int _sonarRangefinderCenter = 0;
        private int _sonarRangefinderRight = 0;
        private double _sonarRangefinderLeftCm = 0.0;
        private double _sonarRangefinderCenterCm = 0.0;
        private double _sonarRangefinderRightCm = 0.0;

        private bool _bumperLeft = false;
        private bool _bumperRight = false;
        private bool _resetSwitch = false;
        private bool _radioControlModeSwitch = false;
        private bool _redLedValue = false;
        private bool _greenLedValue = false;
        private int _steeringCalculatedValue = 0;
        private int _throttleCalculatedValue = 0;
        private bool _autoAvoiding = false;

        /// <summary>
        /// Shown as the status until setStatus is called, for example when the controller reports
        /// plat_init.
        /// </summary>
        private String _status = "not initialized";
        private String _platformBuffer = "";

        public PlatformData(double magDec)
        {
            MAGNETIC_DECLINATION = magDec;
        }

        public int CompassHeading
        {
            get { return _compassHeading; }

            set
            {
                _compassHeading = value;
                // Raw and converted headings are always written together, so CompassHeadingDouble
                // cannot fall out of step with CompassHeading.
                _compassHeadingDouble = getRealCompassHeading(value);
            }
        }

        public Double CompassHeadingDouble
        {
            get { return _compassHeadingDouble; }
        }

        /* This functions converts the known, constant magnetic field to the heading relative the local magnetic field
         * and then takes into account the difference between the local magnetic field which the compass is constantly measuring and the actual
         * compass heading using magnetic declination.
         */
        public double getRealCompassHeading(Double heading)
        {
            // The raw reading is divided by 100 before declination is added, so 35000 becomes
            // 350.0.
            heading /= 100.0;
            heading += MAGNETIC_DECLINATION;
            /* make sure that the heading is between 0-359.99999. If its not, make it so*/
            if (heading >= 360.0)
            {
                // Only one wrap is applied in each direction. For example, 350.0 plus a
                // declination of 12 gives 362, which is returned as 2. Inputs whose sum falls
                // outside -360 to 720 would stay out of range.
                heading = heading - 360;
            }

            if (heading < 0.0)
            {
                // A negative sum is shifted up by 360. For example, a heading of 1.0 with a
                // declination of -5 gives -4, which is returned as 356.
                heading = 360.0 + heading;
            }
            
            return heading;
        }

        public int SystemBatteryRaw
        {
            get { return _systemBatteryRaw; }
            set 
            { 
                _systemBatteryRaw = value;
                // Both batteries share convertAdcToVolts, so they differ only in which raw reading
                // is supplied.
                _systemBatteryVolts = convertAdcToVolts(value);
            }
        }

        public int MicroBatteryRaw
        {
            get { return _microBatteryRaw; }
            set 
            { 
                _microBatteryRaw = value;
                _microBatteryVolts = convertAdcToVolts(value);
            }
        }

        private double convertAdcToVolts(int adc_reading)
        {
            // The ADC count is scaled to volts at the pin, then divided by the divider ratio to
            // get the battery voltage. A reading of 10000 gives about 0.504 V at the pin and about
            // 3.26 V at the battery.
            return (adc_reading * AD_MULTIPLIER) / DIVIDOR_RATIO;
        }

        public double SystemBatteryVolts
        {
            get { return _systemBatteryVolts; }
        }

        public double MicroBatteryVolts
        {
            get { return _microBatteryVolts; }
        }


        public int InfraredLeftRaw { 
            get{return _infraredLeftRaw;}
            set
            {
                _infraredLeftRaw = value;
               // The left and right sensors use the same curve, so a raw value maps to the same
               // distance on either side.
               _infraredLeftCm = convertAdcToCm(value);
            }
        }

        public int InfraredRightRaw
        {
            get { return _infraredRightRaw; }
            set
            {
                _infraredRightRaw = value;
                _infraredRightCm = convertAdcToCm(value);
            }
        }

        private double convertAdcToCm(int adc_reading)
        {
            // The same ADC scale as the battery conversion is used, and then the cubic A·x³ + B·x²
            // + C·x + D is evaluated on that voltage. The result is not clamped, so readings
            // outside the fitted range give whatever the polynomial yields, including negative
            // distances.
            x = adc_reading * AD_MULTIPLIER;
            return (A * Math.Pow(x, 3) + B * Math.Pow(x, 2) + C * x + D);
        }

        public double InfraredLeftCm { get { return _infraredLeftCm; } }

        public double InfraredRightCm { get { return _infraredRightCm; } }


        public int SonarRangefinderLeft {
            get { return _sonarRangefinderLeft; }
            set
            {
                _sonarRangefinderLeft = value;
                _sonarRangefinderLeftCm = convertPulseToCm(value);
            }
        }

        public int SonarRangefinderCenter
        {
            get { return _sonarRangefinderCenter; }
            set
            {
                _sonarRangefinderCenter = value;
                _sonarRangefinderCenterCm = convertPulseToCm(value);
            }
        }

        public int SonarRangefinderRight
        {
            get { return _sonarRangefinderRight; }
            set
            {
                _sonarRangefinderRight = value;
                _sonarRangefinderRightCm = convertPulseToCm(value);
            }
        }

        private double convertPulseToCm(int pulse_duration)
        {
            // pulse_duration / 2 is integer division, so an odd duration loses half a microsecond.
            // For example, 583 becomes 291, and 291 × 0.0343 gives about 9.98 cm. Halving accounts
            // for the echo's round trip.
            return ((pulse_duration / 2) * CM_PER_US);
        }

        public double SonarRangefinderLeftCm { get { return _sonarRangefinderLeftCm; }}

        public double SonarRangefinderCenterCm { get { return _sonarRangefinderCenterCm; }}

        public double SonarRangefinderRightCm { get { return _sonarRangefinderRightCm; }}

        public bool BumperLeft
        {
            get { return _bumperLeft; }
            set { _bumperLeft = value; }
        }

        public bool BumperRight
        {
            get { return _bumperRight; }
            set { _bumperRight = value; }
        }

        public bool ResetSwitch
        {
            get { return _resetSwitch; }
            set { _resetSwitch = value; }
        }

        public bool RadioControlModeSwitch
        {
            get { return _radioControlModeSwitch; }
            set { _radioControlModeSwitch = value; }
        }

        public bool RedLedValue
        {
            get { return _redLedValue; }
            // The stored flag is the inverse of the assigned value. The parser assigns (field ==
            // "0"), so a field of "0" stores false and any other field stores true. GreenLedValue
            // behaves the same way.
            set { _redLedValue = !value; }
        }

        public bool GreenLedValue
        {
            get { return _greenLedValue; }
            set { _greenLedValue = !value; }
        }

        public int SteeringCalculatedValue
        {
            get { return _steeringCalculatedValue; }
            set { _steeringCalculatedValue = value; }
        }

        public int ThrottleCalculatedValue
        {
            get { return _throttleCalculatedValue; }
            set { _throttleCalculatedValue = value; }
        }

        public bool AutoAvoiding
        {
            get { return _autoAvoiding; }
            set { _autoAvoiding = value; }
        }

        /// <summary>
        /// Status is changed only through this method, not a property setter.
        /// </summary>
        public void setStatus(String status)
        {
            _status = status;
        }

        public String Status
        {
            get { return _status; }
        }

        /// <summary>
        /// Receives the whole incoming text before any trimming, so PlatformBuffer can include an
        /// unfinished trailing field.
        /// </summary>
        public void setBuffer(String buffer)
        {
            _platformBuffer = buffer;
        }

        public String PlatformBuffer
        {
            get { return _platformBuffer; }
        }


    }
}
