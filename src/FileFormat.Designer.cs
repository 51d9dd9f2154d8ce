namespace Veldadex.Main
{
    partial class FileFormat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textEditDirectRunBegin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdithourbegin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTemper = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDirectRunEnd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditYear = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditminutebegin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditWind = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditcloudage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEditimaging = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditfczbegin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditfczend = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMonth = new DevExpress.XtraEditors.TextEdit();
            this.textEditDay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdithourend = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditminuteend = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditweather = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSun = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRoad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectRunBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdithourbegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTemper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectRunEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditminutebegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditcloudage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditimaging.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditfczbegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditfczend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdithourend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditminuteend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditweather.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // textEditDirectRunBegin
            // 
            this.textEditDirectRunBegin.Location = new System.Drawing.Point(95, 29);
            this.textEditDirectRunBegin.Name = "textEditDirectRunBegin";
            this.textEditDirectRunBegin.Size = new System.Drawing.Size(100, 21);
            this.textEditDirectRunBegin.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Forward from";
            // 
            // textEdithourbegin
            // 
            this.textEdithourbegin.Location = new System.Drawing.Point(79, 94);
            this.textEdithourbegin.Name = "textEdithourbegin";
            this.textEdithourbegin.Size = new System.Drawing.Size(50, 21);
            this.textEdithourbegin.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Time  Start";
            // 
            // textEditTemper
            // 
            this.textEditTemper.Location = new System.Drawing.Point(88, 128);
            this.textEditTemper.Name = "textEditTemper";
            this.textEditTemper.Size = new System.Drawing.Size(115, 21);
            this.textEditTemper.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 131);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Temperature";
            // 
            // textEditDirectRunEnd
            // 
            this.textEditDirectRunEnd.Location = new System.Drawing.Point(215, 29);
            this.textEditDirectRunEnd.Name = "textEditDirectRunEnd";
            this.textEditDirectRunEnd.Size = new System.Drawing.Size(100, 21);
            this.textEditDirectRunEnd.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(199, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "to";
            // 
            // textEditYear
            // 
            this.textEditYear.Location = new System.Drawing.Point(387, 29);
            this.textEditYear.Name = "textEditYear";
            this.textEditYear.Size = new System.Drawing.Size(74, 21);
            this.textEditYear.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(358, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(25, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Year";
            // 
            // textEditminutebegin
            // 
            this.textEditminutebegin.Location = new System.Drawing.Point(168, 94);
            this.textEditminutebegin.Name = "textEditminutebegin";
            this.textEditminutebegin.Size = new System.Drawing.Size(50, 21);
            this.textEditminutebegin.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(132, 97);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Hour";
            // 
            // textEditWind
            // 
            this.textEditWind.Location = new System.Drawing.Point(560, 128);
            this.textEditWind.Name = "textEditWind";
            this.textEditWind.Size = new System.Drawing.Size(117, 21);
            this.textEditWind.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(514, 131);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(28, 14);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Wind";
            // 
            // textEditcloudage
            // 
            this.textEditcloudage.Location = new System.Drawing.Point(320, 129);
            this.textEditcloudage.Name = "textEditcloudage";
            this.textEditcloudage.Size = new System.Drawing.Size(117, 21);
            this.textEditcloudage.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(264, 131);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(50, 14);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Cloudage";
            // 
            // textEditimaging
            // 
            this.textEditimaging.Location = new System.Drawing.Point(560, 95);
            this.textEditimaging.Name = "textEditimaging";
            this.textEditimaging.Size = new System.Drawing.Size(117, 21);
            this.textEditimaging.TabIndex = 12;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(514, 97);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 14);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Imaging";
            // 
            // textEditfczbegin
            // 
            this.textEditfczbegin.Location = new System.Drawing.Point(95, 63);
            this.textEditfczbegin.Name = "textEditfczbegin";
            this.textEditfczbegin.Size = new System.Drawing.Size(100, 21);
            this.textEditfczbegin.TabIndex = 6;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(15, 66);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(66, 14);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Return from";
            // 
            // textEditfczend
            // 
            this.textEditfczend.Location = new System.Drawing.Point(215, 63);
            this.textEditfczend.Name = "textEditfczend";
            this.textEditfczend.Size = new System.Drawing.Size(100, 21);
            this.textEditfczend.TabIndex = 7;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(199, 66);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 14);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "to";
            // 
            // textEditMonth
            // 
            this.textEditMonth.Location = new System.Drawing.Point(510, 29);
            this.textEditMonth.Name = "textEditMonth";
            this.textEditMonth.Size = new System.Drawing.Size(65, 21);
            this.textEditMonth.TabIndex = 4;
            // 
            // textEditDay
            // 
            this.textEditDay.Location = new System.Drawing.Point(606, 29);
            this.textEditDay.Name = "textEditDay";
            this.textEditDay.Size = new System.Drawing.Size(72, 21);
            this.textEditDay.TabIndex = 5;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(472, 32);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(35, 14);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "Month";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(584, 32);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(20, 14);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "Day";
            // 
            // textEdithourend
            // 
            this.textEdithourend.Location = new System.Drawing.Point(319, 94);
            this.textEdithourend.Name = "textEdithourend";
            this.textEdithourend.Size = new System.Drawing.Size(50, 21);
            this.textEdithourend.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(285, 97);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(29, 14);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "Finish";
            // 
            // textEditminuteend
            // 
            this.textEditminuteend.Location = new System.Drawing.Point(400, 94);
            this.textEditminuteend.Name = "textEditminuteend";
            this.textEditminuteend.Size = new System.Drawing.Size(50, 21);
            this.textEditminuteend.TabIndex = 11;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(373, 97);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(26, 14);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "Hour";
            // 
            // textEditweather
            // 
            this.textEditweather.Location = new System.Drawing.Point(87, 157);
            this.textEditweather.Name = "textEditweather";
            this.textEditweather.Size = new System.Drawing.Size(116, 21);
            this.textEditweather.TabIndex = 16;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(15, 160);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "Weather";
            // 
            // textEditSun
            // 
            this.textEditSun.Location = new System.Drawing.Point(560, 157);
            this.textEditSun.Name = "textEditSun";
            this.textEditSun.Size = new System.Drawing.Size(117, 21);
            this.textEditSun.TabIndex = 18;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(483, 160);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(73, 14);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "Sun Direction";
            // 
            // textEditRoad
            // 
            this.textEditRoad.Location = new System.Drawing.Point(319, 157);
            this.textEditRoad.Name = "textEditRoad";
            this.textEditRoad.Size = new System.Drawing.Size(118, 21);
            this.textEditRoad.TabIndex = 17;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(263, 160);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(55, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "Earthiness";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.textEditcloudage);
            this.groupControl3.Controls.Add(this.textEditimaging);
            this.groupControl3.Controls.Add(this.textEditDirectRunBegin);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.textEditfczbegin);
            this.groupControl3.Controls.Add(this.textEdithourbegin);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.textEdithourend);
            this.groupControl3.Controls.Add(this.textEditRoad);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.textEditTemper);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.textEditweather);
            this.groupControl3.Controls.Add(this.textEditSun);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.textEditWind);
            this.groupControl3.Controls.Add(this.textEditDirectRunEnd);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.textEditfczend);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.textEditminuteend);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.textEditminutebegin);
            this.groupControl3.Controls.Add(this.textEditYear);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.textEditMonth);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.textEditDay);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Location = new System.Drawing.Point(23, 22);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(692, 188);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "Report Header";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(458, 97);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(37, 14);
            this.labelControl20.TabIndex = 20;
            this.labelControl20.Text = "Minute";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(224, 97);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(37, 14);
            this.labelControl19.TabIndex = 19;
            this.labelControl19.Text = "Minute";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(238, 253);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 23;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancle
            // 
            this.simpleButtonCancle.Location = new System.Drawing.Point(393, 253);
            this.simpleButtonCancle.Name = "simpleButtonCancle";
            this.simpleButtonCancle.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancle.TabIndex = 24;
            this.simpleButtonCancle.Text = "Cancel";
            this.simpleButtonCancle.Click += new System.EventHandler(this.simpleButtonCancle_Click);
            // 
            // FileFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 317);
            this.Controls.Add(this.simpleButtonCancle);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.groupControl3);
            this.Name = "FileFormat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parameters";
            this.Load += new System.EventHandler(this.FileFormat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectRunBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdithourbegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTemper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectRunEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditminutebegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditcloudage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditimaging.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditfczbegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditfczend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdithourend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditminuteend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditweather.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit textEditDirectRunBegin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdithourbegin;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditTemper;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditDirectRunEnd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditYear;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditminutebegin;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditWind;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditcloudage;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditimaging;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditfczbegin;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEditfczend;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEditMonth;
        private DevExpress.XtraEditors.TextEdit textEditDay;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdithourend;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditminuteend;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEditweather;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEditSun;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEditRoad;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancle;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
