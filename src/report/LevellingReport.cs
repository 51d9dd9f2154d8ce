using System.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Veldadex.Main.report
{
    /// <summary>
    /// The plain form that the levelling reports share: a title and the parameters in the report
    /// header, a caption row in the page header, and one detail row of cells bound to the columns.
    /// </summary>
    public class LevellingReport : XtraReport
    {
        /// <summary>The Parameters dialog's values and the reading order, by name and caption.</summary>
        protected static readonly string[,] RecordParameters =
        {
            { "p_wcz_begin", "Forward from" }, { "p_wcz_end", "to" }, { "p_fcz_begin", "Return from" }, { "p_fcz_end", "to" },
            { "p_year", "Year" }, { "p_month", "Month" }, { "p_day", "Day" }, { "p_remarks", "Order" },
            { "p_hour_begin", "Start hour" }, { "p_minute_begin", "minute" }, { "p_hour_end", "End hour" }, { "p_minute_end", "minute" },
            { "p_weather", "Weather" }, { "p_imaging", "Imaging" }, { "p_cloudage", "Cloudage" }, { "p_sun", "Sun" },
            { "p_temper", "Temperature" }, { "p_wind", "Wind" }, { "p_road", "Earthiness" }
        };

        protected static readonly string[,] StartParameters = { { "startPointNum", "Start point" }, { "startHeight", "Start height" } };

        /// <summary>Caption, column and format of the running heights of a run.</summary>
        protected static readonly string[,] RunColumns =
        {
            { "Point", "pointNum", "" }, { "Station dist", "stationDist", "{0:n4}" }, { "Total dist", "totalDist", "{0:n4}" },
            { "Height diff", "gczs", "{0:n5}" }, { "Height", "height", "{0:n4}" }
        };

        protected static readonly string[,] CloseColumns =
        {
            { "Point", "pointNum", "" }, { "Station dist", "stationDist", "{0:n4}" }, { "Total dist", "totalDist", "{0:n4}" },
            { "Height diff", "gczs", "{0:n5}" }, { "Height", "height", "{0:n4}" }, { "Adjusted H", "adjustedH", "{0:n4}" }
        };

        private const float CellWidth = 72F;

        /// <param name="table">The table the cells bind to, or null where the data source is a list.</param>
        protected LevellingReport(string title, string table, string[,] parameters, string[,] columns)
        {
            ReportHeaderBand header = new ReportHeaderBand();
            header.Controls.Add(Label(title, 0F, 0F));
            for (int p = 0; p < parameters.GetLength(0); p++)
            {
                Parameter parameter = new Parameter();
                parameter.Name = parameters[p, 0];
                parameter.Value = "";
                Parameters.Add(parameter);
                float x = (p % 4) * 2 * CellWidth;
                float y = 25F * (1 + p / 4);
                header.Controls.Add(Label(parameters[p, 1], x, y));
                XRLabel value = Label("", x + CellWidth, y);
                value.DataBindings.Add(new XRBinding(parameter, "Text", ""));
                header.Controls.Add(value);
            }
            PageHeaderBand captions = new PageHeaderBand();
            captions.Controls.Add(Row(columns, null));
            DetailBand detail = new DetailBand();
            detail.Controls.Add(Row(columns, table == null ? "" : table + "."));
            Bands.AddRange(new Band[] { header, captions, detail });
            DataMember = table;
        }

        private static XRLabel Label(string text, float x, float y)
        {
            XRLabel label = new XRLabel();
            label.Text = text;
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            label.SizeF = new SizeF(CellWidth, 25F);
            return label;
        }

        /// <summary>A table of one row: the captions, or with a prefix the cells bound to the columns.</summary>
        private static XRTable Row(string[,] columns, string bindingPrefix)
        {
            XRTableRow row = new XRTableRow();
            for (int c = 0; c < columns.GetLength(0); c++)
            {
                XRTableCell cell = new XRTableCell();
                cell.Weight = 1D;
                cell.Multiline = true;
                if (bindingPrefix == null)
                {
                    cell.Text = columns[c, 0];
                }
                else
                {
                    cell.DataBindings.Add(new XRBinding("Text", null, bindingPrefix + columns[c, 1], columns[c, 2]));
                }
                row.Cells.Add(cell);
            }
            XRTable table = new XRTable();
            table.SizeF = new SizeF(CellWidth * columns.GetLength(0), 25F);
            table.Rows.Add(row);
            return table;
        }
    }
}
