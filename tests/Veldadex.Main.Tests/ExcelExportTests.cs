/*
 * Drives the main window's Excel export through AppHarness and reads the result back with NPOI's
 * HSSF reader. Export puts the record into the editor and invokes the private export handler by
 * name. WithModals answers that handler's dialogs in the order given, then the first sheet of the
 * saved .xls file is read back. The tests check the titles, the header cells and where each record
 * line lands by row and column, as well as the two refusal messages.
 */
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Veldadex.Main.Tests
{
    public class ExcelExportTests : AppHarness
    {
        /// <summary>Exports the text through the menu's handler, and reads the sheet back.</summary>
        private ISheet Export(string text)
        {
            // A random name in the temp folder keeps one test's export from overwriting another's.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            Editor.Text = text;
            // Under Mono, ExcelEditor's ReleaseComObject on the stand-in's objects is refused after the
            // file is saved, and its message is shown.
            WithModals(() => Call("barItemForExportExcel_ItemClick"), ChooseFile(path), Close);
            // HSSFWorkbook reads the whole stream in its constructor, so the sheet stays readable
            // after the stream is disposed at return.
            using (FileStream stream = File.OpenRead(path))
            {
                return new HSSFWorkbook(stream).GetSheetAt(0);
            }
        }

        private static string Cell(ISheet sheet, int row, int column)
        {
            // A missing row or cell throws here, so an absent cell fails the test instead of
            // comparing as empty text.
            return sheet.GetRow(row).GetCell(column).StringCellValue;
        }

        [Fact]
        public void A_DL300_record_goes_to_one_row_a_line_from_row_3()
        {
            ISheet sheet = Export(Data("style1.L"));
            Assert.Equal("DL measurement data", sheet.SheetName);
            Assert.Equal("DL measurement data", Cell(sheet, 0, 3));
            Assert.Equal("Unit: m ", Cell(sheet, 1, 5));
            Assert.Equal("B", Cell(sheet, 2, 0));
            Assert.Equal("BM1     ", Cell(sheet, 2, 1));
            Assert.Equal("1", Cell(sheet, 2, 6));
            Assert.Equal("G", Cell(sheet, 10, 0));
            Assert.Equal("1.4002", Cell(sheet, 10, 1));
            Assert.Equal("TP1     ", Cell(sheet, 10, 6));
            // Row 10 holds the record's last line, and nothing is written below it.
            Assert.Null(sheet.GetRow(11));
        }

        [Fact]
        public void A_DL202_record_gives_seven_fields_a_line()
        {
            ISheet sheet = Export(Data("dl202.L"));
            Assert.Equal("Unit: m ", Cell(sheet, 1, 5));
            Assert.Equal("BM1   ", Cell(sheet, 2, 1));
            Assert.Equal("1.5000", Cell(sheet, 2, 2));
            Assert.Equal("100.1000", Cell(sheet, 6, 4));
            Assert.Equal("1", Cell(sheet, 6, 6));
            // A DL202 line fills columns 0 to 6, its seven fields, and leaves column 7 empty.
            Assert.Null(sheet.GetRow(6).GetCell(7));
        }

        [Fact]
        public void An_empty_editor_or_an_unknown_line_kind_is_refused()
        {
            // The editor starts empty, so the first attempt meets the import prompt.
            var seen = WithModals(() => Call("barItemForExportExcel_ItemClick"), Close);
            Assert.Equal("You didn't import data file, please import data file first!", seen[0]);
            // Changing the letter that opens each "I" line to "Z" keeps the text non-empty but
            // gives it a line kind the exporter refuses.
            Editor.Text = Data("style1.L").Replace("\nI", "\nZ");
            seen = WithModals(() => Call("barItemForExportExcel_ItemClick"), Close);
            Assert.Equal("The data is incomplete or has incorrect format,please import again!", seen[0]);
        }
    }
}
