/*
 * Runs the route-profile command on sample records and parses its preview into stations, so each
 * station's sights can be checked column by column. Stations skips the preview up to the header
 * line starting "Station". After that, a line with a non-empty first cell opens a new station, and
 * lines with a blank first cell are that station's further sights. Each line keeps its first seven
 * '|'-separated cells, trimmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Veldadex.Main.Tests
{
    public class RouteProfileTests : AppHarness
    {
        /// <summary>The preview's stations: each a list of lines of the seven columns.</summary>
        private List<List<string[]>> Stations(string record)
        {
            Editor.Text = record;
            // The preview is the only modal this command raises, so its text is seen[0].
            string preview = WithModals(() => Call("barButtonItemZDM_ItemClick"), Close)[0];
            var stations = new List<List<string[]>>();
            foreach (string line in preview.Split(new[] { "\r\n" }, StringSplitOptions.None).SkipWhile(l => !l.StartsWith("Station")).Skip(1))
            {
                string[] cells = line.Split('|').Take(7).Select(c => c.Trim()).ToArray();
                // A line with a blank first cell is added to the last station opened, so the first
                // line after the header must carry a station number.
                if (cells[0] != "")
                {
                    stations.Add(new List<string[]>());
                }
                stations[stations.Count - 1].Add(cells);
            }
            return stations;
        }

        [Fact]
        public void A_DL202_record_numbers_its_stations_and_puts_intermediate_sights_in_the_middle()
        {
            var stations = Stations(Data("dl202.L"));
            Assert.Equal(2, stations.Count);
            // Back sight 1.5 on BM1 at 100 gives an instrument height of 101.5, and the fore sight
            // 1.2 puts TP1 at 100.3.
            Assert.Equal(new[] { "1", "BM1", "1.5", "", "", "101.50000", "100.00000" }, stations[0][0]);
            Assert.Equal(new[] { "", "TP1", "", "", "1.2", "", "100.30000" }, stations[0][1]);
            Assert.Equal(new[] { "2", "TP1", "1.4", "", "", "101.70000", "100.30000" }, stations[1][0]);
            // The intermediate sight 1.1 on P1, taken from instrument height 101.7, gives 100.6
            // and sits in the middle column.
            Assert.Equal(new[] { "", "P1", "", "1.1000", "", "", "100.60000" }, stations[1][1]);
            Assert.Equal(new[] { "", "BM2", "", "", "1.6", "", "100.10000" }, stations[1][2]);
        }

        [Fact]
        public void A_style1_record_averages_the_readings_in_pairs()
        {
            var stations = Stations(Data("style1.L"));
            // The paired back readings 1.5 and 1.5004 are shown as their mean, 1.5002.
            Assert.Equal(new[] { "1", "BM1", "1.5002", "", "", "101.50020", "100.00000" }, stations[0][0]);
            Assert.Equal(new[] { "", "TP1", "", "", "1.2001", "", "100.29990" }, stations[0][1]);
            Assert.Equal(new[] { "2", "TP1", "1.4001", "", "", "101.70020", "100.30010" }, stations[1][0]);
        }

        [Fact]
        public void A_style4_return_run_numbers_on_after_the_forward_run()
        {
            var stations = Stations(Data("style4.L"));
            // The return run numbers its stations 3 and 4 instead of starting again from 1.
            Assert.Equal(new[] { "1", "2", "3", "4" }, stations.Select(s => s[0][0]));
            Assert.Equal(new[] { "3", "BM2", "1.6", "", "", "101.70000", "100.10000" }, stations[2][0]);
            // The return run's last sight puts BM1 at 99.9992, which is 0.0008 below its starting
            // 100.
            Assert.Equal(new[] { "", "BM1", "", "", "1.5004", "", "99.99920" }, stations[3][1]);
        }

        [Fact]
        public void An_empty_editor_is_told()
        {
            var seen = WithModals(() => Call("barButtonItemZDM_ItemClick"), Close);
            Assert.Equal("You didn't import data file or the file is empty, please import data file first!", seen[0]);
        }
    }
}
