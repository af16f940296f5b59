/*
 * Converts angles between degrees and radians, and turns GPS degree-and-minute text with a
 * hemisphere letter into signed radians.
 */
using System;
using System.Globalization;

namespace UtmConvert
{
    public static class ConvertDegRad
    {
        public static double getRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        /// <summary>
        /// Degrees and minutes as the GPS gives them ("48", "07.038"); south and west are negative.
        /// </summary>
        public static double getRadians(string degrees, string minutes, char hemisphere)
        {
            // Both parts parse with the invariant culture, so the decimal mark is always a dot;
            // "48" and "07.038" give 48 + 7.038 / 60 = 48.1173 degrees.
            double angle = double.Parse(degrees, CultureInfo.InvariantCulture)
                + double.Parse(minutes, CultureInfo.InvariantCulture) / 60.0;

            if (hemisphere == 'S' || hemisphere == 'W')
                angle = -angle;

            return getRadians(angle);
        }

        public static double getDegrees(double radians)
        {
            return radians * 180.0 / Math.PI;
        }
    }
}
