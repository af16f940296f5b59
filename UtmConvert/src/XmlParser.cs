/*
 * Loads one XML file at a time and turns its points into named UTM point sets, which pile up in
 * UtmPointSetList. Callers must call readFile first, then Parse or parseGPX; both do nothing when
 * the last load failed. Every point given in latitude and longitude goes through a single shared
 * ConvertLatLonUtm. Any exception is caught and passed to updateErrorEvent rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace UtmConvert
{
    /// <summary>
    /// Reads point sets: the UTM point-set XML that Printer writes, and GPX waypoints. Each set is
    /// named after its file, less the extension. Errors go to updateErrorEvent.
    /// </summary>
    public class XmlParser
    {
        public delegate void updateErrorEventHandler(Exception error);
        /// <summary>
        /// With no subscriber, updateError drops the exception, so failures go unseen.
        /// </summary>
        public event updateErrorEventHandler updateErrorEvent;

        private XmlDocument _document;
        private string _name;
        /// <summary>
        /// Sets from every parsed file accumulate here and are never cleared by this class.
        /// </summary>
        private List<UtmPointSet> _utmPointSetList = new List<UtmPointSet>();
        private ConvertLatLonUtm _convert = new ConvertLatLonUtm();

        public List<UtmPointSet> UtmPointSetList
        {
            get { return _utmPointSetList; }
        }

        public void readFile(string path)
        {
            try
            {
                _document = new XmlDocument();
                using (FileStream stream = File.OpenRead(path))
                    _document.Load(stream);
                // Only the extension is removed and the folder stays, e.g. "/data/run1.xml" gives
                // "/data/run1".
                _name = path.Remove(path.Length - Path.GetExtension(path).Length);
            }
            catch (Exception e)
            {
                // Nulling the document makes a following Parse or parseGPX return quietly instead
                // of reading a stale file.
                _document = null;
                updateError(e);
            }
        }

        /// <summary>
        /// Reads the point set; a point has x and y in metres, or lat and lon in the given degree
        /// format ("ddd_dd": decimal degrees).
        /// </summary>
        public void Parse(string format)
        {
            // The format is checked before the document, so a bad format is reported even when no
            // file is loaded.
            if (format != "ddd_dd")
            {
                updateError(new FormatException("unknown degree format: " + format));
                return;
            }
            if (_document == null)
                return;

            try
            {
                List<UtmPoint> points = new List<UtmPoint>();
                // Points are found at any depth. A point with x but no y fails on the empty
                // string, which aborts the whole file.
                foreach (XmlElement p in _document.DocumentElement.GetElementsByTagName("point"))
                {
                    if (p.HasAttribute("x"))
                        points.Add(new UtmPoint(new Point(XmlConvert.ToDouble(p.GetAttribute("x")), XmlConvert.ToDouble(p.GetAttribute("y"))),
                            p.GetAttribute("zone"), p.GetAttribute("note"), p.GetAttribute("handle")));
                    else
                        points.Add(convert(p.GetAttribute("lat"), p.GetAttribute("lon"), p.GetAttribute("note"), p.GetAttribute("handle")));
                }
                // The set is added only after every point has parsed, so one bad point leaves no
                // set at all.
                _utmPointSetList.Add(new UtmPointSet(_name, points, _document.DocumentElement.GetAttribute("datum")));
            }
            catch (Exception e)
            {
                updateError(e);
            }
        }

        /// <summary>
        /// Reads a GPX file's waypoints into one set.
        /// </summary>
        public void parseGPX()
        {
            if (_document == null)
                return;

            try
            {
                List<UtmPoint> points = new List<UtmPoint>();
                foreach (XmlElement w in _document.GetElementsByTagName("wpt"))
                    points.Add(convert(w.GetAttribute("lat"), w.GetAttribute("lon"), text(w, "desc"), text(w, "name")));
                _utmPointSetList.Add(new UtmPointSet(_name, points, "WGS84"));
            }
            catch (Exception e)
            {
                updateError(e);
            }
        }

        private UtmPoint convert(string lat, string lon, string note, string handle)
        {
            // Easting, Northing and Zone are read from the shared converter straight after this
            // call, so they belong to this point only.
            _convert.convertLatLonToUtm(ConvertDegRad.getRadians(XmlConvert.ToDouble(lat)), ConvertDegRad.getRadians(XmlConvert.ToDouble(lon)));
            return new UtmPoint(new Point(_convert.Easting, _convert.Northing), _convert.Zone, note, handle);
        }

        private static string text(XmlElement parent, string name)
        {
            // The name is matched at any depth below the element, and the first match wins.
            XmlNodeList nodes = parent.GetElementsByTagName(name);
            return nodes.Count > 0 ? nodes[0].InnerText : "";
        }

        private void updateError(Exception e)
        {
            if (updateErrorEvent != null)
                updateErrorEvent(e);
        }
    }
}
