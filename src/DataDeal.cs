/*
 * Collects the processing choices for a levelling run: closed or not closed, the known end height
 * as typed, and weighting by stations or by distance. OK copies them as three strings into the
 * shared AppMain.closePara array and closes with DialogResult.OK. Cancel closes with
 * DialogResult.Cancel and leaves closePara as it was, so the caller must check the result before
 * reading it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Veldadex.Main
{
    /// <summary>
    /// Asks how DealReport treats the run: closed on a known end height (adjusted, weighted by
    /// stations or by distance) or not closed. OK writes the answer into AppMain.closePara.
    /// </summary>
    public class DataDeal : XtraForm
    {
        /// <summary>
        /// Each group control is the container that makes its two radio buttons exclusive of each
        /// other.
        /// </summary>
        private GroupControl groupControlRun;
        private RadioButton radioNotClosed;
        private RadioButton radioClosed;
        private LabelControl labelControlHeight;
        private TextEdit textEditHeight;
        private GroupControl groupControlWeight;
        private RadioButton radioByStations;
        private RadioButton radioByDistance;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancle;

        public DataDeal()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupControlRun = new GroupControl();
            this.radioNotClosed = new RadioButton();
            this.radioClosed = new RadioButton();
            this.labelControlHeight = new LabelControl();
            this.textEditHeight = new TextEdit();
            this.groupControlWeight = new GroupControl();
            this.radioByStations = new RadioButton();
            this.radioByDistance = new RadioButton();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonCancle = new SimpleButton();
            this.groupControlRun.SuspendLayout();
            this.groupControlWeight.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlRun
            // 
            this.groupControlRun.Controls.Add(this.radioNotClosed);
            this.groupControlRun.Controls.Add(this.radioClosed);
            this.groupControlRun.Controls.Add(this.labelControlHeight);
            this.groupControlRun.Controls.Add(this.textEditHeight);
            this.groupControlRun.Location = new Point(12, 12);
            this.groupControlRun.Size = new Size(330, 110);
            this.groupControlRun.Text = "Run";
            this.radioNotClosed.Checked = true;
            this.radioNotClosed.Location = new Point(15, 22);
            this.radioNotClosed.Size = new Size(300, 22);
            this.radioNotClosed.Text = "Not closed";
            this.radioClosed.Location = new Point(15, 46);
            this.radioClosed.Size = new Size(300, 22);
            this.radioClosed.Text = "Closed on a known height (adjust)";
            this.labelControlHeight.Location = new Point(33, 78);
            this.labelControlHeight.Text = "Known end height";
            this.textEditHeight.Location = new Point(150, 75);
            this.textEditHeight.Size = new Size(120, 21);
            // 
            // groupControlWeight
            // 
            this.groupControlWeight.Controls.Add(this.radioByStations);
            this.groupControlWeight.Controls.Add(this.radioByDistance);
            this.groupControlWeight.Location = new Point(12, 130);
            this.groupControlWeight.Size = new Size(330, 75);
            this.groupControlWeight.Text = "Weighting";
            this.radioByStations.Checked = true;
            this.radioByStations.Location = new Point(15, 22);
            this.radioByStations.Size = new Size(300, 22);
            this.radioByStations.Text = "By stations";
            this.radioByDistance.Location = new Point(15, 46);
            this.radioByDistance.Size = new Size(300, 22);
            this.radioByDistance.Text = "By distance";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new Point(90, 218);
            this.simpleButtonOK.Size = new Size(75, 23);
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancle
            // 
            this.simpleButtonCancle.Location = new Point(190, 218);
            this.simpleButtonCancle.Size = new Size(75, 23);
            this.simpleButtonCancle.Text = "Cancel";
            this.simpleButtonCancle.Click += new EventHandler(this.simpleButtonCancle_Click);
            // 
            // DataDeal
            // 
            this.ClientSize = new Size(354, 255);
            this.Controls.Add(this.groupControlRun);
            this.Controls.Add(this.groupControlWeight);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancle);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data processing";
            this.groupControlRun.ResumeLayout(false);
            this.groupControlWeight.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // The closePara slots are index 0 "closed" or "not closed", index 1 the height text
            // unparsed, and index 2 "1" for distance or "0" for stations. The height and the
            // weighting are written even when the run is not closed.
            AppMain.closePara[0] = this.radioClosed.Checked ? "closed" : "not closed";
            AppMain.closePara[1] = this.textEditHeight.Text;
            AppMain.closePara[2] = this.radioByDistance.Checked ? "1" : "0";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void simpleButtonCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
