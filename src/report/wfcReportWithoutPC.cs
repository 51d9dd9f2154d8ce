namespace Veldadex.Main.report
{
    /// <summary>The running heights of a run that is not adjusted.</summary>
    public class wfcReportWithoutPC : LevellingReport
    {
        public wfcReportWithoutPC() : base("Levelling heights", "wfcTable", StartParameters, RunColumns)
        {
        }
    }
}
