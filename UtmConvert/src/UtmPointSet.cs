using System.Collections.Generic;

namespace UtmConvert
{
    /// <summary>
    /// A named list of points; the name is the file it is read from and written to, less ".xml".
    /// </summary>
    public class UtmPointSet
    {
        private string _name;
        private List<UtmPoint> _points;
        private string _datum;

        public UtmPointSet(string name, List<UtmPoint> points, string datum)
        {
            _name = name;
            _points = points;
            _datum = datum;
        }

        public string Name
        {
            get { return _name; }
        }

        public List<UtmPoint> Points
        {
            get { return _points; }
        }

        public string Datum
        {
            get { return _datum; }
        }
    }
}
