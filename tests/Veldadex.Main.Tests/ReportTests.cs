/*
 * Checks the levelling reports and the builders behind them: CreateDS4, CreateDSGI and
 * CreateDSwfc, each called by name. Their ds4result tables are compared value by value. The report
 * handlers are driven through their parameter dialogs, and the preview text is searched row by
 * row. AppMain.closePara is a static setting of three entries: whether to close, the known end
 * height, and "0" or "1" to spread the misclosure by stations or by distance. The builders read it
 * when they run. The last test checks every report's bindings against the dataset schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Veldadex.Main.dataset;
using Veldadex.Main.report;
using Veldadex.Main.Utils;
using Xunit;

namespace Veldadex.Main.Tests
{
    public class ReportTests : AppHarness
    {
        /// <summary>
        /// The returned action finds the TextBox with that control name and sets its text; First
        /// throws if none matches.
        /// </summary>
        private static Action<Form> Fill(string box, string text)
        {
            return form => Controls<TextBox>(form).First(b => b.Name == box).Text = text;
        }

        /// <summary>
        /// Runs the actions in order on the same dialog, so one modal can be filled in and then
        /// confirmed.
        /// </summary>
        private static Action<Form> Steps(params Action<Form>[] steps)
        {
            return form => Array.ForEach(steps, step => step(form));
        }

        /// <summary>DataDeal answered: closed on a height with a weighting, or not closed.</summary>
        private static Action<Form> Deal(bool closed, string height, bool byDistance)
        {
            // The first radio starting with "Closed" or "Not closed" is picked, and the height
            // goes into whichever TextBox comes first in the dialog's controls.
            return Steps(
                form => Controls<RadioButton>(form).First(r => r.Text.StartsWith(closed ? "Closed" : "Not closed")).Checked = true,
                form => Controls<RadioButton>(form).First(r => r.Text == (byDistance ? "By distance" : "By stations")).Checked = true,
                form => Controls<TextBox>(form).First().Text = height,
                Click("OK"));
        }

        /// <summary>
        /// Picks the first preview line that has a '|'-separated cell equal to the given text once
        /// trimmed, and returns all its trimmed cells; for example Row(preview, "BM2")[10] is the
        /// eleventh cell of BM2's line.
        /// </summary>
        private static string[] Row(string preview, string cell)
        {
            string line = preview.Split(new[] { "\r\n" }, StringSplitOptions.None).First(l => l.Split('|').Any(c => c.Trim() == cell));
            return line.Split('|').Select(c => c.Trim()).ToArray();
        }

        private DataTable Table(string create, string table, params object[] args)
        {
            // The builder returns a ds4result, and the table name picks which of its tables to
            // check.
            return ((ds4result)Call(create, args)).Tables[table];
        }

        [Fact]
        public void Report_shows_the_parameters_and_one_row_a_station()
        {
            Editor.Text = Data("style1.L");
            // Checks that the direct-run range boxes come filled with 1 and 2 and the two other
            // range boxes are empty.
            Action<Form> range = form => Assert.Equal(new[] { "1", "2", "", "" },
                new[] { "textEditDirectRunBegin", "textEditDirectRunEnd", "textEditfczbegin", "textEditfczend" }.Select(box => Controls<TextBox>(form).First(b => b.Name == box).Text));
            // The parameter dialog is the first modal and the preview the second, so seen[1] holds
            // the report text.
            var seen = WithModals(() => Call("barButtonItemReport_ItemClick"), Steps(range, Fill("textEditweather", "sunny"), Click("OK")), Close);
            Assert.Contains("sunny", seen[1]);
            Assert.Contains("BFFB", seen[1]);
            // TP1 traced: backs 1.5000 and 1.5004 differ by -0.0004, fores 1.2000 and 1.2002 by
            // -0.0002, the height differences 0.3000 and 0.3002 differ by -0.0002, and they
            // average to 0.30010.
            Assert.Equal(new[] { "TP1", "1.5000", "1.5004", "-0.0004", "1.2000", "1.2002", "-0.0002", "0.3000", "0.3002", "-0.0002", "0.30010" },
                Row(seen[1], "TP1").Take(11));
            // BM2's height differences -0.2 and -0.2002 average to -0.20010.
            Assert.Equal("-0.20010", Row(seen[1], "BM2")[10]);
        }

        [Fact]
        public void DealReport_closed_adjusts_the_heights_to_the_known_end_height()
        {
            Editor.Text = Data("style3.L");
            var seen = WithModals(() => Call("barButtonItemDealReport_ItemClick"), Deal(true, "100.1010", false), Close);
            Assert.Contains("BM1", seen[1]);
            Assert.Contains("100.0000", seen[1]);
            // Closed by stations: the raw end 100.1 falls 0.001 short of 100.1010, and TP1 as the
            // first of two stations gets half, 100.3000 + 0.0005 = 100.3005.
            Assert.Equal(new[] { "TP1", "41.0000", "41.0000", "0.30000", "100.3000", "100.3005" }, Row(seen[1], "TP1").Take(6));
            Assert.Equal("100.1010", Row(seen[1], "BM2")[5]);
        }

        [Fact]
        public void DS4_rows_hold_the_station_differences_and_both_weightings_adjust()
        {
            Editor.Text = Data("style1.L");
            DataTable rows = Table("CreateDS4", "ds4Table");
            // Round brings the doubles to six places so float results such as 1.5004 - 1.2002
            // compare exactly; the distances 20 and 21 give a difference of -1 and running sums of
            // -1 and 41, and the height is 100 + 0.3001.
            Assert.Equal(new object[] { 1.5, 1.5004, 1.2, 1.2002, -0.0004, -0.0002, 0.3, 0.3002, -0.0002, 0.3001, 20.0, 21.0, -1.0, -1.0, 41.0, 41.0, 100.3001, "TP1", 0.0 },
                rows.Rows[0].ItemArray.Select(Round));
            // BM2 continues the running sums: -1 + 1 = 0 and 41 + 59 = 100 m; the height is
            // 100.3001 - 0.2001 = 100.1, and adjustedH stays 0 while closePara is not closed.
            Assert.Equal(new object[] { 1.4, 1.4002, 1.6, 1.6004, -0.0002, -0.0004, -0.2, -0.2002, 0.0002, -0.2001, 30.0, 29.0, 1.0, 0.0, 59.0, 100.0, 100.1, "BM2", 0.0 },
                rows.Rows[1].ItemArray.Select(Round));
            AppMain.closePara = new[] { "closed", "100.1010", "0" };
            // Weighting "0" spreads the 0.001 misclosure by stations, giving 100.3001 + 0.0005 =
            // 100.3006.
            Assert.Equal(new[] { 100.3006, 100.101 }, Table("CreateDS4", "ds4Table").Rows.Cast<DataRow>().Select(r => Round((double)r["adjustedH"])));
            AppMain.closePara = new[] { "closed", "100.1010", "1" };
            // Weighting "1" spreads it by distance: TP1 lies 41 of 100 m along, so 0.001 × 0.41 =
            // 0.00041 gives 100.30051.
            Assert.Equal(new[] { 100.30051, 100.101 }, Table("CreateDS4", "ds4Table").Rows.Cast<DataRow>().Select(r => Round((double)r["adjustedH"])));
        }

        [Fact]
        public void GI_rows_come_alike_from_DL300_and_DL202_records()
        {
            // Both instruments' records must yield the same GI rows; the second entry is the
            // instrument name passed to CreateDSGI.
            foreach (var record in new[] { new[] { "style3.L", "DL-300" }, new[] { "dl202.L", "DL-202" } })
            {
                Editor.Text = Data(record[0]);
                // Empty closePara entries leave the GI rows unadjusted.
                AppMain.closePara = new[] { "", "", "" };
                DataTable rows = Table("CreateDSGI", "giTable", record[1]);
                Assert.Equal(new object[] { 1.5, 1.2, 0.3, 20.0, 21.0, -1.0, -1.0, 41.0, 41.0, 100.3, "TP1", "0" }, rows.Rows[0].ItemArray.Select(Round));
                Assert.Equal(new object[] { 1.4, 1.6, -0.2, 30.0, 29.0, 1.0, 0.0, 59.0, 100.0, 100.1, "BM2", "0" }, rows.Rows[1].ItemArray.Select(Round));
                AppMain.closePara = new[] { "closed", "100.1010", "1" };
                // GI adjusted heights come back as four-place strings: 100.3 + 0.001 × 41/100 =
                // 100.30041, shown as "100.3004".
                Assert.Equal(new object[] { "100.3004", "100.1010" }, Table("CreateDSGI", "giTable", record[1]).Rows.Cast<DataRow>().Select(r => r["adjustedH"]));
            }
        }

        [Fact]
        public void Wfc_rows_split_forward_and_return_and_each_run_takes_half_the_misclosure()
        {
            Editor.Text = Data("style4.L");
            DataTable rows = Table("CreateDSwfc", "wfcTable");
            Assert.Equal(new[] { "forward", "forward", "return", "return" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["flag"]));
            Assert.Equal("GGII", rows.Rows[0]["remark"]);
            // The return run comes back to 99.9992, which is 0.0008 below the 100 it started from.
            Assert.Equal(new[] { 100.3, 100.1, 100.2996, 99.9992 }, rows.Rows.Cast<DataRow>().Select(r => Round((double)r["height"])));
            AppMain.closePara = new[] { "closed", "", "0" };
            // Each run takes half of the 0.0008, so 0.0004, spread by stations. Forward TP1 gets
            // +0.0002 and BM2 +0.0004. The return run starts from the adjusted 100.1004 and comes
            // out at 100.3002 and then 100.0.
            Assert.Equal(new[] { 100.3002, 100.1004, 100.3002, 100.0 }, Table("CreateDSwfc", "wfcTable").Rows.Cast<DataRow>().Select(r => Round((double)r["adjustedH"])));
            AppMain.closePara = new[] { "closed", "", "1" };
            // By distance, each run's 0.0004 is split by length: forward TP1 gets 0.0004 × 0.41 =
            // 0.000164, and the return run's first point gets 0.0004 × 0.59 = 0.000236.
            Assert.Equal(new[] { 100.300164, 100.1004, 100.300236, 100.0 }, Table("CreateDSwfc", "wfcTable").Rows.Cast<DataRow>().Select(r => Round((double)r["adjustedH"])));
        }

        [Fact]
        public void Closed_without_a_height_leaves_the_rows_unadjusted()
        {
            Editor.Text = Data("style1.L");
            // A blank height counts as not given, so a warning is shown and adjustedH stays 0 on
            // every row.
            AppMain.closePara = new[] { "closed", " ", "0" };
            DataTable rows = null;
            var seen = WithModals(() => rows = Table("CreateDS4", "ds4Table"), Close);
            Assert.StartsWith("Real height is not input", seen[0]);
            Assert.Equal(new[] { 0.0, 0.0 }, rows.Rows.Cast<DataRow>().Select(r => (double)r["adjustedH"]));
        }

        [Fact]
        public void Harmless_mistakes_are_told_and_go_no_further()
        {
            // Both report handlers refuse an empty editor before opening any dialog.
            foreach (string handler in new[] { "barButtonItemReport_ItemClick", "barButtonItemDealReport_ItemClick" })
            {
                var empty = WithModals(() => Call(handler), Close);
                Assert.StartsWith("You have not import any data file or the file is empty!", empty[0]);
            }
            string[] lines = Data("style1.L").Split(new[] { "\r\n" }, StringSplitOptions.None);
            // Repeating the first line after the third puts a line out of order, so CreateDS4
            // warns and returns null.
            Editor.Text = string.Join("\r\n", lines.Take(3).Concat(lines.Take(1)).Concat(lines.Skip(3)));
            var format = WithModals(() => Assert.Null(Call("CreateDS4")), Close);
            Assert.Equal("Please check whether the data format is correct", format[0]);

            string record = Data("style4.L");
            // Cutting the record at the end of the line holding "GO END" leaves the data
            // incomplete.
            Editor.Text = record.Substring(0, record.IndexOf("\r\n", record.IndexOf("GO END")));
            // Three modals follow: the parameter dialog, the warning that no adjustment will be
            // made, and the preview, which still lists BM2's values.
            var seen = WithModals(() => Call("barButtonItemDealReport_ItemClick"), Deal(true, "100", false), Close, Close);
            Assert.Equal("The data is incomplete, we will not adjust", seen[1]);
            Assert.Equal(new[] { "BM2", "59.0000", "100.0000", "-0.20000", "100.1000" }, Row(seen[2], "BM2").Take(5));
        }

        [Fact]
        public void Every_binding_of_every_report_names_a_column_of_its_table_or_a_parameter()
        {
            // Parameters that each record-level report must declare; two of those reports also
            // need p_remarks.
            string[] record = { "p_wcz_begin", "p_wcz_end", "p_fcz_begin", "p_fcz_end", "p_year", "p_month", "p_day", "p_hour_begin", "p_minute_begin",
                "p_hour_end", "p_minute_end", "p_weather", "p_imaging", "p_cloudage", "p_road", "p_sun", "p_temper", "p_wind" };
            string[] start = { "startPointNum", "startHeight" };
            // Each entry gives a report, its expected DataMember and the parameters it must
            // declare. ZongduanmianReport takes a list of MeasureStateData rather than a table, so
            // its DataMember is null and its field bindings are matched against that type's
            // properties.
            var reports = new List<Tuple<XtraReport, string, string[]>>
            {
                Tuple.Create((XtraReport)new LineDataReport(), "ds4Table", record.Concat(new[] { "p_remarks" }).ToArray()),
                Tuple.Create((XtraReport)new GIReport(), "giTable", record.Concat(new[] { "p_remarks" }).ToArray()),
                Tuple.Create((XtraReport)new wfcReport(), "wfcTable", record),
                Tuple.Create((XtraReport)new DS4CloseReport(), "ds4Table", start),
                Tuple.Create((XtraReport)new DS4ReportWithoutPC(), "ds4Table", start),
                Tuple.Create((XtraReport)new GICloseReport(), "giTable", start),
                Tuple.Create((XtraReport)new GIReportWithoutPC(), "giTable", start),
                Tuple.Create((XtraReport)new wfcCloseReport(), "wfcTable", start),
                Tuple.Create((XtraReport)new wfcReportWithoutPC(), "wfcTable", start),
                Tuple.Create((XtraReport)new ZongduanmianReport(new List<MeasureStateData>()), (string)null, new string[0])
            };
            // An empty ds4result gives the table schemas to check column names against, without
            // loading any data.
            DataSet tables = new ds4result();
            foreach (var report in reports)
            {
                Assert.All(report.Item3, name => Assert.NotNull(report.Item1.Parameters[name]));
                Assert.Equal(report.Item2, report.Item1.DataMember);
                var bindings = report.Item1.Bands.SelectMany(Descendants).SelectMany(c => c.DataBindings).ToList();
                // At least one binding must be a field binding, so a report bound only to
                // parameters fails.
                Assert.Contains(bindings, b => b.Parameter == null);
                foreach (XRBinding binding in bindings)
                {
                    if (binding.Parameter != null)
                    {
                        Assert.Contains(binding.Parameter, report.Item1.Parameters);
                    }
                    else if (report.Item2 == null)
                    {
                        Assert.NotNull(typeof(MeasureStateData).GetProperty(binding.DataMember));
                    }
                    else
                    {
                        Assert.StartsWith(report.Item2 + ".", binding.DataMember);
                        // Field bindings have the form table.column, for example
                        // "ds4Table.adjustedH"; the binding name is given as the failure message.
                        Assert.True(tables.Tables[report.Item2].Columns.Contains(binding.DataMember.Substring(report.Item2.Length + 1)), binding.DataMember);
                    }
                }
            }
        }

        private static IEnumerable<XRControl> Descendants(XRControl control)
        {
            // Rows of an XRTable and cells of an XRTableRow are walked as well as Controls, so
            // bindings inside table cells are reached.
            var children = control.Controls.Concat(control is XRTable ? ((XRTable)control).Rows : Enumerable.Empty<XRControl>())
                .Concat(control is XRTableRow ? ((XRTableRow)control).Cells : Enumerable.Empty<XRControl>());
            // Lists the control itself first, then its descendants depth-first.
            return new[] { control }.Concat(children.SelectMany(Descendants));
        }

        private static object Round(object value)
        {
            // Values that are not doubles, such as station names, pass unchanged so whole
            // ItemArrays can be compared.
            return value is double ? Math.Round((double)value, 6) : value;
        }

        private static double Round(double value)
        {
            return Math.Round(value, 6);
        }
    }
}
