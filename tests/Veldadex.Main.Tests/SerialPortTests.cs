/*
 * Checks the serial connection through the main window's commands. Searching fills the port list.
 * Connecting opens the chosen port and turns the button to Disconnect, and text sent by the
 * instrument appears in the editor; a second press closes the port. The status-bar caption reports
 * each outcome, including a port that cannot be opened or no port chosen.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace Veldadex.Main.Tests
{
    /// <summary>Runs on the stand-in's serial line: /dev/ttyUSB0, whose instrument end is /tmp/dl-instrument.</summary>
    public class SerialPortTests : AppHarness
    {
        private string Status
        {
            // Reads the text of the private status-bar item.
            get { return Field<BarStaticItem>("barStaticItemTxtStatus").Caption; }
        }

        [Fact]
        public void Connect_shows_what_the_instrument_sends_and_disconnect_closes_the_port()
        {
            Call("barButtonItemSearchPort_ItemClick");
            Assert.Contains("/dev/ttyUSB0", Field<RepositoryItemComboBox>("repositoryItemCmbPorts").Items.Cast<string>());
            Field<BarEditItem>("barEditItemPorts").EditValue = "/dev/ttyUSB0";
            Call("barButtonItemOpenPort_ItemClick");
            Assert.Equal("opend /dev/ttyUSB0", Status);
            Assert.Equal("Disconnect", Field<BarButtonItem>("barButtonItemOpenPort").Caption);

            string record = Data("style3.L");
            // Text written to the instrument end arrives on /dev/ttyUSB0; ASCII keeps one byte for
            // each character.
            File.WriteAllText("/tmp/dl-instrument", record, Encoding.ASCII);
            Stopwatch clock = Stopwatch.StartNew();
            // The data arrives asynchronously, so messages are pumped until the editor holds the
            // whole record or 10 seconds pass, after which the assert fails.
            while (Editor.Text != record && clock.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
            }
            Assert.Equal(record, Editor.Text);

            Call("barButtonItemOpenPort_ItemClick");
            Assert.Equal("stopped /dev/ttyUSB0", Status);
            Assert.Equal("Connect", Field<BarButtonItem>("barButtonItemOpenPort").Caption);
        }

        [Fact]
        public void Connect_reports_a_port_it_cannot_open_and_a_missing_choice()
        {
            // With no port chosen, connect reports the settings message.
            Call("barButtonItemOpenPort_ItemClick");
            Assert.Equal("Can't open communication port, please check your settings!", Status);
            Field<BarEditItem>("barEditItemPorts").EditValue = "/dev/ttyNONE";
            Call("barButtonItemOpenPort_ItemClick");
            // Only the start of the message is fixed, since the reason after the port name can
            // vary.
            Assert.StartsWith("Can't open /dev/ttyNONE: ", Status);
            Assert.Equal("Connect", Field<BarButtonItem>("barButtonItemOpenPort").Caption);
        }
    }
}
