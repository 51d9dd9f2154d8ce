/*
 * Holds the computed levelling results in three DataTables built from lists of column names, with
 * every column a double except the named text columns. Each Add...Row method passes its arguments
 * to Rows.Add in parameter order, and Rows.Add fills columns by position, so parameter order and
 * column order must match exactly. ds4Table and wfcTable share one column list, and wfcTable adds
 * two text columns at its end. giTable has its own shorter list.
 */
using System.Data;
using System.Linq;

namespace Veldadex.Main.dataset
{
    /// <summary>
    /// The computed levelling record: ds4Table for two readings a side (styles 1 and 2), giTable for
    /// one (style 3 and DL-202), wfcTable for the forward and return run (style 4). Columns stand in
    /// the order AppMain adds them, and AppMain reads some by index.
    /// </summary>
    public class ds4result : DataSet
    {
        /// <summary>
        /// There are 19 names here. Inserting or moving one shifts every value that Addds4TableRow
        /// and AddwfcTableRow store, and every read by index.
        /// </summary>
        private static readonly string[] StationColumns = { "g1", "g2", "i1", "i2", "gm", "im", "gmi1", "gmi2", "gmim", "gczs", "gd", "id", "sjc", "sigmad", "stationDist", "totalDist", "height", "pointNum", "adjustedH" };

        public ds4result()
        {
            DataSetName = "ds4result";
            ds4Table = new ds4TableDataTable();
            giTable = new giTableDataTable();
            wfcTable = new wfcTableDataTable();
            // Tables are added in this order, so Tables[0] is ds4Table, Tables[1] is giTable and
            // Tables[2] is wfcTable.
            Tables.Add(ds4Table);
            Tables.Add(giTable);
            Tables.Add(wfcTable);
        }

        public ds4TableDataTable ds4Table { get; private set; }
        public giTableDataTable giTable { get; private set; }
        public wfcTableDataTable wfcTable { get; private set; }

        /// <summary>A table whose columns hold doubles, but for the named text columns.</summary>
        public class ResultTable : DataTable
        {
            /// <summary>
            /// textColumns is a params array, so with no text names every column is a double. For
            /// giTable, pointNum and adjustedH become string and the other ten columns double. A
            /// text name missing from columns has no effect.
            /// </summary>
            protected ResultTable(string name, string[] columns, params string[] textColumns) : base(name)
            {
                foreach (string column in columns)
                {
                    // A name that appears twice in columns makes Columns.Add throw
                    // DuplicateNameException.
                    Columns.Add(column, textColumns.Contains(column) ? typeof(string) : typeof(double));
                }
            }

            /// <summary>
            /// The indexer returns the row at that position in Rows; an index outside 0 to Count-1
            /// throws.
            /// </summary>
            public DataRow this[int index]
            {
                get { return Rows[index]; }
            }
        }

        public class ds4TableDataTable : ResultTable
        {
            public ds4TableDataTable() : base("ds4Table", StationColumns, "pointNum")
            {
            }

            public void Addds4TableRow(double g1, double g2, double i1, double i2, double gm, double im, double gmi1, double gmi2, double gmim, double gczs,
                double gd, double id, double sjc, double sigmad, double stationDist, double totalDist, double height, string pointNum, double adjustedH)
            {
                // These 19 values fill the 19 columns of StationColumns, and each is converted to
                // its column's type.
                Rows.Add(g1, g2, i1, i2, gm, im, gmi1, gmi2, gmim, gczs, gd, id, sjc, sigmad, stationDist, totalDist, height, pointNum, adjustedH);
            }
        }

        public class wfcTableDataTable : ResultTable
        {
            /// <summary>
            /// Concat appends flag and remark after the 19 station columns, giving 21, with
            /// pointNum, flag and remark as text.
            /// </summary>
            public wfcTableDataTable() : base("wfcTable", StationColumns.Concat(new[] { "flag", "remark" }).ToArray(), "pointNum", "flag", "remark")
            {
            }

            public void AddwfcTableRow(double g1, double g2, double i1, double i2, double gm, double im, double gmi1, double gmi2, double gmim, double gczs,
                double gd, double id, double sjc, double sigmad, double stationDist, double totalDist, double height, string pointNum, double adjustedH, string flag, string remark)
            {
                Rows.Add(g1, g2, i1, i2, gm, im, gmi1, gmi2, gmim, gczs, gd, id, sjc, sigmad, stationDist, totalDist, height, pointNum, adjustedH, flag, remark);
            }
        }

        public class giTableDataTable : ResultTable
        {
            /// <summary>
            /// Here adjustedH is a text column, unlike in the other two tables, so the double
            /// passed to AddgiTableRow is stored as its string form.
            /// </summary>
            public giTableDataTable() : base("giTable", new[] { "g", "i", "gczs", "gd", "id", "sjc", "sigmad", "stationDist", "totalDist", "height", "pointNum", "adjustedH" }, "pointNum", "adjustedH")
            {
            }

            public void AddgiTableRow(double g, double i, double gczs, double gd, double id, double sjc, double sigmad, double stationDist, double totalDist, double height, string pointNum, double adjustedH)
            {
                // These 12 values fill the 12 columns in the order listed above.
                Rows.Add(g, i, gczs, gd, id, sjc, sigmad, stationDist, totalDist, height, pointNum, adjustedH);
            }
        }
    }
}
