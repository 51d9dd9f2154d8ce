/*
 * Holds one measurement state as seven values, set only by a constructor and exposed through
 * getter-only properties, so an instance never changes after it is built. The parameterless
 * constructor gives a zeroed, empty state, and the second constructor fills every field from its
 * arguments.
 */
namespace Veldadex.Main.Utils
{
    public class MeasureStateData
    {
        //Count
        private int count;
        /// <summary>
        /// No setter exists, so a new instance is the only way to change this count.
        /// </summary>
        public int Count
        {
            get { return count; }
        }
        //PointNumString
        private string pointNumString;
        public string PointNumString
        {
            get { return pointNumString; }
        }
        //GString
        private string gString;
        public string GString
        {
            get { return gString; }
        }
        //KString
        private string kString;
        public string KString
        {
            get { return kString; }
        }
        //IString
        private string iString;
        public string IString
        {
            get { return iString; }
        }
        //VisionHeight
        private double visionHeight;
        /// <summary>
        /// Kept as a double, separate from the string fields, so callers read this value without
        /// parsing anything.
        /// </summary>
        public double VisionHeight
        {
            get { return visionHeight; }
        }

        //HeightString
        private string heightString;
        public string HeightString
        {
            get { return heightString; }
        }

        /// <summary>
        /// String fields start as empty strings rather than null, so callers can read any property
        /// of a default instance without a null check.
        /// </summary>
        public MeasureStateData()
        {
            count = 0;
            pointNumString = "";
            gString = "";
            kString = "";
            iString = "";
            heightString = "";
            visionHeight = 0;
        }

        /// <summary>
        /// Arguments are stored as passed, with no checks, so null strings or negative numbers come
        /// back unchanged from the properties.
        /// </summary>
        public MeasureStateData(int count,
                                string pointNumString,
                                string gString,
                                string kString,
                                string iString,
                                double visionHeight,
                                string heightString)
        {
            this.count = count;
            this.pointNumString = pointNumString;
            this.gString = gString;
            this.kString = kString;
            this.iString = iString;
            this.visionHeight = visionHeight;
            this.heightString = heightString;
        }
    }
}
