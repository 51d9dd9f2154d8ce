/*
 * A dialog that collects report-header parameters. On load it shows today's date and copies the
 * first four entries of AppMain.reportHead into read-only range fields. OK copies all eighteen
 * text fields into the static para list in a fixed order and closes with DialogResult.OK. Cancel
 * closes with Cancel and leaves para as it was.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Veldadex.Main
{
    public partial class FileFormat : DevExpress.XtraEditors.XtraForm
    {
        public FileFormat()    //构造函数
        {
            InitializeComponent();
        }

        /// <summary>
        /// Being static, the list is shared by every instance and outlives the form, so callers
        /// read it by position after the dialog closes.
        /// </summary>
        public static ArrayList para = new ArrayList();   //作为参数存储值的集合

        private void FileFormat_Load(object sender, EventArgs e)
        {
            // The date parts are not zero-padded, so March gives "3", not "03".
            textEditYear.Text =DateTime.Now.Year.ToString();
            textEditMonth.Text = DateTime.Now.Month.ToString();
            textEditDay.Text = DateTime.Now.Day.ToString();
            // AppMain.reportHead must hold at least four entries before the form loads.
            textEditDirectRunBegin.Text = AppMain.reportHead[0];
            textEditDirectRunBegin.Enabled = false;
            textEditDirectRunEnd.Text = AppMain.reportHead[1];
            textEditDirectRunEnd.Enabled=false;
            textEditfczbegin.Text = AppMain.reportHead[2];
            textEditfczbegin.Enabled = false;
            textEditfczend.Text = AppMain.reportHead[3];
            textEditfczend.Enabled = false;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            //将控件文本框内的值添加到集合中
            para.Clear();
            // The order of these Adds sets the indexes: 0–1 forward range, 2–4 date, 5–6 return
            // range, 7–10 start and finish times, 11–17 the remaining header fields.
            para.Add(textEditDirectRunBegin.Text);
            para.Add(textEditDirectRunEnd.Text);
            para.Add(textEditYear.Text);
            para.Add(textEditMonth.Text);
            para.Add(textEditDay.Text);
            para.Add(textEditfczbegin.Text);
            para.Add(textEditfczend.Text);
            para.Add(textEdithourbegin.Text);
            para.Add(textEditminutebegin.Text);
            para.Add(textEdithourend.Text);
            para.Add(textEditminuteend.Text);
            para.Add(textEditimaging.Text);
            para.Add(textEditTemper.Text);
            para.Add(textEditcloudage.Text);
            para.Add(textEditWind.Text);
            para.Add(textEditweather.Text);
            para.Add(textEditRoad.Text);
            para.Add(textEditSun.Text);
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
