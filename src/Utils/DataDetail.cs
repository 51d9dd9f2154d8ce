namespace Veldadex.Main.Utils
{
    /// <summary>
    /// One sight of a route profile station: kind 1 is the back sight and 2 the fore sight, with the
    /// point, the staff reading and the point's height.
    /// </summary>
    public class DataDetail
    {
        private int kind;
        private string pointNum;
        public string PointNum
        {
            get { return pointNum; }
        }
        private double rulerData;
        public double RulerData
        {
            get { return rulerData; }
        }
        private double height;
        public double Height
        {
            get { return height; }
        }

        public DataDetail(int kind, string pointNum, double rulerData, double height)
        {
            this.kind = kind;
            this.pointNum = pointNum;
            this.rulerData = rulerData;
            this.height = height;
        }
    }
}
