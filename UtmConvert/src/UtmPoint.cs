namespace UtmConvert
{
    /// <summary>
    /// A waypoint: its UTM coordinate, its zone, a note such as "dummy" or "cone", and a handle
    /// that names it.
    /// </summary>
    public class UtmPoint
    {
        private Point _point;
        private string _zone;
        private string _note;
        private string _handle;

        public UtmPoint()
            : this(new Point(0, 0), "", "", "")
        {
        }

        public UtmPoint(Point point, string zone, string note, string handle)
        {
            _point = point;
            _zone = zone;
            _note = note;
            _handle = handle;
        }

        public Point Point
        {
            get { return _point; }
            set { _point = value; }
        }

        public string Zone
        {
            get { return _zone; }
            set { _zone = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public string Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
    }
}
