namespace Veldadex.Main.report
{
    /// <summary>The running heights of a run that is not adjusted.</summary>
    public class DS4ReportWithoutPC : LevellingReport
    {
        public DS4ReportWithoutPC() : base("Levelling heights", "ds4Table", StartParameters, RunColumns)
        {
        }
    }
}
