/*
 * Serializes each point set to its own XML file: a utmPointSet root carries the datum, with one
 * point element per point holding its zone, note, handle and coordinates.
 */
using System.Collections.Generic;
using System.Xml;

namespace UtmConvert
{
    /// <summary>
    /// Writes point sets as the XML that XmlParser.Parse reads, each to its name + ".xml".
    /// </summary>
    public class Printer
    {
        public void writeUtmXmlFile(List<UtmPointSet> pointSets)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;

            foreach (UtmPointSet set in pointSets)
            {
                // The path is relative to the current directory, and an existing file is replaced;
                // the using block closes the writer so each file is complete before the next set
                // starts.
                using (XmlWriter writer = XmlWriter.Create(set.Name + ".xml", settings))
                {
                    writer.WriteStartElement("utmPointSet");
                    writer.WriteAttributeString("datum", set.Datum);
                    foreach (UtmPoint p in set.Points)
                    {
                        writer.WriteStartElement("point");
                        writer.WriteAttributeString("zone", p.Zone);
                        writer.WriteAttributeString("note", p.Note);
                        writer.WriteAttributeString("handle", p.Handle);
                        // XmlConvert formats the numbers independently of culture, so the decimal
                        // mark is always a dot.
                        writer.WriteAttributeString("x", XmlConvert.ToString(p.Point.X));
                        writer.WriteAttributeString("y", XmlConvert.ToString(p.Point.Y));
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
        }
    }
}
