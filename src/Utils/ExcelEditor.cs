/*
 * Exports a table of strings to an Excel file through COM interop with Excel. The user picks a
 * path in a save dialog, then a hidden Excel instance gets a new workbook whose active sheet
 * receives a title, a unit line and the table rows. The workbook is saved to that path, Excel is
 * quit and each COM reference is released so the Excel process can end.
 */
using Excel;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Veldadex.Main.Utils
{
    class ExcelEditor
    {
        [STAThread]
        public static void ExportToExcel(string[,] arr,int rowCount,string unit)
        {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Execl files (*.xls)|*.xls";
                dlg.FilterIndex = 0;
                dlg.RestoreDirectory = true;
                dlg.Title = "Save file";
                dlg.CreatePrompt = false;
                dlg.ShowDialog();
                ApplicationClass excel = null;
                try
                {
                    string FilePath = dlg.FileName;
                    // Cancelling the dialog leaves FileName empty, so no Excel instance is started
                    // and nothing is written.
                    if (FilePath.Length != 0)
                    {
                        // Missing.Value is passed for each optional COM argument to keep Excel's
                        // defaults.
                        Missing miss = Missing.Value;
                        excel = new ApplicationClass();
                        // Turning off alerts lets the later SaveAs replace an existing file
                        // without a prompt that a hidden Excel could not show.
                        excel.DisplayAlerts = false;
                        excel.Application.Workbooks.Add(true);
                        excel.Visible = false;
                        if (excel == null)
                        {
                            MessageBox.Show("Can't start Excel!Are you sure Excel has already been installed?", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        Workbooks workbooks = excel.Workbooks;
                        _Workbook myBook = (_Workbook)(workbooks.Add(miss));
                        Worksheet myWorksheet = (Worksheet)myBook.ActiveSheet;
                        myWorksheet.Name = "DL measurement data";

                        #region show progress bar

                        ProgressBar pbar = new ProgressBar();
                        pbar.Show();
                        pbar.Visible = true;
                        pbar.Minimum = 1;
                        pbar.Maximum = 50;
                        pbar.Value = 1;
                        // For 1000 rows Step is 20 and a step is taken at i = 50, 100, …, 950;
                        // below 50 rows Step is 0 and the bar never moves.
                        pbar.Step = rowCount/50;

                        #endregion

                        excel.Cells[1, 4] = "DL measurement data";
                        excel.Cells[2,6] = "Unit: "+unit;
                        for (int i = 0; i < rowCount; i++)
                        {
                            for (int j = 0; j < 12; j++)
                            {
                                // Rows are shifted down two to sit under the headers, so arr[0,0]
                                // lands in row 3, column 1.
                                excel.Cells[i+3, j + 1] = arr[i,j];                               
                            }
                            if (i % 50 == 0 && i > 0)
                            {
                                pbar.PerformStep();
                            }
                        }

                        myWorksheet.SaveAs(FilePath, miss, miss, miss, miss, miss,
                XlSaveAsAccessMode.xlNoChange, miss, miss, miss);

                        myBook.Close(false, miss, miss);
                        workbooks.Close();
                        excel.Quit();

                        // Children are released before their parents, and the collection clears
                        // leftover wrappers such as the Cells references.
                        Marshal.ReleaseComObject(myWorksheet);
                        Marshal.ReleaseComObject(myBook);
                        Marshal.ReleaseComObject(workbooks);
                        Marshal.ReleaseComObject(excel);
                        GC.Collect();
                    }

                }
                catch (Exception e)
                {
                    // Any failure, including an index outside arr, ends the export here. Excel is
                    // quit, so no hidden Excel process keeps running and holding the workbook.
                    if (excel != null)
                    {
                        excel.Quit();
                    }
                    MessageBox.Show(e.Message);
                }
        }
    }
}
