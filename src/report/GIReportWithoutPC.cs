namespace Veldadex.Main.report
{
    /// <summary>The running heights of a run that is not adjusted.</summary>
    public class GIReportWithoutPC : LevellingReport
    {
        public GIReportWithoutPC() : base("Levelling heights", "giTable", StartParameters, RunColumns)
        {
        }
    }
}
