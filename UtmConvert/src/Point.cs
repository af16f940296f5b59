namespace UtmConvert
{
    /// <summary>
    /// A UTM coordinate in metres: X is the easting, Y the northing.
    /// </summary>
    public class Point
    {
        private double _x;
        private double _y;

        public Point(double x, double y)
        {
            _x = x;
            _y = y;
        }

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }
    }
}
