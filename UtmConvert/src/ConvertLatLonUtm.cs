/*
 * Projects a latitude and longitude, both in radians, onto a UTM easting and northing in metres
 * and a zone string such as "32U". One call of convertLatLonToUtm sets all three results, and the
 * properties only read them; each call overwrites the previous results.
 */
using System;

namespace UtmConvert
{
    /// <summary>
    /// Latitude and longitude to UTM on the WGS84 ellipsoid, with the transverse Mercator series.
    /// </summary>
    public class ConvertLatLonUtm
    {
        private const double A = 6378137.0;
        private const double F = 1 / 298.257223563;
        private const double K0 = 0.9996;
        private const double FALSE_EASTING = 500000.0;
        private const double FALSE_NORTHING_SOUTH = 10000000.0;
        private const string BANDS = "CDEFGHJKLMNPQRSTUVWXX";

        private double _easting;
        private double _northing;
        private string _zone = "";

        public double Easting
        {
            get { return _easting; }
        }

        public double Northing
        {
            get { return _northing; }
        }

        public string Zone
        {
            get { return _zone; }
        }

        public void convertLatLonToUtm(double latitude, double longitude)
        {
            double latDeg = ConvertDegRad.getDegrees(latitude);
            double lonDeg = ConvertDegRad.getDegrees(longitude);
            // Zones are six degrees wide, counted from 180° west: longitude 11.5° gives
            // floor(191.5 / 6) + 1 = 32, with central meridian 31 * 6 - 180 + 3 = 9°.
            int zoneNumber = (int)Math.Floor((lonDeg + 180.0) / 6.0) + 1;
            double centralMeridian = ConvertDegRad.getRadians((zoneNumber - 1) * 6 - 180 + 3);

            double e2 = F * (2 - F);
            double ep2 = e2 / (1 - e2);
            double n = A / Math.Sqrt(1 - e2 * Math.Pow(Math.Sin(latitude), 2));
            double t = Math.Pow(Math.Tan(latitude), 2);
            double c = ep2 * Math.Pow(Math.Cos(latitude), 2);
            double a = Math.Cos(latitude) * (longitude - centralMeridian);
            // Length of the meridian arc from the equator to this latitude, in metres, before the
            // K0 scale is applied.
            double m = A * ((1 - e2 / 4 - 3 * e2 * e2 / 64 - 5 * e2 * e2 * e2 / 256) * latitude
                - (3 * e2 / 8 + 3 * e2 * e2 / 32 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(2 * latitude)
                + (15 * e2 * e2 / 256 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(4 * latitude)
                - (35 * e2 * e2 * e2 / 3072) * Math.Sin(6 * latitude));

            _easting = K0 * n * (a + (1 - t + c) * Math.Pow(a, 3) / 6
                + (5 - 18 * t + t * t + 72 * c - 58 * ep2) * Math.Pow(a, 5) / 120) + FALSE_EASTING;
            _northing = K0 * (m + n * Math.Tan(latitude) * (a * a / 2
                + (5 - t + 9 * c + 4 * c * c) * Math.Pow(a, 4) / 24
                + (61 - 58 * t + t * t + 600 * c - 330 * ep2) * Math.Pow(a, 6) / 720));
            // Southern latitudes get a negative arc length, and the offset keeps their northings
            // positive.
            if (latDeg < 0)
                _northing += FALSE_NORTHING_SOUTH;

            // Bands are eight degrees tall, counted from 80° south, and clamped to the letter
            // string: 48.1173° gives floor(128.1173 / 8) = 16, the letter U; the doubled X gives X
            // from 80° to 84° north as well.
            int band = (int)Math.Floor((latDeg + 80.0) / 8.0);
            _zone = zoneNumber.ToString() + BANDS[Math.Max(0, Math.Min(band, BANDS.Length - 1))];
        }
    }
}
