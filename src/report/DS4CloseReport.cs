namespace Veldadex.Main.report
{
    /// <summary>The adjusted record of a closed run.</summary>
    public class DS4CloseReport : LevellingReport
    {
        public DS4CloseReport() : base("Adjusted levelling record", "ds4Table", StartParameters, CloseColumns)
        {
        }
    }
}
