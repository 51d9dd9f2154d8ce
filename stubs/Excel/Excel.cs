// Stand-in for Excel interop (Excel is a host program these machines lack): it keeps the cells
// written through ApplicationClass.Cells in the active sheet, and Worksheet.SaveAs writes a real
// .xls file by handing on to NPOI (HSSF).
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class ApplicationClass
    {
        public ApplicationClass()
        {
            Workbooks = new Workbooks();
        }

        public bool DisplayAlerts { get; set; }
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; private set; }

        public ApplicationClass Application
        {
            get { return this; }
        }

        /// <summary>The cells of the active sheet: that of the workbook added last.</summary>
        public Cells Cells
        {
            get { return new Cells(Workbooks.Active.Sheet); }
        }

        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly List<_Workbook> books = new List<_Workbook>();

        internal _Workbook Active
        {
            get { return books[books.Count - 1]; }
        }

        public object Add(object template)
        {
            books.Add(new _Workbook());
            return Active;
        }

        public void Close()
        {
            books.Clear();
        }
    }

    public class _Workbook
    {
        internal readonly Worksheet Sheet = new Worksheet();

        public object ActiveSheet
        {
            get { return Sheet; }
        }

        public void Close(object saveChanges, object fileName, object routeWorkbook)
        {
        }
    }

    public class Cells
    {
        private readonly Worksheet sheet;

        internal Cells(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>A cell by 1-based row and column.</summary>
        public object this[int row, int column]
        {
            set { sheet.Values[new KeyValuePair<int, int>(row, column)] = value; }
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<KeyValuePair<int, int>, object> Values = new Dictionary<KeyValuePair<int, int>, object>();

        public string Name { get; set; }

        /// <summary>Writes the sheet's cells as text to an .xls workbook.</summary>
        public void SaveAs(string fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup,
            XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(Name ?? "Sheet1");
            foreach (KeyValuePair<KeyValuePair<int, int>, object> cell in Values)
            {
                if (cell.Value == null)
                {
                    continue;
                }
                IRow row = sheet.GetRow(cell.Key.Key - 1) ?? sheet.CreateRow(cell.Key.Key - 1);
                row.CreateCell(cell.Key.Value - 1).SetCellValue(cell.Value.ToString());
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }
    }
}
