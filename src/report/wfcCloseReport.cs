namespace Veldadex.Main.report
{
    /// <summary>The adjusted record of a closed run.</summary>
    public class wfcCloseReport : LevellingReport
    {
        public wfcCloseReport() : base("Adjusted levelling record", "wfcTable", StartParameters, CloseColumns)
        {
        }
    }
}
