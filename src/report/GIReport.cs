namespace Veldadex.Main.report
{
    /// <summary>The levelling record of style 3 and DL-202: one back and one fore reading.</summary>
    public class GIReport : LevellingReport
    {
        public GIReport()
            : base("Levelling record", "giTable", RecordParameters, new[,]
            {
                { "Point", "pointNum", "" }, { "Back", "g", "{0:n4}" }, { "Fore", "i", "{0:n4}" }, { "Height diff", "gczs", "{0:n5}" },
                { "Back dist", "gd", "{0:n4}" }, { "Fore dist", "id", "{0:n4}" }, { "Dist diff", "sjc", "{0:n4}" }, { "Acc. diff", "sigmad", "{0:n4}" }
            })
        {
        }
    }
}
