/*
 * Turns one GGA sentence, given without its leading "$GP" as GpsStrategy passes it, into values
 * stored on a single GgaData that lives as long as this object and is overwritten by each call.
 * The parser walks the comma-separated fields in order, each step reading the text before the next
 * comma and then cutting that field and its comma off the front. Any exception stops the walk and
 * goes to updateErrorEvent instead of being thrown, so fields stored before the failure keep their
 * new values while later ones keep the old.
 */
using System;
using System.Globalization;

namespace GpsModule
{
    public class GgaStrategy
    {
        private GgaData _data;
        public GgaData Data
        {
            get { return _data; }
        }

        public delegate void updateErrorEventHandler(Exception error); 
        /// <summary>
        /// Raised with each exception caught while parsing; with no subscriber the error is
        /// dropped. GpsStrategy subscribes its own updateError in its constructor.
        /// </summary>
        public event updateErrorEventHandler updateErrorEvent;
     
        
        
        public GgaStrategy()
        {
            _data = new GgaData();
        }

        public void parseSentance(string sentence)
        {
            string timeString;
            int Hours, Minutes, Seconds;
            try
            {
                _data.setSentance(sentence);
                // no fix until this sentence's quality indicator is read, as one that fails
                // stops before it
                _data.setQualityIndicator(0);
                // Drops the message type, so "GGA,123519,4807.038,..." becomes
                // "123519,4807.038,...".
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);

                // Time is hhmmss, so "123519" gives 12, 35 and 19. A field shorter than six
                // characters throws in Substring, while a non-numeric pair leaves that part at 0
                // through TryParse.
                timeString = sentence.Substring(0, sentence.IndexOf(","));
                Int32.TryParse(timeString.Substring(0, 2), out Hours);
                Int32.TryParse(timeString.Substring(2, 2), out Minutes);
                Int32.TryParse(timeString.Substring(4, 2), out Seconds);
               
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                _data.setLatitude(sentence.Substring(0, sentence.IndexOf(",")));
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                // without a fix the position fields are empty, and an empty letter is a space
                _data.setNorthOrSouth(sentence.Substring(0,sentence.IndexOf(",")).PadRight(1)[0]);
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                _data.setLongitude(sentence.Substring(0, sentence.IndexOf(",")));
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                _data.setEastOrWest(sentence.Substring(0,sentence.IndexOf(",")).PadRight(1)[0]);
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                // An empty quality field throws in int.Parse, so the 0 set above stays and the
                // remaining fields are skipped.
                _data.setQualityIndicator(int.Parse(sentence.Substring(0,sentence.IndexOf(","))));
                // Satellites, dilution, altitude and separation are read only with a fix;
                // otherwise they keep the values from the last sentence that had one.
                if (_data.QualityIndicator > 0)
                {
                    sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                    _data.setSatelitesInView(int.Parse(sentence.Substring(0, sentence.IndexOf(","))));
                    sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                    _data.setHorizontalDilutionOfPrecision(double.Parse(sentence.Substring(0, sentence.IndexOf(",")), CultureInfo.InvariantCulture));
                    sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                    _data.setAntennaAltitude(double.Parse(sentence.Substring(0, sentence.IndexOf(",")), CultureInfo.InvariantCulture));
                    sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                    // Indexing [0] throws if the units field is empty, unlike the position letters
                    // above, which are padded first.
                    _data.setUnitsOfAntennaAltitude(sentence.Substring(0, sentence.IndexOf(","))[0]);
                    sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                    _data.setGeoidalSeparation(double.Parse(sentence.Substring(0, sentence.IndexOf(",")), CultureInfo.InvariantCulture));
                    sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                    _data.setUnitsOfGeoidalSeperation(sentence.Substring(0, sentence.IndexOf(","))[0]);
                    // Passes over the last two fields and cuts the text up to and including "*".
                    sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                    sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                    sentence = sentence.Substring(sentence.IndexOf("*") + 1, sentence.Length - sentence.IndexOf("*") - 1);
                }
               
                // The date is the system clock's current UTC date, joined with the time read from
                // the sentence. This runs last, so a sentence that fails anywhere leaves Time
                // unchanged, and an hour of 24 or more throws here and goes to the error event.
                _data.setTime(new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, Hours, Minutes, Seconds, DateTimeKind.Utc));
            } catch (Exception e) {
                if (updateErrorEvent != null)
                    this.updateErrorEvent(e);
            }
        }
    }

}
