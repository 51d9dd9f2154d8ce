/*
 * Builds the route profile report over a list of stations instead of the dataset. With a null
 * table name, the base binds the cells straight to MeasureStateData properties and creates no
 * header parameters.
 */
using System.Collections.Generic;
using Veldadex.Main.Utils;

namespace Veldadex.Main.report
{
    /// <summary>The route profile leveling record: one row a station, one line a point.</summary>
    public class ZongduanmianReport : LevellingReport
    {
        /// <summary>
        /// new string[0, 2] yields no parameter rows. Only VisionHeight gets a format, five
        /// decimals, and the other cells show their properties as they are.
        /// </summary>
        public ZongduanmianReport(List<MeasureStateData> stations)
            : base("Route profile leveling record", null, new string[0, 2], new[,]
            {
                { "Station", "Count", "" }, { "Point", "PointNumString", "" }, { "Back", "GString", "" }, { "Intermediate", "KString", "" },
                { "Fore", "IString", "" }, { "Instrument H", "VisionHeight", "{0:F5}" }, { "Height", "HeightString", "" }
            })
        {
            // DataMember stays null, so each list element becomes one detail row.
            DataSource = stations;
        }
    }
}
