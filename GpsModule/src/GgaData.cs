/*
 * Holds the fix values of a GGA record on top of SharedGpsData: quality indicator, satellite
 * count, horizontal dilution, antenna altitude and geoidal separation, with their unit characters.
 * Each value is read through a get-only property and written only through its matching set method.
 * Callers fill an instance field by field, and readers see whatever was last stored. No setter
 * checks or converts its input.
 */
namespace GpsModule
{
    public class GgaData : SharedGpsData
    {
        /// <summary>
        /// Numeric fields start at zero. Reading them before any setter runs gives zero, which
        /// looks the same as a zero that was parsed.
        /// </summary>
        private int _qualityIndicator = 0;
        private int _satelitesInView = 0;
        private double _horizontalDilutionOfPrecision = 0;
        private double _antennaAltitude = 0;
        /// <summary>
        /// Unit characters default to 'M' until their setter replaces them. Changing a unit never
        /// rescales the stored altitude or separation.
        /// </summary>
        private char _unitsOfAntennaAltitude = 'M';
        private double _geoidalSeparation = 0;
        private char _unitsOfGeoidalSeperation = 'M';

        public int QualityIndicator
        {
            get { return _qualityIndicator; }
        }

        /// <summary>
        /// Stores the value exactly as given, negatives included.
        /// </summary>
        public void setQualityIndicator(int qualityIndicator)
        {
            _qualityIndicator = qualityIndicator;
        }

        public int SatelitesInView
        {
            get { return _satelitesInView; }
        }

        public void setSatelitesInView(int satelitesInView)
        {
            _satelitesInView = satelitesInView;
        }

        public double HorizontalDilutionOfPrecision
        {
            get { return _horizontalDilutionOfPrecision; }
        }

        public void setHorizontalDilutionOfPrecision(double horizontalDilutionOfPrecision)
        {
            _horizontalDilutionOfPrecision = horizontalDilutionOfPrecision;
        }

        public double AntennaAltitude
        {
            get { return _antennaAltitude; }
        }

        public void setAntennaAltitude(double antennaAltitude)
        {
            _antennaAltitude = antennaAltitude;
        }

        public char UnitsOfAntennaAltitude
        {
            get { return _unitsOfAntennaAltitude; }
        }

        public void setUnitsOfAntennaAltitude(char unitsOfAntennaAltitude)
        {
            _unitsOfAntennaAltitude = unitsOfAntennaAltitude;
        }

        public double GeoidalSeparation
        {
            get { return _geoidalSeparation; }
        }

        public void setGeoidalSeparation(double geoidalSeparation)
        {
            _geoidalSeparation = geoidalSeparation;
        }

        public char UnitsOfGeoidalSeperation
        {
            get { return _unitsOfGeoidalSeperation; }
        }

        public void setUnitsOfGeoidalSeperation(char unitsOfGeoidalSeperation)
        {
            _unitsOfGeoidalSeperation = unitsOfGeoidalSeperation;
        }
    }

}
