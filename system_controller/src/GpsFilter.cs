/*
 * Holds a single UtmPoint, built in the constructor from the starting location and zone, and
 * exposes it read-only through GoodGpsPoint.
 */
using UtmConvert;
using GpsModule;

namespace system_controller
{
    class GpsFilter
    {
        private UtmPoint _goodGpsPoint;

        private GpsFilter(Point initialLocation, string zone, double altitude)
        {
            _goodGpsPoint = new UtmPoint(initialLocation, zone, "gps filter waypoint", "dummy");
        }

        public void filterData(Point presentLocation, string zone, double altitude)
        {
        }

        public UtmPoint GoodGpsPoint
        {
            get { return _goodGpsPoint; }
        }
    }
}
