/*
 * Checks the UtmConvert library on four tasks. It converts latitude and longitude to a UTM zone,
 * easting and northing, writes a point set to XML and reads it back, and reads lat-lon XML points
 * and GPX waypoints. It also checks that bad input is reported through updateErrorEvent. The
 * parser keeps each set it reads in UtmPointSetList, in the order read, and each read point comes
 * back already in UTM.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UtmConvert;
using Xunit;

namespace Tests
{
    public class UtmConvertTests
    {
        [Fact]
        public void latitudeAndLongitudeConvertToUtm()
        {
            ConvertLatLonUtm convert = new ConvertLatLonUtm();

            convert.convertLatLonToUtm(ConvertDegRad.getRadians(48.1173), ConvertDegRad.getRadians(11.516666667));
            Assert.Equal("32U", convert.Zone);
            Assert.Equal(687299.575, convert.Easting, 2);
            Assert.Equal(5332401.246, convert.Northing, 2);

            // Degree and minute strings: 44° 01.296' is 44.0216 and 123° 08.418' W is 123.1403
            // west. This is the same point that the lat-lon XML test expects at easting
            // 488755.654.
            convert.convertLatLonToUtm(ConvertDegRad.getRadians("44", "01.296", 'N'), ConvertDegRad.getRadians("123", "08.418", 'W'));
            Assert.Equal("10T", convert.Zone);
            Assert.Equal(488755.654, convert.Easting, 2);
            Assert.Equal(4874281.477, convert.Northing, 2);

            // A southern latitude, 33° 51.408' S, which falls in band H of zone 56.
            convert.convertLatLonToUtm(ConvertDegRad.getRadians("33", "51.408", 'S'), ConvertDegRad.getRadians(151.2153));
            Assert.Equal("56H", convert.Zone);
            Assert.Equal(334900.570, convert.Easting, 2);
            Assert.Equal(6252288.753, convert.Northing, 2);
        }

        [Fact]
        public void pointSetsAreWrittenAndReadBack()
        {
            string name = Path.Combine(Path.GetTempPath(), "points" + Guid.NewGuid());
            List<UtmPoint> points = new List<UtmPoint>();
            points.Add(new UtmPoint(new UtmConvert.Point(488790.5, 4874850.25), "10T", "dummy", "first"));
            points.Add(new UtmPoint(new UtmConvert.Point(488840, 4874805), "10T", "cone", "second"));
            // The file written is name + ".xml", which is the file read back below.
            new Printer().writeUtmXmlFile(new List<UtmPointSet> { new UtmPointSet(name, points, "WGS84") });

            XmlParser parser = new XmlParser();
            parser.readFile(name + ".xml");
            parser.Parse("ddd_dd");

            UtmPointSet set = parser.UtmPointSetList[0];
            Assert.Equal(name, set.Name);
            Assert.Equal(2, set.Points.Count);
            Assert.Equal(4874850.25, set.Points[0].Point.Y);
            Assert.Equal("dummy", set.Points[0].Note);
            Assert.Equal("second", set.Points[1].Handle);
            File.Delete(name + ".xml");
        }

        [Fact]
        public void latLonPointsAndGpxWaypointsAreConvertedToUtm()
        {
            string xml = Path.GetTempFileName();
            File.WriteAllText(xml, "<utmPointSet datum=\"WGS84\"><point note=\"cone\" handle=\"c\" lat=\"44.0216\" lon=\"-123.1403\" /></utmPointSet>");
            string gpx = Path.GetTempFileName();
            File.WriteAllText(gpx, "<gpx xmlns=\"http://www.topografix.com/GPX/1/1\"><wpt lat=\"48.1173\" lon=\"11.516666667\"><name>start</name><desc>dummy</desc></wpt>"
                + "<wpt lat=\"44.0216\" lon=\"-123.1403\"><name>end</name></wpt></gpx>");

            XmlParser parser = new XmlParser();
            parser.readFile(xml);
            parser.Parse("ddd_dd");
            // A second read adds the GPX waypoints as set 1, after the XML set at index 0.
            parser.readFile(gpx);
            parser.parseGPX();

            UtmPoint cone = parser.UtmPointSetList[0].Points[0];
            Assert.Equal("10T", cone.Zone);
            Assert.Equal(488755.654, cone.Point.X, 2);
            List<UtmPoint> waypoints = parser.UtmPointSetList[1].Points;
            Assert.Equal(2, waypoints.Count);
            Assert.Equal("32U", waypoints[0].Zone);
            Assert.Equal(5332401.246, waypoints[0].Point.Y, 2);
            Assert.Equal("start", waypoints[0].Handle);
            Assert.Equal("dummy", waypoints[0].Note);
            // The second wpt has no desc, so its note is empty.
            Assert.Equal("", waypoints[1].Note);
        }

        [Fact]
        public void unknownFormatMissingFileAndBadXmlAreReported()
        {
            List<Exception> errors = new List<Exception>();
            XmlParser parser = new XmlParser();
            parser.updateErrorEvent += e => errors.Add(e);
            string bad = Path.GetTempFileName();
            File.WriteAllText(bad, "<utmPointSet><point");

            // The truncated XML, the missing folder and the unknown "ddd_mm_ss" format each raise
            // one reported error, in that order, and no set is kept.
            parser.readFile(bad);
            parser.readFile("/nonexistent/waypoints.xml");
            parser.Parse("ddd_mm_ss");

            Assert.Equal(3, errors.Count);
            Assert.IsType<XmlException>(errors[0]);
            Assert.IsType<DirectoryNotFoundException>(errors[1]);
            Assert.IsType<FormatException>(errors[2]);
            Assert.Empty(parser.UtmPointSetList);
        }
    }
}
