namespace Veldadex.Main.report {
    public class wfcReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public wfcReport() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLine33 = new DevExpress.XtraReports.UI.XRLine();
            xrLine34 = new DevExpress.XtraReports.UI.XRLine();
            xrLine35 = new DevExpress.XtraReports.UI.XRLine();
            xrLine32 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine30 = new DevExpress.XtraReports.UI.XRLine();
            xrLine31 = new DevExpress.XtraReports.UI.XRLine();
            xrLine40 = new DevExpress.XtraReports.UI.XRLine();
            xrLine41 = new DevExpress.XtraReports.UI.XRLine();
            xrLine42 = new DevExpress.XtraReports.UI.XRLine();
            xrLine39 = new DevExpress.XtraReports.UI.XRLine();
            xrLine36 = new DevExpress.XtraReports.UI.XRLine();
            xrLine37 = new DevExpress.XtraReports.UI.XRLine();
            xrLine38 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            p_temper = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine43 = new DevExpress.XtraReports.UI.XRLine();
            xrLine44 = new DevExpress.XtraReports.UI.XRLine();
            xrLine45 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            p_road = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            p_cloudage = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            p_sun = new DevExpress.XtraReports.Parameters.Parameter();
            xrLine46 = new DevExpress.XtraReports.UI.XRLine();
            xrLine47 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            p_wind = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            p_imaging = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            p_wcz_begin = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            p_wcz_end = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            p_weather = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            p_day = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            p_year = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            p_month = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            p_minute_end = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            p_hour_end = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            p_hour_begin = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            p_fcz_begin = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            p_fcz_end = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            p_minute_begin = new DevExpress.XtraReports.Parameters.Parameter();
            fileName = new DevExpress.XtraReports.Parameters.Parameter();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            ds4result1 = new Veldadex.Main.dataset.ds4result();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ds4result1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable2});
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            xrTable2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow4,
            xrTableRow7,
            xrTableRow6,
            xrTableRow5});
            xrTable2.SizeF = new System.Drawing.SizeF(684F, 100F);
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3,
            xrTableCell13,
            xrTableCell28,
            xrTableCell42,
            xrTableCell38,
            xrTableCell50,
            xrTableCell46,
            xrTableCell54,
            xrTableCell58});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.Weight = 0.520000228881836D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Text = "\r\n";
            xrTableCell13.Weight = 0.7508330535888673D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.Text = "\r\n";
            xrTableCell28.Weight = 0.7491671752929687D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.Text = "Back";
            xrTableCell42.Weight = 0.750000152587891D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.g1", "{0:n4}")});
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.StylePriority.UseBorders = false;
            xrTableCell38.Text = "xrTableCell38";
            xrTableCell38.Weight = 0.7805726623535154D;
            // 
            // xrTableCell50
            // 
            xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.g2", "{0:n4}")});
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StylePriority.UseBorders = false;
            xrTableCell50.Text = "xrTableCell50";
            xrTableCell50.Weight = 0.844426821130619D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.gm", "{0:n4}")});
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.StylePriority.UseBorders = false;
            xrTableCell46.Text = "xrTableCell46";
            xrTableCell46.Weight = 0.8749999472827727D;
            // 
            // xrTableCell54
            // 
            xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.StylePriority.UseBorders = false;
            xrTableCell54.Weight = 0.7749993458917429D;
            // 
            // xrTableCell58
            // 
            xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell58.Name = "xrTableCell58";
            xrTableCell58.StylePriority.UseBorders = false;
            xrTableCell58.Weight = 0.7950002603880402D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell35,
            xrTableCell36,
            xrTableCell37,
            xrTableCell43,
            xrTableCell39,
            xrTableCell51,
            xrTableCell47,
            xrTableCell55,
            xrTableCell59});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.Weight = 0.520000228881836D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Multiline = true;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Text = "\r\n";
            xrTableCell36.Weight = 0.7508330535888673D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.Text = "\r\n";
            xrTableCell37.Weight = 0.7491671752929687D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.StylePriority.UseBorders = false;
            xrTableCell43.Text = "Front";
            xrTableCell43.Weight = 0.750000152587891D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.i1", "{0:n4}")});
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.Text = "xrTableCell39";
            xrTableCell39.Weight = 0.7805726623535154D;
            // 
            // xrTableCell51
            // 
            xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.i2", "{0:n4}")});
            xrTableCell51.Name = "xrTableCell51";
            xrTableCell51.StylePriority.UseBorders = false;
            xrTableCell51.Text = "xrTableCell51";
            xrTableCell51.Weight = 0.844426821130619D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.im", "{0:n4}")});
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.StylePriority.UseBorders = false;
            xrTableCell47.Weight = 0.8749999472827727D;
            // 
            // xrTableCell55
            // 
            xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.StylePriority.UseBorders = false;
            xrTableCell55.Weight = 0.7749993458917429D;
            // 
            // xrTableCell59
            // 
            xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell59.Name = "xrTableCell59";
            xrTableCell59.StylePriority.UseBorders = false;
            xrTableCell59.Weight = 0.7950002603880402D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell32,
            xrTableCell33,
            xrTableCell34,
            xrTableCell44,
            xrTableCell40,
            xrTableCell52,
            xrTableCell48,
            xrTableCell56,
            xrTableCell60});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RunningSum;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            xrTableCell32.Summary = xrSummary1;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.Weight = 0.520000228881836D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.gd", "{0:n4}")});
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.Text = "xrTableCell33";
            xrTableCell33.Weight = 0.7508330535888673D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.id", "{0:n4}")});
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.Text = "xrTableCell34";
            xrTableCell34.Weight = 0.7491671752929687D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.Text = "Back-Front";
            xrTableCell44.Weight = 0.750000152587891D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.gmi1", "{0:n4}")});
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.StylePriority.UseBorders = false;
            xrTableCell40.Text = "xrTableCell40";
            xrTableCell40.Weight = 0.7805726623535154D;
            // 
            // xrTableCell52
            // 
            xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.gmi2", "{0:n4}")});
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.StylePriority.UseBorders = false;
            xrTableCell52.Text = "xrTableCell52";
            xrTableCell52.Weight = 0.844426821130619D;
            // 
            // xrTableCell48
            // 
            xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.gmim", "{0:n4}")});
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.StylePriority.UseBorders = false;
            xrTableCell48.Text = "xrTableCell48";
            xrTableCell48.Weight = 0.8749999472827727D;
            // 
            // xrTableCell56
            // 
            xrTableCell56.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.gczs", "{0:n5}")});
            xrTableCell56.Name = "xrTableCell56";
            xrTableCell56.StylePriority.UseBorders = false;
            xrTableCell56.Text = "xrTableCell56";
            xrTableCell56.Weight = 0.7749993458917429D;
            // 
            // xrTableCell60
            // 
            xrTableCell60.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.remark")});
            xrTableCell60.Name = "xrTableCell60";
            xrTableCell60.StylePriority.UseBorders = false;
            xrTableCell60.Text = "xrTableCell60";
            xrTableCell60.Weight = 0.7950002603880402D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell29,
            xrTableCell30,
            xrTableCell31,
            xrTableCell45,
            xrTableCell41,
            xrTableCell53,
            xrTableCell49,
            xrTableCell57,
            xrTableCell61});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.Weight = 0.520000228881836D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.sjc", "{0:n4}")});
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.Text = "xrTableCell30";
            xrTableCell30.Weight = 0.7508330535888673D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "wfcTable.sigmad", "{0:n4}")});
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.Text = "xrTableCell31";
            xrTableCell31.Weight = 0.7491671752929687D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.StylePriority.UseBorders = false;
            xrTableCell45.Weight = 0.750000152587891D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.Weight = 0.7805726623535154D;
            // 
            // xrTableCell53
            // 
            xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell53.Name = "xrTableCell53";
            xrTableCell53.StylePriority.UseBorders = false;
            xrTableCell53.Weight = 0.844426821130619D;
            // 
            // xrTableCell49
            // 
            xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.StylePriority.UseBorders = false;
            xrTableCell49.Weight = 0.8749999472827727D;
            // 
            // xrTableCell57
            // 
            xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell57.Name = "xrTableCell57";
            xrTableCell57.StylePriority.UseBorders = false;
            xrTableCell57.Weight = 0.7749993458917429D;
            // 
            // xrTableCell61
            // 
            xrTableCell61.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell61.Name = "xrTableCell61";
            xrTableCell61.StylePriority.UseBorders = false;
            xrTableCell61.Weight = 0.7950002603880402D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 70F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo1});
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(287.5F, 27.41667F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine33,
            xrLine34,
            xrLine35,
            xrLine32,
            xrLabel45,
            xrLine30,
            xrLine31,
            xrLine40,
            xrLine41,
            xrLine42,
            xrLine39,
            xrLine36,
            xrLine37,
            xrLine38,
            xrLabel35,
            xrLabel36,
            xrLabel37,
            xrLabel34,
            xrLabel68,
            xrLabel32,
            xrLabel33,
            xrLabel42,
            xrLabel43,
            xrLabel44,
            xrLabel41,
            xrLabel38,
            xrLabel39,
            xrLabel40,
            xrLine43,
            xrLine44,
            xrLine45,
            xrLabel64,
            xrLabel61,
            xrLabel62,
            xrLabel63,
            xrLabel66,
            xrLabel67,
            xrLabel31,
            xrLabel65,
            xrLine46,
            xrLine47,
            xrLabel60,
            xrLabel50,
            xrLabel51,
            xrLabel52,
            xrLabel49,
            xrLabel46,
            xrLabel47,
            xrLabel48,
            xrLabel57,
            xrLabel58,
            xrLabel59,
            xrLabel56,
            xrLabel53,
            xrLabel54,
            xrLabel55});
            ReportHeader.HeightF = 208F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLine33
            // 
            xrLine33.LocationFloat = new DevExpress.Utils.PointFloat(225F, 87.5F);
            xrLine33.Name = "xrLine33";
            xrLine33.SizeF = new System.Drawing.SizeF(100F, 2.083328F);
            // 
            // xrLine34
            // 
            xrLine34.LocationFloat = new DevExpress.Utils.PointFloat(500F, 50F);
            xrLine34.Name = "xrLine34";
            xrLine34.SizeF = new System.Drawing.SizeF(50F, 2.083328F);
            // 
            // xrLine35
            // 
            xrLine35.LocationFloat = new DevExpress.Utils.PointFloat(600F, 50F);
            xrLine35.Name = "xrLine35";
            xrLine35.SizeF = new System.Drawing.SizeF(42F, 2.083328F);
            // 
            // xrLine32
            // 
            xrLine32.LocationFloat = new DevExpress.Utils.PointFloat(100F, 87.5F);
            xrLine32.Name = "xrLine32";
            xrLine32.SizeF = new System.Drawing.SizeF(100F, 2.083328F);
            // 
            // xrLabel45
            // 
            xrLabel45.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(450F, 87.5F);
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel45.SizeF = new System.Drawing.SizeF(75.70837F, 25F);
            xrLabel45.StylePriority.UseFont = false;
            xrLabel45.StylePriority.UsePadding = false;
            xrLabel45.StylePriority.UseTextAlignment = false;
            xrLabel45.Text = "Imaging";
            xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLine30
            // 
            xrLine30.LocationFloat = new DevExpress.Utils.PointFloat(225F, 50F);
            xrLine30.Name = "xrLine30";
            xrLine30.SizeF = new System.Drawing.SizeF(100F, 2.083328F);
            // 
            // xrLine31
            // 
            xrLine31.LocationFloat = new DevExpress.Utils.PointFloat(100F, 50F);
            xrLine31.Name = "xrLine31";
            xrLine31.SizeF = new System.Drawing.SizeF(100F, 2.083328F);
            // 
            // xrLine40
            // 
            xrLine40.LocationFloat = new DevExpress.Utils.PointFloat(150F, 112.5F);
            xrLine40.Name = "xrLine40";
            xrLine40.SizeF = new System.Drawing.SizeF(25F, 2.083328F);
            // 
            // xrLine41
            // 
            xrLine41.LocationFloat = new DevExpress.Utils.PointFloat(289.5F, 112.5F);
            xrLine41.Name = "xrLine41";
            xrLine41.SizeF = new System.Drawing.SizeF(25.00002F, 2.083328F);
            // 
            // xrLine42
            // 
            xrLine42.LocationFloat = new DevExpress.Utils.PointFloat(350F, 112.5F);
            xrLine42.Name = "xrLine42";
            xrLine42.SizeF = new System.Drawing.SizeF(25F, 2.083328F);
            // 
            // xrLine39
            // 
            xrLine39.LocationFloat = new DevExpress.Utils.PointFloat(85.33336F, 112.5F);
            xrLine39.Name = "xrLine39";
            xrLine39.SizeF = new System.Drawing.SizeF(25F, 2.083328F);
            // 
            // xrLine36
            // 
            xrLine36.LocationFloat = new DevExpress.Utils.PointFloat(675F, 50F);
            xrLine36.Name = "xrLine36";
            xrLine36.SizeF = new System.Drawing.SizeF(42F, 2.083328F);
            // 
            // xrLine37
            // 
            xrLine37.LocationFloat = new DevExpress.Utils.PointFloat(75F, 187.5F);
            xrLine37.Name = "xrLine37";
            xrLine37.SizeF = new System.Drawing.SizeF(99.99999F, 2.083344F);
            // 
            // xrLine38
            // 
            xrLine38.LocationFloat = new DevExpress.Utils.PointFloat(525F, 112.5F);
            xrLine38.Name = "xrLine38";
            xrLine38.SizeF = new System.Drawing.SizeF(125F, 2.083328F);
            // 
            // xrLabel35
            // 
            xrLabel35.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(450F, 25F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.SizeF = new System.Drawing.SizeF(34.70831F, 25F);
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.StylePriority.UseTextAlignment = false;
            xrLabel35.Text = "Year:";
            xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel36
            // 
            xrLabel36.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(550F, 25F);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel36.SizeF = new System.Drawing.SizeF(45.62494F, 25F);
            xrLabel36.StylePriority.UseFont = false;
            xrLabel36.StylePriority.UseTextAlignment = false;
            xrLabel36.Text = "Month:";
            xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel37
            // 
            xrLabel37.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(650F, 25F);
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel37.SizeF = new System.Drawing.SizeF(32.91663F, 25F);
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.Text = "Day:";
            xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel34
            // 
            xrLabel34.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(200F, 25F);
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel34.SizeF = new System.Drawing.SizeF(17F, 25F);
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.StylePriority.UsePadding = false;
            xrLabel34.StylePriority.UseTextAlignment = false;
            xrLabel34.Text = "to";
            xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel68
            // 
            xrLabel68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_temper, "Text", "")});
            xrLabel68.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(75F, 125F);
            xrLabel68.Name = "xrLabel68";
            xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel68.SizeF = new System.Drawing.SizeF(83F, 25F);
            xrLabel68.StylePriority.UseFont = false;
            xrLabel68.StylePriority.UseTextAlignment = false;
            xrLabel68.Text = "xrLabel68";
            xrLabel68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_temper
            // 
            p_temper.Name = "p_temper";
            p_temper.Value = "";
            // 
            // xrLabel32
            // 
            xrLabel32.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(25F, 62.5F);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel32.SizeF = new System.Drawing.SizeF(71.79169F, 25F);
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.StylePriority.UsePadding = false;
            xrLabel32.StylePriority.UseTextAlignment = false;
            xrLabel32.Text = "Return from";
            xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel33
            // 
            xrLabel33.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(25F, 87.5F);
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel33.SizeF = new System.Drawing.SizeF(60.33336F, 25F);
            xrLabel33.StylePriority.UseFont = false;
            xrLabel33.StylePriority.UsePadding = false;
            xrLabel33.StylePriority.UseTextAlignment = false;
            xrLabel33.Text = "Time Start";
            xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel42
            // 
            xrLabel42.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(250F, 87.5F);
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel42.SizeF = new System.Drawing.SizeF(45.25317F, 25F);
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = "Finish";
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel43
            // 
            xrLabel43.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(375F, 87.5F);
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel43.SizeF = new System.Drawing.SizeF(40.95834F, 25F);
            xrLabel43.StylePriority.UseFont = false;
            xrLabel43.StylePriority.UseTextAlignment = false;
            xrLabel43.Text = "Minute";
            xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel44
            // 
            xrLabel44.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(25F, 162.5F);
            xrLabel44.Name = "xrLabel44";
            xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel44.SizeF = new System.Drawing.SizeF(50F, 25F);
            xrLabel44.StylePriority.UseFont = false;
            xrLabel44.StylePriority.UsePadding = false;
            xrLabel44.StylePriority.UseTextAlignment = false;
            xrLabel44.Text = "Weather";
            xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel41
            // 
            xrLabel41.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(317.375F, 87.5F);
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel41.SizeF = new System.Drawing.SizeF(32.625F, 25F);
            xrLabel41.StylePriority.UseFont = false;
            xrLabel41.StylePriority.UseTextAlignment = false;
            xrLabel41.Text = "Hour";
            xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel38
            // 
            xrLabel38.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(200F, 62.5F);
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel38.SizeF = new System.Drawing.SizeF(17F, 25F);
            xrLabel38.StylePriority.UseFont = false;
            xrLabel38.StylePriority.UsePadding = false;
            xrLabel38.StylePriority.UseTextAlignment = false;
            xrLabel38.Text = "to";
            xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel39
            // 
            xrLabel39.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(110.3334F, 87.5F);
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel39.SizeF = new System.Drawing.SizeF(33.91666F, 25F);
            xrLabel39.StylePriority.UseFont = false;
            xrLabel39.StylePriority.UseTextAlignment = false;
            xrLabel39.Text = "Hour";
            xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel40
            // 
            xrLabel40.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(175F, 87.5F);
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel40.SizeF = new System.Drawing.SizeF(48.58337F, 25F);
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.Text = "Minute";
            xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLine43
            // 
            xrLine43.LocationFloat = new DevExpress.Utils.PointFloat(75F, 150F);
            xrLine43.Name = "xrLine43";
            xrLine43.SizeF = new System.Drawing.SizeF(99.99999F, 2.083344F);
            // 
            // xrLine44
            // 
            xrLine44.LocationFloat = new DevExpress.Utils.PointFloat(300F, 150F);
            xrLine44.Name = "xrLine44";
            xrLine44.SizeF = new System.Drawing.SizeF(92F, 2.083344F);
            // 
            // xrLine45
            // 
            xrLine45.LocationFloat = new DevExpress.Utils.PointFloat(300F, 187.5F);
            xrLine45.Name = "xrLine45";
            xrLine45.SizeF = new System.Drawing.SizeF(92F, 2.083344F);
            // 
            // xrLabel64
            // 
            xrLabel64.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(450F, 162.5F);
            xrLabel64.Name = "xrLabel64";
            xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel64.SizeF = new System.Drawing.SizeF(75.70837F, 25F);
            xrLabel64.StylePriority.UseFont = false;
            xrLabel64.StylePriority.UsePadding = false;
            xrLabel64.StylePriority.UseTextAlignment = false;
            xrLabel64.Text = "Sun Direction";
            xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel61
            // 
            xrLabel61.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(250F, 125F);
            xrLabel61.Name = "xrLabel61";
            xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel61.SizeF = new System.Drawing.SizeF(58F, 25F);
            xrLabel61.StylePriority.UseFont = false;
            xrLabel61.StylePriority.UsePadding = false;
            xrLabel61.StylePriority.UseTextAlignment = false;
            xrLabel61.Text = "Cloudage";
            xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel62
            // 
            xrLabel62.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(250F, 162.5F);
            xrLabel62.Name = "xrLabel62";
            xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel62.SizeF = new System.Drawing.SizeF(58.74677F, 25F);
            xrLabel62.StylePriority.UseFont = false;
            xrLabel62.StylePriority.UsePadding = false;
            xrLabel62.StylePriority.UseTextAlignment = false;
            xrLabel62.Text = "Earthiness";
            xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel63
            // 
            xrLabel63.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(450F, 125F);
            xrLabel63.Name = "xrLabel63";
            xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel63.SizeF = new System.Drawing.SizeF(80.20831F, 25F);
            xrLabel63.StylePriority.UseFont = false;
            xrLabel63.StylePriority.UsePadding = false;
            xrLabel63.StylePriority.UseTextAlignment = false;
            xrLabel63.Text = "Wind";
            xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel66
            // 
            xrLabel66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_road, "Text", "")});
            xrLabel66.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(300F, 162.5F);
            xrLabel66.Name = "xrLabel66";
            xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel66.SizeF = new System.Drawing.SizeF(75F, 25F);
            xrLabel66.StylePriority.UseFont = false;
            xrLabel66.StylePriority.UseTextAlignment = false;
            xrLabel66.Text = "xrLabel66";
            xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_road
            // 
            p_road.Name = "p_road";
            p_road.Value = "";
            // 
            // xrLabel67
            // 
            xrLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_cloudage, "Text", "")});
            xrLabel67.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(300F, 125F);
            xrLabel67.Name = "xrLabel67";
            xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel67.SizeF = new System.Drawing.SizeF(66.00003F, 25F);
            xrLabel67.StylePriority.UseFont = false;
            xrLabel67.StylePriority.UseTextAlignment = false;
            xrLabel67.Text = "xrLabel67";
            xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_cloudage
            // 
            p_cloudage.Name = "p_cloudage";
            p_cloudage.Value = "";
            // 
            // xrLabel31
            // 
            xrLabel31.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(25F, 25F);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel31.SizeF = new System.Drawing.SizeF(71.79168F, 25F);
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UsePadding = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.Text = "Forward from";
            xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel65
            // 
            xrLabel65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_sun, "Text", "")});
            xrLabel65.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(525F, 162.5F);
            xrLabel65.Name = "xrLabel65";
            xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel65.SizeF = new System.Drawing.SizeF(108F, 25F);
            xrLabel65.StylePriority.UseFont = false;
            xrLabel65.StylePriority.UseTextAlignment = false;
            xrLabel65.Text = "xrLabel65";
            xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_sun
            // 
            p_sun.Name = "p_sun";
            p_sun.Value = "";
            // 
            // xrLine46
            // 
            xrLine46.LocationFloat = new DevExpress.Utils.PointFloat(525F, 150F);
            xrLine46.Name = "xrLine46";
            xrLine46.SizeF = new System.Drawing.SizeF(125F, 2.083344F);
            // 
            // xrLine47
            // 
            xrLine47.LocationFloat = new DevExpress.Utils.PointFloat(525F, 187.5F);
            xrLine47.Name = "xrLine47";
            xrLine47.SizeF = new System.Drawing.SizeF(125F, 2.083344F);
            // 
            // xrLabel60
            // 
            xrLabel60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_wind, "Text", "")});
            xrLabel60.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(525F, 125F);
            xrLabel60.Name = "xrLabel60";
            xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel60.SizeF = new System.Drawing.SizeF(108F, 25F);
            xrLabel60.StylePriority.UseFont = false;
            xrLabel60.StylePriority.UseTextAlignment = false;
            xrLabel60.Text = "xrLabel60";
            xrLabel60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_wind
            // 
            p_wind.Name = "p_wind";
            p_wind.Value = "";
            // 
            // xrLabel50
            // 
            xrLabel50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_imaging, "Text", "")});
            xrLabel50.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(525F, 87.5F);
            xrLabel50.Name = "xrLabel50";
            xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel50.SizeF = new System.Drawing.SizeF(108F, 25F);
            xrLabel50.StylePriority.UseFont = false;
            xrLabel50.StylePriority.UseTextAlignment = false;
            xrLabel50.Text = "xrLabel50";
            xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_imaging
            // 
            p_imaging.Name = "p_imaging";
            p_imaging.Value = "";
            // 
            // xrLabel51
            // 
            xrLabel51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_wcz_begin, "Text", "")});
            xrLabel51.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(100F, 25F);
            xrLabel51.Name = "xrLabel51";
            xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel51.SizeF = new System.Drawing.SizeF(76.99999F, 25F);
            xrLabel51.StylePriority.UseFont = false;
            xrLabel51.StylePriority.UseTextAlignment = false;
            xrLabel51.Text = "xrLabel51";
            xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_wcz_begin
            // 
            p_wcz_begin.Name = "p_wcz_begin";
            p_wcz_begin.Value = "";
            // 
            // xrLabel52
            // 
            xrLabel52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_wcz_end, "Text", "")});
            xrLabel52.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(225F, 25F);
            xrLabel52.Name = "xrLabel52";
            xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel52.SizeF = new System.Drawing.SizeF(100F, 25F);
            xrLabel52.StylePriority.UseFont = false;
            xrLabel52.StylePriority.UseTextAlignment = false;
            xrLabel52.Text = "xrLabel52";
            xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_wcz_end
            // 
            p_wcz_end.Name = "p_wcz_end";
            p_wcz_end.Value = "";
            // 
            // xrLabel49
            // 
            xrLabel49.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_weather, "Text", "")});
            xrLabel49.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(75F, 162.5F);
            xrLabel49.Name = "xrLabel49";
            xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel49.SizeF = new System.Drawing.SizeF(92F, 25F);
            xrLabel49.StylePriority.UseFont = false;
            xrLabel49.StylePriority.UseTextAlignment = false;
            xrLabel49.Text = "xrLabel49";
            xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_weather
            // 
            p_weather.Name = "p_weather";
            p_weather.Value = "";
            // 
            // xrLabel46
            // 
            xrLabel46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_day, "Text", "")});
            xrLabel46.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(675F, 25F);
            xrLabel46.Name = "xrLabel46";
            xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel46.SizeF = new System.Drawing.SizeF(42F, 25F);
            xrLabel46.StylePriority.UseFont = false;
            xrLabel46.StylePriority.UseTextAlignment = false;
            xrLabel46.Text = "xrLabel46";
            xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_day
            // 
            p_day.Name = "p_day";
            p_day.Value = "";
            // 
            // xrLabel47
            // 
            xrLabel47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_year, "Text", "")});
            xrLabel47.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(500F, 25F);
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel47.SizeF = new System.Drawing.SizeF(50F, 25F);
            xrLabel47.StylePriority.UseFont = false;
            xrLabel47.StylePriority.UseTextAlignment = false;
            xrLabel47.Text = "xrLabel47";
            xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_year
            // 
            p_year.Name = "p_year";
            p_year.Value = "";
            // 
            // xrLabel48
            // 
            xrLabel48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_month, "Text", "")});
            xrLabel48.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(600F, 25F);
            xrLabel48.Name = "xrLabel48";
            xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel48.SizeF = new System.Drawing.SizeF(42F, 25F);
            xrLabel48.StylePriority.UseFont = false;
            xrLabel48.StylePriority.UseTextAlignment = false;
            xrLabel48.Text = "xrLabel48";
            xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_month
            // 
            p_month.Name = "p_month";
            p_month.Value = "";
            // 
            // xrLabel57
            // 
            xrLabel57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_minute_end, "Text", "")});
            xrLabel57.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(350F, 87.5F);
            xrLabel57.Name = "xrLabel57";
            xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel57.SizeF = new System.Drawing.SizeF(25F, 25F);
            xrLabel57.StylePriority.UseFont = false;
            xrLabel57.StylePriority.UseTextAlignment = false;
            xrLabel57.Text = "xrLabel57";
            xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_minute_end
            // 
            p_minute_end.Name = "p_minute_end";
            p_minute_end.Value = "";
            // 
            // xrLabel58
            // 
            xrLabel58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_hour_end, "Text", "")});
            xrLabel58.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(289.5F, 87.5F);
            xrLabel58.Name = "xrLabel58";
            xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel58.SizeF = new System.Drawing.SizeF(26F, 25F);
            xrLabel58.StylePriority.UseFont = false;
            xrLabel58.StylePriority.UseTextAlignment = false;
            xrLabel58.Text = "xrLabel58";
            xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_hour_end
            // 
            p_hour_end.Name = "p_hour_end";
            p_hour_end.Value = "";
            // 
            // xrLabel59
            // 
            xrLabel59.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(25F, 125F);
            xrLabel59.Name = "xrLabel59";
            xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel59.SizeF = new System.Drawing.SizeF(71.79168F, 25F);
            xrLabel59.StylePriority.UseFont = false;
            xrLabel59.StylePriority.UsePadding = false;
            xrLabel59.StylePriority.UseTextAlignment = false;
            xrLabel59.Text = "Temperature";
            xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel56
            // 
            xrLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_hour_begin, "Text", "")});
            xrLabel56.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(85.33336F, 87.5F);
            xrLabel56.Name = "xrLabel56";
            xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel56.SizeF = new System.Drawing.SizeF(25F, 25F);
            xrLabel56.StylePriority.UseFont = false;
            xrLabel56.StylePriority.UseTextAlignment = false;
            xrLabel56.Text = "xrLabel56";
            xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_hour_begin
            // 
            p_hour_begin.Name = "p_hour_begin";
            p_hour_begin.Value = "";
            // 
            // xrLabel53
            // 
            xrLabel53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_fcz_begin, "Text", "")});
            xrLabel53.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(100F, 62.5F);
            xrLabel53.Name = "xrLabel53";
            xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel53.SizeF = new System.Drawing.SizeF(77F, 25F);
            xrLabel53.StylePriority.UseFont = false;
            xrLabel53.StylePriority.UseTextAlignment = false;
            xrLabel53.Text = "xrLabel53";
            xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_fcz_begin
            // 
            p_fcz_begin.Name = "p_fcz_begin";
            p_fcz_begin.Value = "";
            // 
            // xrLabel54
            // 
            xrLabel54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_fcz_end, "Text", "")});
            xrLabel54.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(225F, 62.5F);
            xrLabel54.Name = "xrLabel54";
            xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel54.SizeF = new System.Drawing.SizeF(100F, 25F);
            xrLabel54.StylePriority.UseFont = false;
            xrLabel54.StylePriority.UseTextAlignment = false;
            xrLabel54.Text = "xrLabel54";
            xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_fcz_end
            // 
            p_fcz_end.Name = "p_fcz_end";
            p_fcz_end.Value = "";
            // 
            // xrLabel55
            // 
            xrLabel55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(p_minute_begin, "Text", "")});
            xrLabel55.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(150F, 87.5F);
            xrLabel55.Name = "xrLabel55";
            xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel55.SizeF = new System.Drawing.SizeF(24.91669F, 25F);
            xrLabel55.StylePriority.UseFont = false;
            xrLabel55.StylePriority.UseTextAlignment = false;
            xrLabel55.Text = "xrLabel55";
            xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // p_minute_begin
            // 
            p_minute_begin.Name = "p_minute_begin";
            p_minute_begin.Value = "";
            // 
            // fileName
            // 
            fileName.Name = "fileName";
            fileName.Value = "";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable1});
            PageHeader.HeightF = 85F;
            PageHeader.Name = "PageHeader";
            // 
            // xrTable1
            // 
            xrTable1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 10F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1,
            xrTableRow3,
            xrTableRow2});
            xrTable1.SizeF = new System.Drawing.SizeF(684F, 75F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2,
            xrTableCell16,
            xrTableCell10,
            xrTableCell19,
            xrTableCell22,
            xrTableCell25});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.Weight = 0.33959192811489713D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.Weight = 0.9795919353318934D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "Direction";
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            xrTableCell16.Weight = 0.48979606731518655D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.Text = "Ruler Reading";
            xrTableCell10.Weight = 1.0612247210836228D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "Difference";
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            xrTableCell19.Weight = 0.571428190460219D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.Text = "Average";
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            xrTableCell22.Weight = 0.5061224691559302D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.Weight = 0.5191836943190319D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell7,
            xrTableCell14,
            xrTableCell8,
            xrTableCell17,
            xrTableCell9,
            xrTableCell11,
            xrTableCell20,
            xrTableCell23,
            xrTableCell26});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Station";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            xrTableCell7.Weight = 0.33959192811489713D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.Text = "BS_DIST";
            xrTableCell14.Weight = 0.49034005251542284D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.Text = "FS_DIST";
            xrTableCell8.Weight = 0.48925188281647053D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.Text = "and Ruler";
            xrTableCell17.Weight = 0.4897956687182273D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "First";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            xrTableCell9.Weight = 0.5097622392321124D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "Second";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            xrTableCell11.Weight = 0.5514624818515101D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.Text = "between";
            xrTableCell20.Weight = 0.5714285890571782D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.Text = "Height";
            xrTableCell23.Weight = 0.5061224691559302D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.Text = "Remark";
            xrTableCell26.Weight = 0.5191836943190319D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell4,
            xrTableCell15,
            xrTableCell5,
            xrTableCell18,
            xrTableCell6,
            xrTableCell12,
            xrTableCell21,
            xrTableCell24,
            xrTableCell27});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Number";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell4.Weight = 0.33959192811489713D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.Text = "SIGHT DIST_DIF(d)";
            xrTableCell15.Weight = 0.49034005251542284D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.Text = "∑d";
            xrTableCell5.Weight = 0.48925188281647053D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "Reading";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell18.Weight = 0.4897956687182273D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Reading";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell6.Weight = 0.5097622392321124D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "Reading";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell12.Weight = 0.5514624818515101D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = " two Readings";
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell21.Weight = 0.5714285890571782D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "Difference";
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell24.Weight = 0.5061224691559302D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.Weight = 0.5191836943190319D;
            // 
            // ds4result1
            // 
            ds4result1.DataSetName = "ds4result";
            ds4result1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // wfcReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            PageHeader});
            DataMember = "wfcTable";
            DataSource = ds4result1;
            Margins = new System.Drawing.Printing.Margins(51, 57, 70, 100);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            p_wcz_begin,
            p_wcz_end,
            p_fcz_begin,
            p_fcz_end,
            p_year,
            p_month,
            p_day,
            p_hour_begin,
            p_minute_begin,
            p_hour_end,
            p_minute_end,
            p_weather,
            p_imaging,
            p_cloudage,
            p_road,
            p_sun,
            p_temper,
            p_wind,
            fileName});
            RequestParameters = false;
            Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ds4result1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private dataset.ds4result ds4result1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRLine xrLine33;
        private DevExpress.XtraReports.UI.XRLine xrLine34;
        private DevExpress.XtraReports.UI.XRLine xrLine35;
        private DevExpress.XtraReports.UI.XRLine xrLine32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLine xrLine30;
        private DevExpress.XtraReports.UI.XRLine xrLine31;
        private DevExpress.XtraReports.UI.XRLine xrLine40;
        private DevExpress.XtraReports.UI.XRLine xrLine41;
        private DevExpress.XtraReports.UI.XRLine xrLine42;
        private DevExpress.XtraReports.UI.XRLine xrLine39;
        private DevExpress.XtraReports.UI.XRLine xrLine36;
        private DevExpress.XtraReports.UI.XRLine xrLine37;
        private DevExpress.XtraReports.UI.XRLine xrLine38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.Parameters.Parameter p_wcz_begin;
        private DevExpress.XtraReports.Parameters.Parameter p_wcz_end;
        private DevExpress.XtraReports.Parameters.Parameter p_fcz_begin;
        private DevExpress.XtraReports.Parameters.Parameter p_fcz_end;
        private DevExpress.XtraReports.Parameters.Parameter p_year;
        private DevExpress.XtraReports.Parameters.Parameter p_month;
        private DevExpress.XtraReports.Parameters.Parameter p_day;
        private DevExpress.XtraReports.Parameters.Parameter p_hour_begin;
        private DevExpress.XtraReports.Parameters.Parameter p_minute_begin;
        private DevExpress.XtraReports.Parameters.Parameter p_hour_end;
        private DevExpress.XtraReports.Parameters.Parameter p_road;
        private DevExpress.XtraReports.Parameters.Parameter p_cloudage;
        private DevExpress.XtraReports.Parameters.Parameter p_temper;
        private DevExpress.XtraReports.Parameters.Parameter p_sun;
        private DevExpress.XtraReports.Parameters.Parameter p_wind;
        private DevExpress.XtraReports.Parameters.Parameter p_imaging;
        private DevExpress.XtraReports.Parameters.Parameter p_weather;
        private DevExpress.XtraReports.Parameters.Parameter p_minute_end;
        private DevExpress.XtraReports.Parameters.Parameter fileName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLine xrLine43;
        private DevExpress.XtraReports.UI.XRLine xrLine44;
        private DevExpress.XtraReports.UI.XRLine xrLine45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLine xrLine46;
        private DevExpress.XtraReports.UI.XRLine xrLine47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
    }
}
