/*
 * Declares the record report for two readings a side. The base LevellingReport lays out the
 * RecordParameters in the header and binds fifteen detail cells to ds4Table columns, each with the
 * caption and format given here.
 */
namespace Veldadex.Main.report
{
    /// <summary>The levelling record of styles 1 and 2: two readings on each staff.</summary>
    public class LineDataReport : LevellingReport
    {
        /// <summary>
        /// Each row of the array is caption, column and format. Fifteen cells of 72 units make the
        /// table 1080 wide; height difference shows five decimals and the other numbers four.
        /// </summary>
        public LineDataReport()
            : base("Levelling record", "ds4Table", RecordParameters, new[,]
            {
                { "Point", "pointNum", "" }, { "Back 1", "g1", "{0:n4}" }, { "Back 2", "g2", "{0:n4}" }, { "B1-B2", "gm", "{0:n4}" },
                { "Fore 1", "i1", "{0:n4}" }, { "Fore 2", "i2", "{0:n4}" }, { "F1-F2", "im", "{0:n4}" },
                { "Diff 1", "gmi1", "{0:n4}" }, { "Diff 2", "gmi2", "{0:n4}" }, { "Diff error", "gmim", "{0:n4}" }, { "Height diff", "gczs", "{0:n5}" },
                { "Back dist", "gd", "{0:n4}" }, { "Fore dist", "id", "{0:n4}" }, { "Dist diff", "sjc", "{0:n4}" }, { "Acc. diff", "sigmad", "{0:n4}" }
            })
        {
        }
    }
}
