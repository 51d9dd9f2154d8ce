namespace Veldadex.Main.report
{
    /// <summary>The adjusted record of a closed run.</summary>
    public class GICloseReport : LevellingReport
    {
        public GICloseReport() : base("Adjusted levelling record", "giTable", StartParameters, CloseColumns)
        {
        }
    }
}
