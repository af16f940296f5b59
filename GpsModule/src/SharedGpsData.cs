/*
 * Holds the fields that GGA and RMC sentences share: raw sentence text, time, latitude and
 * longitude as strings with their hemisphere letters, and a checksum. Latitude and longitude stay
 * in the sentence's degree-and-minute text form; LatDeg, LatMin, LonDeg and LonMin split that text
 * at the two digits before the dot.
 */
using System;
using System.Collections.Generic;

namespace GpsModule
{
    public class SharedGpsData
    {
        protected string _latitude = "";
        protected char _northOrSouth = 'N';
        protected string _longitude = "";
        protected char _eastOrWest = 'W';
        /// <summary>
        /// Stays at DateTime's default until setTime is called.
        /// </summary>
        protected DateTime _time;
        protected int _checksum = 0;
        protected string _sentence;

        public string Sentance
        {
            get { return _sentence; }
        }

        public void setSentance(string sentence)
        {
            _sentence = sentence;
        }
        
        public DateTime Time
        {
            get { return _time; }
        }

        public void setTime(DateTime time)
        {
            _time = time;
        }
        
        public string Latitude
        {
            get { return _latitude; }
        }

        public void setLatitude(string latitude)
        {
            _latitude = latitude;
        }

        public char NorthOrSouth
        {
            get { return _northOrSouth; }
        }

        public void setNorthOrSouth(char northOrSouth)
        {
            _northOrSouth = northOrSouth;
        }

        public string Longitude
        {
            get { return _longitude; }
        }

        public void setLongitude(string longitude)
        {
            _longitude = longitude;
        }

        public char EastOrWest
        {
            get { return _eastOrWest; }
        }

        public void setEastOrWest(char eastOrWest)
        {
            _eastOrWest = eastOrWest;
        }

        public int Checksum
        {
            get
            {
                return  _checksum;
            }
        }


        public void setChecksum(int checksum)
        {
            _checksum = checksum;
        }

        /// <summary>
        /// Keeps the digits before the minutes, which are the two digits before the dot: "4807.038"
        /// gives "48" and "01131.000" gives "011". With no dot, as in the default empty value, the
        /// index goes negative and Remove throws.
        /// </summary>
        private string getDeg(string l)
        {
              return l.Remove(l.IndexOf(".")-2, l.Length-(l.IndexOf(".")-2));
          }

        /// <summary>
        /// Returns the minutes from two digits before the dot to the end, so "4807.038" gives
        /// "07.038"; with no dot it throws just like getDeg.
        /// </summary>
        private string getMin(string l)
      {
           return l.Substring(l.IndexOf(".")-2, l.Length-(l.IndexOf(".")-2));
       }



        public string LatDeg
        {
            get { return getDeg(_latitude); }
        }

        public string LatMin
        {
            get { return getMin(_latitude); }
        }

        public string LonDeg
        {
            get { return getDeg(_longitude); }
        }

        public string LonMin
        {
            get { return getMin(_longitude); }
        }
    }

}
