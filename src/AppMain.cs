/*
 * A serial-port download and report tool for leveling data. The form collects text, either from a
 * CommPort read on a background thread or from a .L or .txt file, into a rich-edit control, and
 * can save it, print it or export it to Excel. The report handlers re-read that text as
 * fixed-column records. The first line picks the layout: a short line is DL-202 and a long one
 * carries a style digit. They show a parameter dialog, build a ds4result with CreateDS4,
 * CreateDSGI or CreateDSwfc, and pass it to a matching Generate* method for a modal preview. The
 * static arrays reportHead and closePara carry values between the handlers and the dialogs.
 * closePara is reset before each dialog and read only after it returns.
 */
namespace Veldadex.Main
{
    using JustinIO;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Commands;
    using Veldadex.Main.dataset;
    using Veldadex.Main.Properties;
    using Veldadex.Main.report;
    using Veldadex.Main.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The main window. Every user action arrives as a bar-item click. The port settings, the
    /// editor text and the static report arrays are the only state the handlers share.
    /// </summary>
    public class AppMain : XtraForm
    {
        private BarManager barMain;
        private Bar bar1;
        private BarStaticItem barStaticItem1;
        private BarEditItem barEditItemPorts;
        private RepositoryItemComboBox repositoryItemCmbPorts;
        private BarStaticItem barStaticItem2;
        private BarEditItem barEditItemBaudrates;
        private RepositoryItemComboBox repositoryItemCmbBaudrates;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItem4;
        private BarEditItem barEditItemDatabits;
        private RepositoryItemTextEdit repositoryItemTxtDatabits;
        private BarStaticItem barStaticItem5;
        private Bar bar2;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarEditItem barEditItemParitys;
        private RepositoryItemComboBox repositoryItemCmbParitys;
        private BarEditItem barEditItemStopBits;
        private RepositoryItemComboBox repositoryItemCmbStopBits;
        private BarButtonItem barButtonItemOpenPort;
        private DefaultLookAndFeel SkinsMain;
        private BarStaticItem barStaticItem6;
        private BarStaticItem barStaticItemTxtStatus;
        private BarButtonItem barButtonItem1;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItemExit;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItem;
        private BarSubItem barSubItem4;
        private BarSubItem barSubItem5;
        private BarCheckItem barCheckItemTools;
        private BarCheckItem barCheckItemStatus;
        private BarButtonItem barButtonItemAbout;
        private BarButtonItem barButtonItemExcel;
        private BarButtonItem barButtonItemFormat;
        private BarButtonItem barButtonItemAdd;
        private BarButtonItem barButtonItemSave;
        private BarButtonItem barButtonItemOpen;
        private BarButtonItem barButtonItemPrint;
        private RichEditControl richEditMain;
        private IContainer components = null;
        private SerialPort sp;
        /// <summary>
        /// The connection used for downloads. Load creates it, the connect handler configures and
        /// opens it, and ReceiveMessage reads it on th_read, so both the UI thread and the reader
        /// thread touch it.
        /// </summary>
        private CommPort ss_port;
        /// <summary>
        /// The thread that runs ReceiveMessage. Each successful connect creates and starts a new
        /// one.
        /// </summary>
        private Thread th_read;
        /// <summary>
        /// Status text for the status bar. The connect handler updates it on every path and copies
        /// it out in its finally block.
        /// </summary>
        private string comStatus = "Not opend!";
        private Bar bar4;
        private BarButtonItem barItemForAddNew;
        private BarButtonItem barItemForSave;
        private BarButtonItem barItemForSaveAS;
        private BarButtonItem barItemForPrint;
        private BarButtonItem barItemForUndo;
        private BarButtonItem barItemForRedo;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItemReport;
        private BarButtonItem barButtonItemSearchPort;
        private BarButtonItem barButtonItemDealReport;
        private BarButtonItem barItemForOpen;
        private BarButtonItem barButtonItemZDM;
        /// <summary>
        /// Path of the file behind the editor text. An empty or blank value makes Save fall through
        /// to Save As, and both New and incoming port data set it back to empty.
        /// </summary>
        private string fileName = "";

        /// <summary>
        /// Header values for the reports, set by barButtonItemReport_ItemClick. Index 1 holds a
        /// station number or an I-line count, and indexes 2 and 3 are filled only for style 4 data
        /// that has return readings.
        /// </summary>
        public static string[] reportHead;
        /// <summary>
        /// Closing-adjustment settings. Index 0 holds "closed" when adjustment is wanted, index 1
        /// the known height as text and index 2 the adjustment way, 0 for by station count or 1 for
        /// by distance.
        /// </summary>
        public static string[] closePara;

        /// <summary>
        /// Gives both arrays their full lengths before any form exists, so later code can index
        /// them without null checks on the arrays themselves.
        /// </summary>
        static AppMain()
        {
            reportHead = new string[] { "1", "1", "", "" };
            closePara = new string[] { "", "", "" };
        }

        /// <summary>
        /// Builds the controls only. The port objects and the combo contents wait for the Load
        /// event.
        /// </summary>
        public AppMain()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, which owns barMain and SkinsMain, and then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout with four bars: bar1 for port settings, bar2 as the main menu,
        /// bar3 as the status bar and bar4 as a left-docked command bar. Menu items that carry a
        /// Tag share ToolBar_Click, and untagged items have their own handlers. MaxItemId must stay
        /// above every item Id, the largest here being 106, so that items added later get unique
        /// Ids.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AppMain));
            this.repositoryItemCmbStopBits = new RepositoryItemComboBox();
            this.barMain = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barButtonItemSearchPort = new BarButtonItem();
            this.barStaticItem1 = new BarStaticItem();
            this.barEditItemPorts = new BarEditItem();
            this.repositoryItemCmbPorts = new RepositoryItemComboBox();
            this.barStaticItem2 = new BarStaticItem();
            this.barEditItemBaudrates = new BarEditItem();
            this.repositoryItemCmbBaudrates = new RepositoryItemComboBox();
            this.barStaticItem4 = new BarStaticItem();
            this.barEditItemDatabits = new BarEditItem();
            this.repositoryItemTxtDatabits = new RepositoryItemTextEdit();
            this.barStaticItem3 = new BarStaticItem();
            this.barEditItemParitys = new BarEditItem();
            this.repositoryItemCmbParitys = new RepositoryItemComboBox();
            this.barStaticItem5 = new BarStaticItem();
            this.barEditItemStopBits = new BarEditItem();
            this.barButtonItemOpenPort = new BarButtonItem();
            this.bar2 = new Bar();
            this.barSubItem1 = new BarSubItem();
            this.barButtonItemAdd = new BarButtonItem();
            this.barItemForOpen = new BarButtonItem();
            this.barButtonItemSave = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItemPrint = new BarButtonItem();
            this.barButtonItemExit = new BarButtonItem();
            this.barSubItem = new BarSubItem();
            this.barButtonItemExcel = new BarButtonItem();
            this.barButtonItemReport = new BarButtonItem();
            this.barButtonItemDealReport = new BarButtonItem();
            this.barButtonItemZDM = new BarButtonItem();
            this.barSubItem4 = new BarSubItem();
            this.barCheckItemTools = new BarCheckItem();
            this.barCheckItemStatus = new BarCheckItem();
            this.barSubItem5 = new BarSubItem();
            this.barButtonItemAbout = new BarButtonItem();
            this.bar3 = new Bar();
            this.barStaticItem6 = new BarStaticItem();
            this.barStaticItemTxtStatus = new BarStaticItem();
            this.bar4 = new Bar();
            this.barItemForAddNew = new BarButtonItem();
            this.barItemForSave = new BarButtonItem();
            this.barItemForSaveAS = new BarButtonItem();
            this.barItemForPrint = new BarButtonItem();
            this.barItemForUndo = new BarButtonItem();
            this.barItemForRedo = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barButtonItem1 = new BarButtonItem();
            this.barSubItem2 = new BarSubItem();
            this.barButtonItemFormat = new BarButtonItem();
            this.barButtonItemOpen = new BarButtonItem();
            this.SkinsMain = new DefaultLookAndFeel(this.components);
            this.richEditMain = new RichEditControl();
            ((ISupportInitialize)(this.repositoryItemCmbStopBits)).BeginInit();
            ((ISupportInitialize)(this.barMain)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCmbPorts)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCmbBaudrates)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTxtDatabits)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCmbParitys)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCmbStopBits
            // 
            this.repositoryItemCmbStopBits.AutoHeight = false;
            this.repositoryItemCmbStopBits.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCmbStopBits.Name = "repositoryItemCmbStopBits";
            // 
            // barMain
            // 
            this.barMain.Bars.AddRange(new Bar[] {
                this.bar1,
                this.bar2,
                this.bar3,
                this.bar4});
            this.barMain.DockControls.Add(this.barDockControlTop);
            this.barMain.DockControls.Add(this.barDockControlBottom);
            this.barMain.DockControls.Add(this.barDockControlLeft);
            this.barMain.DockControls.Add(this.barDockControlRight);
            this.barMain.Form = this;
            this.barMain.Items.AddRange(new BarItem[] {
                this.barStaticItem1,
                this.barEditItemPorts,
                this.barStaticItem2,
                this.barEditItemBaudrates,
                this.barStaticItem3,
                this.barStaticItem4,
                this.barStaticItem5,
                this.barEditItemDatabits,
                this.barEditItemParitys,
                this.barEditItemStopBits,
                this.barButtonItemOpenPort,
                this.barStaticItem6,
                this.barStaticItemTxtStatus,
                this.barButtonItem1,
                this.barSubItem1,
                this.barButtonItemExit,
                this.barSubItem2,
                this.barSubItem,
                this.barSubItem4,
                this.barSubItem5,
                this.barButtonItemAbout,
                this.barCheckItemTools,
                this.barCheckItemStatus,
                this.barButtonItemExcel,
                this.barButtonItemFormat,
                this.barButtonItemAdd,
                this.barButtonItemSave,
                this.barButtonItemOpen,
                this.barButtonItemPrint,
                this.barItemForSave,
                this.barItemForSaveAS,
                this.barItemForAddNew,
                this.barItemForPrint,
                this.barItemForUndo,
                this.barItemForRedo,
                this.barButtonItem2,
                this.barButtonItemReport,
                this.barButtonItemSearchPort,
                this.barButtonItemDealReport,
                this.barItemForOpen,
                this.barButtonItemZDM});
            this.barMain.MainMenu = this.bar2;
            this.barMain.MaxItemId = 107;
            this.barMain.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemCmbPorts,
                this.repositoryItemCmbBaudrates,
                this.repositoryItemTxtDatabits,
                this.repositoryItemCmbParitys});
            this.barMain.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barButtonItemSearchPort),
                new LinkPersistInfo(this.barStaticItem1),
                new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditItemPorts, "", false, true, true, 65),
                new LinkPersistInfo(this.barStaticItem2),
                new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditItemBaudrates, "", false, true, true, 72),
                new LinkPersistInfo(this.barStaticItem4),
                new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditItemDatabits, "", false, true, true, 55),
                new LinkPersistInfo(this.barStaticItem3),
                new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditItemParitys, "", false, true, true, 57),
                new LinkPersistInfo(this.barStaticItem5),
                new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditItemStopBits, "", false, true, true, 60),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItemOpenPort, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItemSearchPort
            // 
            this.barButtonItemSearchPort.Appearance.BorderColor = Color.FromArgb(128, 128, 255);
            this.barButtonItemSearchPort.Appearance.Options.UseBorderColor = true;
            this.barButtonItemSearchPort.Caption = "Search COM";
            this.barButtonItemSearchPort.Id = 103;
            this.barButtonItemSearchPort.Name = "barButtonItemSearchPort";
            this.barButtonItemSearchPort.ItemClick += new ItemClickEventHandler(this.barButtonItemSearchPort_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "Communication COM:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = StringAlignment.Near;
            // 
            // barEditItemPorts
            // 
            this.barEditItemPorts.Caption = "barEditItem1";
            this.barEditItemPorts.Edit = this.repositoryItemCmbPorts;
            this.barEditItemPorts.Id = 1;
            this.barEditItemPorts.Name = "barEditItemPorts";
            // 
            // repositoryItemCmbPorts
            // 
            this.repositoryItemCmbPorts.AutoHeight = false;
            this.repositoryItemCmbPorts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCmbPorts.Name = "repositoryItemCmbPorts";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem2.Caption = "Baudrates:";
            this.barStaticItem2.Id = 2;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = StringAlignment.Near;
            // 
            // barEditItemBaudrates
            // 
            this.barEditItemBaudrates.Caption = "barEditItem1";
            this.barEditItemBaudrates.Edit = this.repositoryItemCmbBaudrates;
            this.barEditItemBaudrates.Id = 3;
            this.barEditItemBaudrates.Name = "barEditItemBaudrates";
            // 
            // repositoryItemCmbBaudrates
            // 
            this.repositoryItemCmbBaudrates.AutoHeight = false;
            this.repositoryItemCmbBaudrates.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCmbBaudrates.Name = "repositoryItemCmbBaudrates";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem4.Caption = "DataBits:";
            this.barStaticItem4.Id = 5;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = StringAlignment.Near;
            // 
            // barEditItemDatabits
            // 
            this.barEditItemDatabits.Caption = "barEditItem2";
            this.barEditItemDatabits.Edit = this.repositoryItemTxtDatabits;
            this.barEditItemDatabits.Id = 7;
            this.barEditItemDatabits.Name = "barEditItemDatabits";
            // 
            // repositoryItemTxtDatabits
            // 
            this.repositoryItemTxtDatabits.AutoHeight = false;
            this.repositoryItemTxtDatabits.Name = "repositoryItemTxtDatabits";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Caption = "Paritys:";
            this.barStaticItem3.Id = 4;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = StringAlignment.Near;
            // 
            // barEditItemParitys
            // 
            this.barEditItemParitys.Caption = "barEditItem3";
            this.barEditItemParitys.Edit = this.repositoryItemCmbParitys;
            this.barEditItemParitys.Id = 8;
            this.barEditItemParitys.Name = "barEditItemParitys";
            // 
            // repositoryItemCmbParitys
            // 
            this.repositoryItemCmbParitys.AutoHeight = false;
            this.repositoryItemCmbParitys.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCmbParitys.Name = "repositoryItemCmbParitys";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem5.Caption = "StopBits:";
            this.barStaticItem5.Id = 6;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = StringAlignment.Near;
            // 
            // barEditItemStopBits
            // 
            this.barEditItemStopBits.Caption = "barEditItem4";
            this.barEditItemStopBits.Edit = this.repositoryItemCmbStopBits;
            this.barEditItemStopBits.Id = 9;
            this.barEditItemStopBits.Name = "barEditItemStopBits";
            // 
            // barButtonItemOpenPort
            // 
            this.barButtonItemOpenPort.Caption = "Connect";
            this.barButtonItemOpenPort.Glyph = Resources.link;
            this.barButtonItemOpenPort.Id = 10;
            this.barButtonItemOpenPort.Name = "barButtonItemOpenPort";
            this.barButtonItemOpenPort.ItemClick += new ItemClickEventHandler(this.barButtonItemOpenPort_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barSubItem1),
                new LinkPersistInfo(this.barSubItem),
                new LinkPersistInfo(this.barSubItem4),
                new LinkPersistInfo(this.barSubItem5)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "&File";
            this.barSubItem1.Id = 20;
            this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barButtonItemAdd),
                new LinkPersistInfo(this.barItemForOpen),
                new LinkPersistInfo(this.barButtonItemSave),
                new LinkPersistInfo(this.barButtonItem2),
                new LinkPersistInfo(this.barButtonItemPrint, true),
                new LinkPersistInfo(this.barButtonItemExit, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = "&New";
            this.barButtonItemAdd.Id = 34;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.Tag = "add";
            this.barButtonItemAdd.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barItemForOpen
            // 
            this.barItemForOpen.Caption = "&Open";
            this.barItemForOpen.Id = 105;
            this.barItemForOpen.Name = "barItemForOpen";
            this.barItemForOpen.Tag = "open";
            this.barItemForOpen.ItemClick += new ItemClickEventHandler(this.barItemForOpen_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "&Save";
            this.barButtonItemSave.Id = 35;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.Tag = "save";
            this.barButtonItemSave.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Save AS";
            this.barButtonItem2.Id = 95;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "saveas";
            this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "&Print";
            this.barButtonItemPrint.Id = 37;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.Tag = "print";
            this.barButtonItemPrint.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barButtonItemExit
            // 
            this.barButtonItemExit.Caption = "&Exit";
            this.barButtonItemExit.Id = 21;
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.Tag = "exit";
            this.barButtonItemExit.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barSubItem
            // 
            this.barSubItem.Caption = "E&xport";
            this.barSubItem.Id = 23;
            this.barSubItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barButtonItemExcel),
                new LinkPersistInfo(this.barButtonItemReport),
                new LinkPersistInfo(this.barButtonItemDealReport),
                new LinkPersistInfo(this.barButtonItemZDM)});
            this.barSubItem.Name = "barSubItem";
            // 
            // barButtonItemExcel
            // 
            this.barButtonItemExcel.Caption = "Export as Ex&cel";
            this.barButtonItemExcel.Id = 32;
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.Tag = "excel";
            this.barButtonItemExcel.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barButtonItemReport
            // 
            this.barButtonItemReport.Caption = "&Report";
            this.barButtonItemReport.Id = 97;
            this.barButtonItemReport.Name = "barButtonItemReport";
            this.barButtonItemReport.ItemClick += new ItemClickEventHandler(this.barButtonItemReport_ItemClick);
            // 
            // barButtonItemDealReport
            // 
            this.barButtonItemDealReport.Caption = "&DealReport";
            this.barButtonItemDealReport.Id = 104;
            this.barButtonItemDealReport.Name = "barButtonItemDealReport";
            this.barButtonItemDealReport.ItemClick += new ItemClickEventHandler(this.barButtonItemDealReport_ItemClick);
            // 
            // barButtonItemZDM
            // 
            this.barButtonItemZDM.Caption = "route profile leveling record";
            this.barButtonItemZDM.Id = 106;
            this.barButtonItemZDM.Name = "barButtonItemZDM";
            this.barButtonItemZDM.ItemClick += new ItemClickEventHandler(this.barButtonItemZDM_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "&View";
            this.barSubItem4.Id = 24;
            this.barSubItem4.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barCheckItemTools),
                new LinkPersistInfo(this.barCheckItemStatus)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barCheckItemTools
            // 
            this.barCheckItemTools.Caption = "&Tools Bar";
            this.barCheckItemTools.Checked = true;
            this.barCheckItemTools.Id = 30;
            this.barCheckItemTools.Name = "barCheckItemTools";
            this.barCheckItemTools.Tag = "tools";
            this.barCheckItemTools.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barCheckItemStatus
            // 
            this.barCheckItemStatus.Caption = "&Status Bar";
            this.barCheckItemStatus.Checked = true;
            this.barCheckItemStatus.Id = 31;
            this.barCheckItemStatus.Name = "barCheckItemStatus";
            this.barCheckItemStatus.Tag = "status";
            this.barCheckItemStatus.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "&Help";
            this.barSubItem5.Id = 25;
            this.barSubItem5.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barButtonItemAbout)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItemAbout
            // 
            this.barButtonItemAbout.Caption = "About...";
            this.barButtonItemAbout.Id = 29;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.Tag = "about";
            this.barButtonItemAbout.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barStaticItem6),
                new LinkPersistInfo(this.barStaticItemTxtStatus)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem6.Caption = "Port State:";
            this.barStaticItem6.Id = 11;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItemTxtStatus
            // 
            this.barStaticItemTxtStatus.Id = 12;
            this.barStaticItemTxtStatus.Name = "barStaticItemTxtStatus";
            this.barStaticItemTxtStatus.TextAlignment = StringAlignment.Near;
            // 
            // bar4
            // 
            this.bar4.BarName = "CmdTools";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = BarDockStyle.Left;
            this.bar4.FloatLocation = new Point(-11, 339);
            this.bar4.FloatSize = new Size(172, 26);
            this.bar4.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barItemForAddNew),
                new LinkPersistInfo(this.barItemForSave),
                new LinkPersistInfo(this.barItemForSaveAS),
                new LinkPersistInfo(this.barItemForPrint),
                new LinkPersistInfo(this.barItemForUndo),
                new LinkPersistInfo(this.barItemForRedo)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.AllowRename = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "CmdTools";
            // 
            // barItemForAddNew
            // 
            this.barItemForAddNew.Caption = "New(&C)";
            this.barItemForAddNew.Glyph = Resources._new;
            this.barItemForAddNew.Hint = "New";
            this.barItemForAddNew.Id = 91;
            this.barItemForAddNew.ItemShortcut = new BarShortcut(Keys.Control | Keys.N);
            this.barItemForAddNew.Name = "barItemForAddNew";
            this.barItemForAddNew.ItemClick += new ItemClickEventHandler(this.barItemForAddNew_ItemClick);
            // 
            // barItemForSave
            // 
            this.barItemForSave.Caption = "Save(&S)";
            this.barItemForSave.Glyph = Resources.save;
            this.barItemForSave.Hint = "Save";
            this.barItemForSave.Id = 89;
            this.barItemForSave.ItemShortcut = new BarShortcut(Keys.Control | Keys.S);
            this.barItemForSave.Name = "barItemForSave";
            this.barItemForSave.ItemClick += new ItemClickEventHandler(this.barItemForSave_ItemClick);
            // 
            // barItemForSaveAS
            // 
            this.barItemForSaveAS.Caption = "Save As...(&A)";
            this.barItemForSaveAS.Glyph = Resources.saveas;
            this.barItemForSaveAS.Hint = "Save As...";
            this.barItemForSaveAS.Id = 90;
            this.barItemForSaveAS.ItemShortcut = new BarShortcut(Keys.F12);
            this.barItemForSaveAS.Name = "barItemForSaveAS";
            this.barItemForSaveAS.ItemClick += new ItemClickEventHandler(this.barItemForSaveAS_ItemClick);
            // 
            // barItemForPrint
            // 
            this.barItemForPrint.Caption = "Print(&P)";
            this.barItemForPrint.Glyph = Resources.print;
            this.barItemForPrint.Hint = "Print";
            this.barItemForPrint.Id = 92;
            this.barItemForPrint.Name = "barItemForPrint";
            this.barItemForPrint.ItemClick += new ItemClickEventHandler(this.barItemForPrint_ItemClick);
            // 
            // barItemForUndo
            // 
            this.barItemForUndo.Caption = "Undo";
            this.barItemForUndo.Glyph = Resources.undo;
            this.barItemForUndo.Hint = "Undo";
            this.barItemForUndo.Id = 93;
            this.barItemForUndo.ItemShortcut = new BarShortcut(Keys.Control | Keys.Z);
            this.barItemForUndo.Name = "barItemForUndo";
            this.barItemForUndo.ItemClick += new ItemClickEventHandler(this.barItemForUndo_ItemClick);
            // 
            // barItemForRedo
            // 
            this.barItemForRedo.Caption = "Redo";
            this.barItemForRedo.Glyph = Resources.redo;
            this.barItemForRedo.Hint = "Redo";
            this.barItemForRedo.Id = 94;
            this.barItemForRedo.ItemShortcut = new BarShortcut(Keys.Control | Keys.Y);
            this.barItemForRedo.Name = "barItemForRedo";
            this.barItemForRedo.ItemClick += new ItemClickEventHandler(this.barItemForRedo_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(878, 56);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 454);
            this.barDockControlBottom.Size = new Size(878, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 56);
            this.barDockControlLeft.Size = new Size(26, 398);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(878, 56);
            this.barDockControlRight.Size = new Size(0, 398);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "11";
            this.barButtonItem1.Id = 13;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "工具(&Tool)";
            this.barSubItem2.Id = 22;
            this.barSubItem2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barButtonItemFormat)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItemFormat
            // 
            this.barButtonItemFormat.Caption = "格式转换(&Format)";
            this.barButtonItemFormat.Id = 33;
            this.barButtonItemFormat.Name = "barButtonItemFormat";
            this.barButtonItemFormat.Tag = "format";
            this.barButtonItemFormat.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // barButtonItemOpen
            // 
            this.barButtonItemOpen.Caption = "打开(&Open)";
            this.barButtonItemOpen.Id = 36;
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.Tag = "open";
            this.barButtonItemOpen.ItemClick += new ItemClickEventHandler(this.ToolBar_Click);
            // 
            // SkinsMain
            // 
            this.SkinsMain.LookAndFeel.SkinName = "Blue";
            // 
            // richEditMain
            // 
            this.richEditMain.ActiveViewType = RichEditViewType.Simple;
            this.richEditMain.Appearance.Text.Font = new Font("Courier New", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.richEditMain.Appearance.Text.Options.UseFont = true;
            this.richEditMain.Dock = DockStyle.Fill;
            this.richEditMain.Location = new Point(26, 56);
            this.richEditMain.MenuManager = this.barMain;
            this.richEditMain.Name = "richEditMain";
            this.richEditMain.Size = new Size(852, 398);
            this.richEditMain.TabIndex = 4;
            // 
            // AppMain
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(878, 479);
            this.Controls.Add(this.richEditMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AppMain";
            this.Text = "DL Data download and processor";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.AppMain_Load);
            ((ISupportInitialize)(this.repositoryItemCmbStopBits)).EndInit();
            ((ISupportInitialize)(this.barMain)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCmbPorts)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCmbBaudrates)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTxtDatabits)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCmbParitys)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the port-settings editors and shows the initial status. Only AppMain_Load calls
        /// it.
        /// </summary>
        private void SetInitParm()
        {
            string[] portNames = SerialPort.GetPortNames();
            // These are the offered baud rates. The text fields stay free-form, and
            // barButtonItemOpenPort_ItemClick parses them with int.Parse and byte.Parse.
            string[] items = new string[] { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200", "230400" };
            // The port list is cleared first so that it mirrors the current system ports. The
            // baud, parity and stop-bit lists are not cleared, so a second call would add
            // duplicate entries.
            this.repositoryItemCmbPorts.Items.Clear();
            this.repositoryItemCmbPorts.Items.AddRange(portNames);
            this.repositoryItemCmbBaudrates.Items.AddRange(items);
            // NullText only changes what an empty data-bits box displays. The EditValue set below
            // is what the connect handler parses.
            this.repositoryItemTxtDatabits.NullText = "8";
            this.repositoryItemCmbParitys.Items.AddRange(new object[] { "None", "Even", "Odd" });
            this.repositoryItemCmbStopBits.Items.AddRange(new object[] { "One" });
            // These defaults select 9600 baud, 8 data bits, no parity and one stop bit. The port
            // box gets no default, so its EditValue stays null until the user picks one.
            // Connecting before that throws on ToString and ends in the generic "Can't open
            // communication port" message.
            this.barEditItemBaudrates.EditValue = "9600";
            this.barEditItemDatabits.EditValue = "8";
            this.barEditItemParitys.EditValue = "None";
            this.barEditItemStopBits.EditValue = "One";
            this.barStaticItemTxtStatus.Caption = this.comStatus;
        }

        /// <summary>
        /// ss_port must exist before the connect button is used, because the connect handler
        /// dereferences it without a check.
        /// </summary>
        private void AppMain_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.sp = new SerialPort();
            this.ss_port = new CommPort();
            this.SetInitParm();
        }

        /// <summary>
        /// Rescans the system ports. The selected EditValue is left alone, so a port that has
        /// disappeared can still be shown as selected.
        /// </summary>
        private void barButtonItemSearchPort_ItemClick(object sender, ItemClickEventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            this.repositoryItemCmbPorts.Items.Clear();
            this.repositoryItemCmbPorts.Items.AddRange(portNames);
        }

        /// <summary>
        /// Toggles the connection. The button caption doubles as the state flag: "Connect" means
        /// closed and "Disconnect" means open.
        /// </summary>
        private void barButtonItemOpenPort_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Contains is case-sensitive, so "Disconnect", with a lower-case c, does not match
                // "Connect" and goes to the close branch.
                if (this.barButtonItemOpenPort.Caption.Contains("Connect"))
                {
                    try
                    {
                        // A baud rate that is not numeric, or a data-bits value outside 0 to 255
                        // that byte.Parse rejects, throws here and lands in the outer catch with
                        // the generic settings message.
                        this.ss_port.PortName = this.barEditItemPorts.EditValue.ToString().Trim();
                        this.ss_port.BaudRate = int.Parse(this.barEditItemBaudrates.EditValue.ToString().Trim());
                        this.ss_port.DataBits = byte.Parse(this.barEditItemDatabits.EditValue.ToString().Trim());
                        this.ss_port.StopBits = 0;
                        this.ss_port.ReadTimeout = 1000;
                        // The text is mapped to None 0, Odd 1 and Even 2. Any other text leaves
                        // Parity at whatever it held before.
                        string parity = this.barEditItemParitys.EditValue.ToString().Trim();
                        if (parity == "None")
                        {
                            this.ss_port.Parity = 0;
                        }
                        else if (parity == "Odd")
                        {
                            this.ss_port.Parity = 1;
                        }
                        else if (parity == "Even")
                        {
                            this.ss_port.Parity = 2;
                        }
                        try
                        {
                            // An already open port is closed and reopened so that the settings
                            // assigned above take effect.
                            if (this.ss_port.Opened)
                            {
                                this.ss_port.Close();
                                this.ss_port.Open();
                            }
                            else
                            {
                                this.ss_port.Open();
                            }
                            // The caption changes to "Disconnect" only after Open has succeeded,
                            // which keeps the caption-as-state rule true.
                            this.comStatus = "opend " + this.ss_port.PortName;
                            this.barButtonItemOpenPort.Glyph = Resources.stop;
                            this.barButtonItemOpenPort.Caption = "Disconnect";
                        }
                        catch (Exception exception)
                        {
                            // On a failed Open the method returns before the reader thread starts,
                            // and the finally block still shows this message in the status bar.
                            this.comStatus = "Can't open " + this.ss_port.PortName + ": " + exception.Message;
                            return;
                        }
                        // The reader starts only after a successful open. IsBackground lets the
                        // process exit even while the thread is blocked in a read.
                        this.th_read = new Thread(new ThreadStart(this.ReceiveMessage));
                        this.th_read.IsBackground = true;
                        this.th_read.Start();
                    }
                    catch
                    {
                        this.comStatus = "Can't open communication port, please check your settings!";
                    }
                }
                else
                {
                    try
                    {
                        // After Close, the reader loop sees IsOpen false at its next check and
                        // ends.
                        if (this.ss_port.Opened)
                        {
                            this.ss_port.Close();
                            this.barButtonItemOpenPort.Glyph = Resources.link;
                            this.barButtonItemOpenPort.Caption = "Connect";
                            this.comStatus = "stopped " + this.ss_port.PortName;
                        }
                        else
                        {
                            this.comStatus = this.ss_port.PortName + " has not opend!";
                        }
                    }
                    catch
                    {
                        this.comStatus = "Communicating, can't close the port!";
                    }
                }
            }
            finally
            {
                // This runs on every exit, including the early return, so the status bar always
                // reflects the last outcome.
                this.barStaticItemTxtStatus.Caption = this.comStatus;
            }
        }

        /// <summary>
        /// Body of th_read. It loops while the port stays open and appends every non-empty chunk to
        /// the editor. Any exception shows a message box from this thread and ends the loop.
        /// </summary>
        private void ReceiveMessage()
        {
            try
            {
                while (this.ss_port.IsOpen)
                {
                    // At most 256 bytes are read per call. Bytes outside ASCII turn into '?'.
                    string msg = Encoding.ASCII.GetString(this.ss_port.Read(256));
                    // Empty chunks are skipped, so the editor and fileName change only when bytes
                    // actually arrive.
                    if (!"".Equals(msg))
                    {
                        this.WriteToRichEdit(msg);
                        // Received data counts as a new, unsaved document, so the next Save goes
                        // through Save As and does not overwrite an opened file.
                        this.fileName = "";
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Invoke runs the append on the UI thread and blocks the reader until it finishes. The
        /// whole Text is reassigned, so each append costs time in proportion to everything received
        /// so far.
        /// </summary>
        private void WriteToRichEdit(string msg)
        {
            this.richEditMain.Invoke(new EventHandler(delegate (object sender, EventArgs e) {
                this.richEditMain.Text = this.richEditMain.Text + msg;
            }));
        }

        /// <summary>
        /// Shared handler for the tagged menu items.
        /// </summary>
        private void ToolBar_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The menu items share this handler and are told apart by Tag. An exception from
                // any action is shown in a message.
                switch (e.Item.Tag.ToString())
                {
                    case "add":
                        this.barItemForAddNew_ItemClick(sender, e);
                        return;

                    case "open":
                        this.barItemForOpen_ItemClick(sender, e);
                        return;

                    case "save":
                        this.barItemForSave_ItemClick(sender, e);
                        return;

                    case "saveas":
                        this.barItemForSaveAS_ItemClick(sender, e);
                        return;

                    case "print":
                        this.barItemForPrint_ItemClick(sender, e);
                        return;

                    case "excel":
                        this.barItemForExportExcel_ItemClick(sender, e);
                        return;

                    // Close alone may not end the message loop, so ExitThread and Exit follow it.
                    case "exit":
                        base.Close();
                        Application.ExitThread();
                        Application.Exit();
                        return;

                    case "tools":
                        // Each bar's visibility follows the Checked state of its View-menu item.
                        this.bar1.Visible = this.barCheckItemTools.Checked;
                        return;

                    case "status":
                        this.bar3.Visible = this.barCheckItemStatus.Checked;
                        return;

                    case "about":
                        new About().ShowDialog();
                        return;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void barItemForExportExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportExcel();
        }

        /// <summary>
        /// Open with a save prompt. If the user declines, or cancels the Save As dialog that the
        /// prompt can lead to, the changes are lost once a file is opened.
        /// </summary>
        private void barItemForOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.richEditMain.Modified && (MessageBox.Show("Current text has been changed, do you want to save?", "Hint", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes))
            {
                this.barItemForSave_ItemClick(sender, e);
            }
            // The filter offers .L data files first and plain text second. Both are read the same
            // way.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Data Files(*.L)|*.L|Text Files(*.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // fileName is set before reading, so a later Save writes back to this path.
                this.fileName = dialog.FileName;
                // The file is read in Encoding.Default, as saves write it.
                StreamReader reader = new StreamReader(this.fileName, Encoding.Default);
                this.richEditMain.Text = reader.ReadToEnd();
                reader.Close();
            }
        }

        /// <summary>
        /// Offers to save changes, then clears the editor and forgets the file path so the next
        /// save asks for one.
        /// </summary>
        private void barItemForAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.richEditMain.Modified && (MessageBox.Show("Current text has been changed, do you want to save?", "Hint", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes))
            {
                this.barItemForSave_ItemClick(sender, e);
            }
            this.richEditMain.CreateNewDocument();
            this.fileName = "";
        }

        /// <summary>
        /// Saves to the remembered path, or goes to Save As when there is none.
        /// </summary>
        private void barItemForSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.fileName.Trim() == "")
            {
                this.barItemForSaveAS_ItemClick(sender, e);
            }
            else
            {
                StreamWriter writer = null;
                try
                {
                    // false overwrites the file rather than appending to it.
                    writer = new StreamWriter(this.fileName, false, Encoding.Default);
                    writer.Write(this.richEditMain.Text);
                    // Modified is cleared only after Write succeeds, so the change prompts in Open
                    // and New keep working after a failed save.
                    this.richEditMain.Modified = false;
                    MessageBox.Show("Save Success!", "Congratulations!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Save failed!\r\n" + exception, "Hint", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Asks for a path and writes the text there. Unlike Save, it shows no success message.
        /// </summary>
        private void barItemForSaveAS_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Data Files(*.L)|*.L|Text Files(*.txt)|*.txt";
            // Cancel keeps the remembered file name.
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.fileName = dialog.FileName;
            // A blank name from the dialog skips writing and leaves Modified as it was.
            if (this.fileName.Trim() != "")
            {
                StreamWriter writer = null;
                try
                {
                    writer = new StreamWriter(this.fileName, false, Encoding.Default);
                    writer.Write(this.richEditMain.Text);
                    this.richEditMain.Modified = false;
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Save failed!\r\n" + exception, "Hint", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Prints the editor contents through the control's own preview, not through a report.
        /// </summary>
        private void barItemForPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.richEditMain.ShowPrintPreview();
        }

        /// <summary>
        /// Undo and Redo go through the control's command objects, so they use the same history as
        /// the control's keyboard shortcuts.
        /// </summary>
        private void barItemForUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.richEditMain.CreateCommand(RichEditCommandId.Undo).Execute();
        }

        private void barItemForRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.richEditMain.CreateCommand(RichEditCommandId.Redo).Execute();
        }

        /// <summary>
        /// Builds the summary report. It checks that there is text, detects the layout, fills
        /// reportHead, asks for parameters with FileFormat, then builds and previews the dataset
        /// that fits the style.
        /// </summary>
        private void barButtonItemReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The null check matters because reading the first line below assumes at least one
            // line exists.
            if (((this.richEditMain.Text == null) || ("" == this.richEditMain.Text)) || "".Equals(this.richEditMain.Text))
            {
                MessageBox.Show("You have not import any data file or the file is empty! Please import data file first!", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // An earlier "closed" flag is cleared before the dialog. The Create* methods read
                // closePara[0] after it returns.
                closePara[0] = "";
                StringReader strReader = new StringReader(this.richEditMain.Text);
                string line = strReader.ReadLine();
                string type = "DL-300";
                int istyle = 0;
                bool noI = true;
                // A first line shorter than 80 characters marks the DL-202 layout, which always
                // uses the single back/fore style 3. Longer lines read the style digit from column 83.
                if (line.Length < 80)
                {
                    type = "DL-202";
                    istyle = 3;
                }
                else
                {
                    istyle = this.GetWay(line);
                }
                if (type.Equals("DL-202"))
                {
                    line = strReader.ReadLine();
                    int iCount = 0;
                    while (line != null)
                    {
                        if ("I".Equals(line.Substring(0, 1)))
                        {
                            iCount++;
                        }
                        line = strReader.ReadLine();
                    }
                    reportHead[1] = iCount.ToString();
                    reportHead[2] = "";
                    reportHead[3] = "";
                }
                else
                {
                    string station = "";
                    line = strReader.ReadLine();
                    // Style 4 data has a forward run, a "V" line holding both GO and END, and a
                    // return run. Station numbers are gathered separately for each part.
                    if (istyle == 4)
                    {
                        while (line != null)
                        {
                            if ("I".Equals(line.Substring(0, 1)))
                            {
                                // Columns 34 to 39 hold the station number of a reading line.
                                station = line.Substring(34, 6);
                            }
                            if ("V".Equals(line.Substring(0, 1)) && (line.Contains("GO") && line.Contains("END")))
                            {
                                line = strReader.ReadLine();
                                break;
                            }
                            line = strReader.ReadLine();
                        }
                        reportHead[1] = station.Trim();
                        while (line != null)
                        {
                            if ("I".Equals(line.Substring(0, 1)))
                            {
                                station = line.Substring(34, 6);
                                noI = false;
                            }
                            line = strReader.ReadLine();
                        }
                        if (noI)
                        {
                            reportHead[2] = "";
                            reportHead[3] = "";
                        }
                        else
                        {
                            // The return range follows the forward one. A last forward station of
                            // 5 and a last return station of 4 give reportHead[2] = "6" and
                            // reportHead[3] = "9".
                            reportHead[2] = (int.Parse(reportHead[1]) + 1).ToString();
                            reportHead[3] = (int.Parse(station.Trim()) + int.Parse(reportHead[1])).ToString();
                        }
                    }
                    else
                    {
                        while (line != null)
                        {
                            if ("I".Equals(line.Substring(0, 1)))
                            {
                                station = line.Substring(34, 6);
                            }
                            line = strReader.ReadLine();
                        }
                        reportHead[1] = station.Trim();
                        reportHead[2] = "";
                        reportHead[3] = "";
                    }
                }
                strReader.Close();
                // FileFormat is modal. Only OK goes on to build a report, and any other result
                // ends the handler silently.
                FileFormat format = new FileFormat();
                format.ShowDialog();
                if (format.DialogResult == DialogResult.OK)
                {
                    // Styles 1 and 2 are double-run data, style 3 single-run and style 4 a
                    // there-and-back run. Any other style digit produces no report.
                    if ((istyle == 1) || (istyle == 2))
                    {
                        ds4result ds = this.CreateDS4();
                        // A null dataset means the builder has already shown a format error, so
                        // nothing more is needed here.
                        if (null == ds)
                        {
                            return;
                        }
                        this.GenerateDS4Report(ds, istyle);
                    }
                    else if (istyle == 3)
                    {
                        ds4result ds = this.CreateDSGI(type);
                        if (null == ds)
                        {
                            return;
                        }
                        this.GenerateDSGIReport(ds);
                    }
                    else if (istyle == 4)
                    {
                        ds4result ds = this.CreateDSwfc();
                        if (null == ds)
                        {
                            return;
                        }
                        this.GenerateDSwfcReport(ds);
                    }
                }
            }
        }

        /// <summary>
        /// Like the Report handler, but it uses the DataDeal dialog and, when closePara[0] is
        /// "closed", picks the closing-adjustment report for each style instead of the plain one.
        /// </summary>
        private void barButtonItemDealReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (((this.richEditMain.Text == null) || ("" == this.richEditMain.Text)) || "".Equals(this.richEditMain.Text))
            {
                MessageBox.Show("You have not import any data file or the file is empty! Please import data file first!", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                closePara[0] = "";
                StringReader strReader = new StringReader(this.richEditMain.Text);
                string line = strReader.ReadLine();
                string type = "DL-300";
                int istyle = 0;
                bool noI = true;
                if (line.Length < 80)
                {
                    type = "DL-202";
                    istyle = 3;
                }
                else
                {
                    istyle = this.GetWay(line);
                }
                line = strReader.ReadLine();
                while (line != null)
                {
                    if ("V".Equals(line.Substring(0, 1)) && (line.Contains("GO") && line.Contains("END")))
                    {
                        line = strReader.ReadLine();
                        break;
                    }
                    line = strReader.ReadLine();
                }
                while (line != null)
                {
                    if ("I".Equals(line.Substring(0, 1)))
                    {
                        noI = false;
                        break;
                    }
                    line = strReader.ReadLine();
                }
                strReader.Close();
                // DataDeal is modal. closePara is read only after it closes.
                DataDeal deal = new DataDeal();
                deal.ShowDialog();
                if (deal.DialogResult == DialogResult.OK)
                {
                    if ((istyle == 1) || (istyle == 2))
                    {
                        ds4result ds = this.CreateDS4();
                        if (null == ds)
                        {
                            return;
                        }
                        // A closed run gets the report with adjustment columns. Otherwise the
                        // report without them is shown, whatever closePara[1] holds.
                        if ("closed".Equals(closePara[0]))
                        {
                            this.GenerateDS4CloseReport(ds);
                            return;
                        }
                        this.GenerateDS4ReportWithoutPC(ds);
                    }
                    else if (istyle == 3)
                    {
                        ds4result ds = this.CreateDSGI(type);
                        if (null == ds)
                        {
                            return;
                        }
                        if ("closed".Equals(closePara[0]))
                        {
                            this.GenerateDSGICloseReport(ds);
                            return;
                        }
                        this.GenerateDSGIReportWithoutPC(ds);
                    }
                    else if (istyle == 4)
                    {
                        ds4result ds = this.CreateDSwfc();
                        if (null == ds)
                        {
                            return;
                        }
                        // A style 4 close report needs return readings. CreateDSwfc has already
                        // filled AdjustedH either way, because it checks only closePara[0].
                        if ("closed".Equals(closePara[0]) && !noI)
                        {
                            this.GenerateDSwfcCloseReport(ds);
                            return;
                        }
                        // Closed data without return readings shows this notice and then falls
                        // through to the report without adjustment.
                        if ("closed".Equals(closePara[0]) && noI)
                        {
                            MessageBox.Show("The data is incomplete, we will not adjust", "Notice");
                        }
                        this.GenerateDSwfcReportWithoutPC(ds);
                    }
                }
            }
        }

        /// <summary>
        /// Callers pass only lines of 80 or more characters, but a line of 80 to 83 characters
        /// still makes Substring throw.
        /// </summary>
        private int GetWay(string str)
        {
            // The traverse style is a single digit at column 83 of the header. int.Parse throws
            // if it is not a digit.
            return int.Parse(str.Substring(83, 1));
        }

        private ds4result CreateDS4()
        {
            double gRead1 = 0.0;
            double iRead1 = 0.0;
            double gRead2 = 0.0;
            double iRead2 = 0.0;
            double gDist2 = 0.0;
            double gDist1 = 0.0;
            double iDist1 = 0.0;
            double iDist2 = 0.0;
            double originH;
            double adjustedH = 0.0;
            double totalDistDiff = 0.0;
            double totalDist = 0.0;
            int readCount = 0;
            int iCount = 0;
            int gCount = 0;
            int stationCount = 0;
            string pointNum = "";
            ds4result result = new ds4result();
            StringReader strReader = new StringReader(this.richEditMain.Text);
            string line = strReader.ReadLine();
            // The start height sits at columns 10 to 18 of the header. A non-numeric value throws
            // out of this method, because this line is outside the per-line catch.
            originH = double.Parse(line.Substring(10, 9).Trim());
            for (line = strReader.ReadLine(); null != line; line = strReader.ReadLine())
            {
                try
                {
                    if (line.Substring(0, 1) == "I")
                    {
                        readCount++;
                        iCount++;
                        if (iCount == 1)
                        {
                            iRead1 = double.Parse(line.Substring(1, 9).Trim());
                            iDist1 = double.Parse(line.Substring(12, 9).Trim());
                            pointNum = line.Substring(46, 8).Trim();
                        }
                        else if (iCount == 2)
                        {
                            iRead2 = double.Parse(line.Substring(1, 9).Trim());
                            iDist2 = double.Parse(line.Substring(12, 9).Trim());
                        }
                    }
                    if (line.Substring(0, 1) == "G")
                    {
                        readCount++;
                        gCount++;
                        if (gCount == 1)
                        {
                            gRead1 = double.Parse(line.Substring(1, 9).Trim());
                            gDist1 = double.Parse(line.Substring(12, 9).Trim());
                        }
                        else if (gCount == 2)
                        {
                            gRead2 = double.Parse(line.Substring(1, 9).Trim());
                            gDist2 = double.Parse(line.Substring(12, 9).Trim());
                        }
                    }
                    // A "B" line after the header counts as bad data. The method shows an error
                    // and returns null, and the callers stop there.
                    if (line.Substring(0, 1) == "B")
                    {
                        MessageBox.Show("Please check whether the data format is correct", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("Please check whether the data format is correct", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
                if (readCount == 4)
                {
                    readCount = 0;
                    gCount = 0;
                    iCount = 0;
                    stationCount++;
                    double gDiff = gRead1 - gRead2;
                    double iDiff = iRead1 - iRead2;
                    double diff1 = gRead1 - iRead1;
                    double diff2 = gRead2 - iRead2;
                    double diffError = diff1 - diff2;
                    // The station's height difference is the mean of the two G-minus-I
                    // differences, which is 0.2999 in the example above.
                    double heightDiff = (diff1 + diff2) / 2.0;
                    double gDist = (gDist1 + gDist2) / 2.0;
                    double iDist = (iDist1 + iDist2) / 2.0;
                    double distDiff = gDist - iDist;
                    double accDistDiff = totalDistDiff + distDiff;
                    totalDistDiff = accDistDiff;
                    double stationDist = gDist + iDist;
                    totalDist += stationDist;
                    // originH becomes the running height at the end of this station, and it ends
                    // as the computed height of the last point.
                    originH += heightDiff;
                    // AdjustedH is stored as 0.0 here and is overwritten below only for closed
                    // runs.
                    result.ds4Table.Addds4TableRow(gRead1, gRead2, iRead1, iRead2, gDiff, iDiff, diff1, diff2, diffError, heightDiff, gDist, iDist, distDiff, accDistDiff, stationDist, totalDist, originH, pointNum, adjustedH);
                }
            }
            strReader.Close();
            // Closing adjustment spreads the gap between the known end height and the computed one
            // back over the stations.
            if ("closed".Equals(closePara[0]))
            {
                // A blank known height returns the rows without adjustment, so AdjustedH stays
                // 0.0.
                if ("".Equals(closePara[1].Trim()) || (null == closePara[1].Trim()))
                {
                    MessageBox.Show("Real height is not input, error adjustment will not go on in the closing procedure!", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }
                double realH = double.Parse(closePara[1].Trim());
                // closeError is positive when the computed end height is too low. In the examples,
                // adding it fully to the last row lands that row on realH.
                double closeError = realH - originH;
                // Way 0 spreads the error by station count and way 1 by running distance. Any
                // other value skips adjustment.
                int adjustWay = int.Parse(closePara[2].Trim());
                DataTableReader reader = result.ds4Table.CreateDataReader();
                int index = 0;
                if (adjustWay == 0)
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // Column 16 is the running height and column 18 is AdjustedH. With
                            // closeError 0.010 over 4 stations, rows 0 to 3 gain 0.0025, 0.005,
                            // 0.0075 and 0.010, so the last row meets the known height.
                            adjustedH = reader.GetDouble(16) + ((closeError * (index + 1)) / stationCount);
                            result.ds4Table[index][18] = adjustedH;
                            index++;
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
                else if (adjustWay == 1)
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // Column 15 is the running total distance. With closeError 0.010 and
                            // totalDist 200, a row at 50 gains 0.0025 and the last row gains the
                            // full 0.010.
                            adjustedH = reader.GetDouble(16) + ((closeError * reader.GetDouble(15)) / totalDist);
                            result.ds4Table[index][18] = adjustedH;
                            index++;
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
                reader.Close();
            }
            return result;
        }

        private ds4result CreateDSGI(string type)
        {
            double gRead = 0.0;
            double iRead = 0.0;
            double gDist = 0.0;
            double iDist = 0.0;
            double totalDist = 0.0;
            double height = 0.0;
            double totalHeightDiff = 0.0;
            double totalDistDiff = 0.0;
            double adjustedH = 0.0;
            string pointNum = "";
            int readCount = 0;
            int stationCount = 0;
            ds4result result = new ds4result();
            StringReader strReader = new StringReader(this.richEditMain.Text);
            string line = strReader.ReadLine();
            try
            {
                // A DL-202 header is also the first G reading, with reading at 7 to 15, distance
                // at 18 to 26 and height at 29 to 37. A DL-300 header holds only the height, at 10
                // to 18. Either way readCount starts at 1.
                if ("DL-202".Equals(type))
                {
                    height = double.Parse(line.Substring(29, 9).Trim());
                    readCount++;
                    gRead = double.Parse(line.Substring(7, 9).Trim());
                    gDist = double.Parse(line.Substring(18, 9).Trim());
                }
                else if ("DL-300".Equals(type))
                {
                    height = double.Parse(line.Substring(10, 9).Trim());
                    readCount++;
                }
            }
            catch
            {
                MessageBox.Show("Please check whether the data format is correct", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            // startH keeps the header height for the closing error, because height keeps changing
            // below.
            double startH = height;
            line = strReader.ReadLine();
            string lastKind = "G";
            while (null != line)
            {
                try
                {
                    if (line.Substring(0, 1) == "I")
                    {
                        readCount++;
                        lastKind = "I";
                        if ("DL-300".Equals(type))
                        {
                            iRead = double.Parse(line.Substring(1, 9).Trim());
                            iDist = double.Parse(line.Substring(12, 9).Trim());
                            pointNum = line.Substring(46, 8).Trim();
                        }
                        else if ("DL-202".Equals(type))
                        {
                            iRead = double.Parse(line.Substring(7, 9).Trim());
                            iDist = double.Parse(line.Substring(18, 9).Trim());
                            pointNum = line.Substring(1, 6).Trim();
                        }
                    }
                    if (line.Substring(0, 1) == "G")
                    {
                        if ("I".Equals(lastKind))
                        {
                            readCount++;
                        }
                        lastKind = "G";
                        if ("DL-300".Equals(type))
                        {
                            gRead = double.Parse(line.Substring(1, 9).Trim());
                            gDist = double.Parse(line.Substring(12, 9).Trim());
                        }
                        else if ("DL-202".Equals(type))
                        {
                            gRead = double.Parse(line.Substring(7, 9).Trim());
                            gDist = double.Parse(line.Substring(18, 9).Trim());
                        }
                    }
                    if (line.Substring(0, 1) == "B")
                    {
                        MessageBox.Show("Please check whether the data format is correct", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("Please check whether the data format is correct", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
                if (readCount == 2)
                {
                    readCount = 0;
                    stationCount++;
                    // heightDiff is G minus I. totalHeightDiff is kept apart from height so the
                    // closing error can be worked out independently of startH.
                    double heightDiff = gRead - iRead;
                    double distDiff = gDist - iDist;
                    double accDistDiff = totalDistDiff + distDiff;
                    totalDistDiff = accDistDiff;
                    double stationDist = gDist + iDist;
                    totalDist += stationDist;
                    height += heightDiff;
                    totalHeightDiff += heightDiff;
                    result.giTable.AddgiTableRow(gRead, iRead, heightDiff, gDist, iDist, distDiff, accDistDiff, stationDist, totalDist, height, pointNum, adjustedH);
                }
                line = strReader.ReadLine();
            }
            strReader.Close();
            if ("closed".Equals(closePara[0]))
            {
                if ("".Equals(closePara[1].Trim()) || (null == closePara[1].Trim()))
                {
                    MessageBox.Show("Real height is not input, error adjustment will not go on in the closing procedure!", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }
                double realH = double.Parse(closePara[1].Trim());
                // Example: startH 10.000, known height 10.512 and total difference 0.500 give
                // closeError 0.012. Way 0 over 3 stations then adds 0.004, 0.008 and 0.012.
                double closeError = (realH - startH) - totalHeightDiff;
                int adjustWay = int.Parse(closePara[2].Trim());
                DataTableReader reader = result.giTable.CreateDataReader();
                int index = 0;
                if (adjustWay == 0)
                {
                    while (reader.Read())
                    {
                        try
                        {
                            adjustedH = reader.GetDouble(9) + ((closeError * (index + 1)) / stationCount);
                            // Column 9 is the running height and column 11 is AdjustedH, which is
                            // stored as "n4" text such as "10.5120". Cultures that use group
                            // separators give values like "1,234.5000".
                            result.giTable[index][11] = adjustedH.ToString("n4");
                            index++;
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
                else if (adjustWay == 1)
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // Column 8 is the running total distance, so each row takes a share of
                            // closeError equal to its fraction of totalDist.
                            adjustedH = reader.GetDouble(9) + ((closeError * reader.GetDouble(8)) / totalDist);
                            result.giTable[index][11] = adjustedH.ToString("n4");
                            index++;
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
                reader.Close();
            }
            return result;
        }

        /// <summary>
        /// Builds wfcTable from double-run, there-and-back data. Stations are marked "forward"
        /// until the GO/END "V" line and "return" after it. A closed run is adjusted so that the
        /// route closes on its own start height.
        /// </summary>
        private ds4result CreateDSwfc()
        {
            double gRead1 = 0.0;
            double iRead1 = 0.0;
            double gRead2 = 0.0;
            double iRead2 = 0.0;
            double gDist2 = 0.0;
            double gDist1 = 0.0;
            double iDist1 = 0.0;
            double iDist2 = 0.0;
            double originH;
            double startH;
            double totalDist = 0.0;
            double totalDistDiff = 0.0;
            double forwardDist = 0.0;
            double adjustedH = 0.0;
            int readCount = 0;
            int iCount = 0;
            int gCount = 0;
            int stationCount = 0;
            int forwardCount = 0;
            string pointNum = "";
            string type = "";
            // flag is stored in each row. It switches once, and every station after that is
            // "return".
            string flag = "forward";
            ds4result result = new ds4result();
            StringReader strReader = new StringReader(this.richEditMain.Text);
            string line = strReader.ReadLine();
            originH = double.Parse(line.Substring(10, 9).Trim());
            startH = originH;
            for (line = strReader.ReadLine(); null != line; line = strReader.ReadLine())
            {
                try
                {
                    if (line.Substring(0, 1) == "I")
                    {
                        readCount++;
                        iCount++;
                        type = type + "I";
                        if (iCount == 1)
                        {
                            iRead1 = double.Parse(line.Substring(1, 9).Trim());
                            iDist1 = double.Parse(line.Substring(12, 9).Trim());
                            pointNum = line.Substring(46, 8).Trim();
                        }
                        else if (iCount == 2)
                        {
                            iRead2 = double.Parse(line.Substring(1, 9).Trim());
                            iDist2 = double.Parse(line.Substring(12, 9).Trim());
                        }
                    }
                    if (line.Substring(0, 1) == "G")
                    {
                        readCount++;
                        gCount++;
                        type = type + "G";
                        if (gCount == 1)
                        {
                            gRead1 = double.Parse(line.Substring(1, 9).Trim());
                            gDist1 = double.Parse(line.Substring(12, 9).Trim());
                        }
                        else if (gCount == 2)
                        {
                            gRead2 = double.Parse(line.Substring(1, 9).Trim());
                            gDist2 = double.Parse(line.Substring(12, 9).Trim());
                        }
                    }
                    if (line.Substring(0, 1) == "B")
                    {
                        MessageBox.Show("Please check whether the data format is correct", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return null;
                    }
                }
                catch
                {
                    MessageBox.Show("Please check whether the data format is correct", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
                // The GO/END check runs after the reading checks, so it affects only the stations
                // completed after this line.
                if (line.Substring(0, 1) == "V")
                {
                    if (line.Contains("GO") && line.Contains("END"))
                    {
                        flag = "return";
                    }
                }
                if (readCount == 4)
                {
                    readCount = 0;
                    gCount = 0;
                    iCount = 0;
                    stationCount++;
                    double gDiff = gRead1 - gRead2;
                    double iDiff = iRead1 - iRead2;
                    double diff1 = gRead1 - iRead1;
                    double diff2 = gRead2 - iRead2;
                    double diffError = diff1 - diff2;
                    double heightDiff = (diff1 + diff2) / 2.0;
                    double gDist = (gDist1 + gDist2) / 2.0;
                    double iDist = (iDist1 + iDist2) / 2.0;
                    double distDiff = gDist - iDist;
                    double accDistDiff = totalDistDiff + distDiff;
                    totalDistDiff = accDistDiff;
                    double stationDist = gDist + iDist;
                    totalDist += stationDist;
                    originH += heightDiff;
                    // forwardCount and forwardDist freeze at the last forward station and split
                    // the adjustment into two halves.
                    if ("forward".Equals(flag))
                    {
                        forwardCount = stationCount;
                        forwardDist = totalDist;
                    }
                    // The first nineteen columns match ds4Table, so columns 15, 16 and 18 mean
                    // total distance, running height and AdjustedH here as well.
                    result.wfcTable.AddwfcTableRow(gRead1, gRead2, iRead1, iRead2, gDiff, iDiff, diff1, diff2, diffError, heightDiff, gDist, iDist, distDiff, accDistDiff, stationDist, totalDist, originH, pointNum, adjustedH, flag, type);
                    type = "";
                }
            }
            strReader.Close();
            if ("closed".Equals(closePara[0]))
            {
                // The route ends where it began, so the known end height is startH and
                // closePara[1] is not read.
                double closeError = startH - originH;
                // Half of the error goes to the forward run and half to the return run.
                double halfError = closeError / 2.0;
                int adjustWay = int.Parse(closePara[2].Trim());
                DataTableReader reader = result.wfcTable.CreateDataReader();
                int index = 0;
                if (adjustWay == 0)
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // Example for way 0 with 4 forward and 4 return stations and
                            // closeError 0.008: forward rows gain 0.001 to 0.004.
                            if (index < forwardCount)
                            {
                                adjustedH = reader.GetDouble(16) + ((halfError * (index + 1)) / forwardCount);
                            }
                            else
                            {
                                // Return rows start from the full forward half, so in the same
                                // example they gain 0.005 to 0.008 and the last row lands on
                                // startH.
                                adjustedH = (reader.GetDouble(16) + halfError) + ((halfError * ((index + 1) - forwardCount)) / (stationCount - forwardCount));
                            }
                            result.wfcTable[index][18] = adjustedH;
                            index++;
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
                else if (adjustWay == 1)
                {
                    while (reader.Read())
                    {
                        try
                        {
                            if (index < forwardCount)
                            {
                                // Forward rows are adjusted by their share of forwardDist.
                                adjustedH = reader.GetDouble(16) + ((halfError * reader.GetDouble(15)) / forwardDist);
                            }
                            else
                            {
                                // Return rows are adjusted by their distance past forwardDist.
                                // With forwardDist 400, totalDist 800 and halfError 0.004, a row
                                // at 600 gains 0.006.
                                adjustedH = (reader.GetDouble(16) + halfError) + ((halfError * (reader.GetDouble(15) - forwardDist)) / (totalDist - forwardDist));
                            }
                            result.wfcTable[index][18] = adjustedH;
                            index++;
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
                reader.Close();
            }
            return result;
        }

        /// <summary>
        /// A line of exactly 80 characters counts as long here, matching the less-than-80 test that
        /// the report handlers use.
        /// </summary>
        private string GetUnit(string str)
        {
            if (str.Length < 80)
            {
                return str.Substring(16, 2);
            }
            return str.Substring(19, 2);
        }

        /// <summary>
        /// Splits one line into fields for the Excel export. Short lines give seven fields, and
        /// long lines are split by their first letter into at most twelve.
        /// </summary>
        private string[] GetTxtData(string str)
        {
            if (str.Length < 80)
            {
                // Short layout: letter, point number at 1 to 6, reading at 7 to 15, distance at 18
                // to 26, height at 29 to 37, a field at 40 to 48 and one character at 52.
                return new string[] { str.Substring(0, 1), str.Substring(1, 6), str.Substring(7, 9).Trim(), str.Substring(18, 9).Trim(), str.Substring(29, 9).Trim(), str.Substring(40, 9).Trim(), str.Substring(52, 1) };
            }
            // Long-format readings ("I", "G", "S") yield twelve fields. Columns 83 and 84 hold
            // the style digit and a trailing 14-character field.
            if ((str.Substring(0, 1) == "I") || (str.Substring(0, 1) == "G") || (str.Substring(0, 1) == "S"))
            {
                return new string[] { str.Substring(0, 1), str.Substring(1, 9).Trim(), str.Substring(12, 9).Trim(), str.Substring(23, 9).Trim(), str.Substring(34, 6), str.Substring(40, 4).Trim(), str.Substring(46, 8), str.Substring(54, 8), str.Substring(62, 2), str.Substring(64, 2), str.Substring(83, 1), str.Substring(84, 14).Trim() };
            }
            if (str.Substring(0, 1) == "B")
            {
                return new string[] { str.Substring(0, 1), str.Substring(1, 8), str.Substring(10, 9), str.Substring(21, 4), str.Substring(27, 48).Trim(), str.Substring(75, 8), str.Substring(83, 1), str.Substring(84, 14).Trim() };
            }
            // "K" and "L" lines are read only up to column 112 plus 14, so they must be at least
            // 126 characters long.
            if ((str.Substring(0, 1) == "K") || (str.Substring(0, 1) == "L"))
            {
                return new string[] { str.Substring(0, 1), str.Substring(1, 9), str.Substring(12, 9), str.Substring(23, 9), str.Substring(34, 6), str.Substring(40, 4), str.Substring(46, 8), str.Substring(54, 8), str.Substring(62, 2), str.Substring(64, 48).Trim(), str.Substring(112, 14).Trim() };
            }
            // "V" and "W" lines also run to 126 characters. Their field at 34 is nine characters
            // wide, not six.
            if ((str.Substring(0, 1) == "V") || (str.Substring(0, 1) == "W"))
            {
                return new string[] { str.Substring(0, 1), str.Substring(1, 9), str.Substring(12, 9), str.Substring(23, 9), str.Substring(34, 9), str.Substring(45, 1), str.Substring(46, 8), str.Substring(54, 8), str.Substring(62, 9), str.Substring(73, 32).Trim(), str.Substring(105, 7), str.Substring(112, 14).Trim() };
            }
            // A long line with any other letter gives null. ExportExcel then throws on .Length and
            // shows its "incomplete" message.
            return null;
        }

        /// <summary>
        /// Turns every line into a row of cells and passes them to ExcelEditor with the unit read
        /// from the header.
        /// </summary>
        private void ExportExcel()
        {
            // Only a completely empty editor is refused. Whitespace-only text goes on to the
            // parse.
            if (this.richEditMain.Text == "")
            {
                MessageBox.Show("You didn't import data file, please import data file first!", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                ExcelEditor editor = new ExcelEditor();
                // Only "\r\n" counts as a line break. Text whose lines end in a bare "\n" would
                // become a single line.
                string[] lines = this.richEditMain.Text.Replace("\r\n", "|").Split(new char[] { '|' });
                // Twelve columns hold the widest GetTxtData result. Rows after the first blank
                // line stay null.
                string[,] cells = new string[lines.Length, 12];
                try
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        string line = lines[i];
                        // The first blank line ends the export, so a trailing empty line is
                        // harmless.
                        if (line.Trim().Length == 0)
                        {
                            break;
                        }
                        // Any Substring or null failure in any line aborts the whole export
                        // through the catch below.
                        for (int j = 0; j < this.GetTxtData(line).Length; j++)
                        {
                            cells[i, j] = this.GetTxtData(line)[j];
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("The data is incomplete or has incorrect format,please import again!", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The unit is taken from the header: columns 16 to 17 for short lines, 19 to 20
                // for long ones.
                ExcelEditor.ExportToExcel(cells, lines.Length, this.GetUnit(lines[0]));
            }
        }

        /// <summary>
        /// The FileFormat.para order does not follow the parameter order. Index 15 is weather and
        /// 16 and 17 are road and sun, so a change in the dialog must be mirrored here.
        /// </summary>
        private void GenerateDS4Report(ds4result ds, int way)
        {
            try
            {
                // FileFormat.para must hold at least 18 entries. A null entry throws on ToString
                // and is rethrown below.
                LineDataReport report = new LineDataReport();
                report.Parameters["p_wcz_begin"].Value = FileFormat.para[0].ToString();
                report.Parameters["p_wcz_end"].Value = FileFormat.para[1].ToString();
                report.Parameters["p_fcz_begin"].Value = FileFormat.para[5].ToString();
                report.Parameters["p_fcz_end"].Value = FileFormat.para[6].ToString();
                report.Parameters["p_year"].Value = FileFormat.para[2].ToString();
                report.Parameters["p_month"].Value = FileFormat.para[3].ToString();
                report.Parameters["p_day"].Value = FileFormat.para[4].ToString();
                report.Parameters["p_hour_begin"].Value = FileFormat.para[7].ToString();
                report.Parameters["p_minute_begin"].Value = FileFormat.para[8].ToString();
                report.Parameters["p_hour_end"].Value = FileFormat.para[9].ToString();
                report.Parameters["p_minute_end"].Value = FileFormat.para[10].ToString();
                report.Parameters["p_weather"].Value = FileFormat.para[15].ToString();
                report.Parameters["p_imaging"].Value = FileFormat.para[11].ToString();
                report.Parameters["p_cloudage"].Value = FileFormat.para[13].ToString();
                report.Parameters["p_road"].Value = FileFormat.para[16].ToString();
                report.Parameters["p_sun"].Value = FileFormat.para[17].ToString();
                report.Parameters["p_temper"].Value = FileFormat.para[12].ToString();
                report.Parameters["p_wind"].Value = FileFormat.para[14].ToString();
                // Style 1 is labelled "BFFB" and style 2 "BBFF". Other values leave p_remarks at
                // the report's own default.
                switch (way)
                {
                    case 1:
                        report.Parameters["p_remarks"].Value = "BFFB";
                        break;

                    case 2:
                        report.Parameters["p_remarks"].Value = "BBFF";
                        break;
                }
                // ds4Table must be the member the report layout is bound to.
                report.DataSource = ds;
                report.DataMember = "ds4Table";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                // The exception is wrapped and rethrown. barButtonItemReport_ItemClick has no
                // catch, so it surfaces as an unhandled UI exception.
                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// Same parameter mapping as GenerateDS4Report, with a fixed "BF" remark and the single-run
        /// table.
        /// </summary>
        private void GenerateDSGIReport(ds4result ds)
        {
            try
            {
                GIReport report = new GIReport();
                report.Parameters["p_wcz_begin"].Value = FileFormat.para[0].ToString();
                report.Parameters["p_wcz_end"].Value = FileFormat.para[1].ToString();
                report.Parameters["p_fcz_begin"].Value = FileFormat.para[5].ToString();
                report.Parameters["p_fcz_end"].Value = FileFormat.para[6].ToString();
                report.Parameters["p_year"].Value = FileFormat.para[2].ToString();
                report.Parameters["p_month"].Value = FileFormat.para[3].ToString();
                report.Parameters["p_day"].Value = FileFormat.para[4].ToString();
                report.Parameters["p_hour_begin"].Value = FileFormat.para[7].ToString();
                report.Parameters["p_minute_begin"].Value = FileFormat.para[8].ToString();
                report.Parameters["p_hour_end"].Value = FileFormat.para[9].ToString();
                report.Parameters["p_minute_end"].Value = FileFormat.para[10].ToString();
                report.Parameters["p_weather"].Value = FileFormat.para[15].ToString();
                report.Parameters["p_imaging"].Value = FileFormat.para[11].ToString();
                report.Parameters["p_cloudage"].Value = FileFormat.para[13].ToString();
                report.Parameters["p_road"].Value = FileFormat.para[16].ToString();
                report.Parameters["p_sun"].Value = FileFormat.para[17].ToString();
                report.Parameters["p_temper"].Value = FileFormat.para[12].ToString();
                report.Parameters["p_wind"].Value = FileFormat.para[14].ToString();
                report.Parameters["p_remarks"].Value = "BF";
                report.DataSource = ds;
                report.DataMember = "giTable";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// Same parameter mapping again, bound to wfcTable. No remark parameter is set.
        /// </summary>
        private void GenerateDSwfcReport(ds4result ds)
        {
            try
            {
                wfcReport report = new wfcReport();
                report.Parameters["p_wcz_begin"].Value = FileFormat.para[0].ToString();
                report.Parameters["p_wcz_end"].Value = FileFormat.para[1].ToString();
                report.Parameters["p_fcz_begin"].Value = FileFormat.para[5].ToString();
                report.Parameters["p_fcz_end"].Value = FileFormat.para[6].ToString();
                report.Parameters["p_year"].Value = FileFormat.para[2].ToString();
                report.Parameters["p_month"].Value = FileFormat.para[3].ToString();
                report.Parameters["p_day"].Value = FileFormat.para[4].ToString();
                report.Parameters["p_hour_begin"].Value = FileFormat.para[7].ToString();
                report.Parameters["p_minute_begin"].Value = FileFormat.para[8].ToString();
                report.Parameters["p_hour_end"].Value = FileFormat.para[9].ToString();
                report.Parameters["p_minute_end"].Value = FileFormat.para[10].ToString();
                report.Parameters["p_weather"].Value = FileFormat.para[15].ToString();
                report.Parameters["p_imaging"].Value = FileFormat.para[11].ToString();
                report.Parameters["p_cloudage"].Value = FileFormat.para[13].ToString();
                report.Parameters["p_road"].Value = FileFormat.para[16].ToString();
                report.Parameters["p_sun"].Value = FileFormat.para[17].ToString();
                report.Parameters["p_temper"].Value = FileFormat.para[12].ToString();
                report.Parameters["p_wind"].Value = FileFormat.para[14].ToString();
                report.DataSource = ds;
                report.DataMember = "wfcTable";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// Close report for single-run data. The start point and height are read from the header,
        /// whose columns depend on the layout.
        /// </summary>
        private void GenerateDSGICloseReport(ds4result ds)
        {
            try
            {
                GICloseReport report = new GICloseReport();
                StringReader strReader = new StringReader(this.richEditMain.Text);
                string str = strReader.ReadLine();
                strReader.Close();
                // Lines longer than 80 characters use the DL-300 header columns. The DL-202 header
                // keeps its height at 29, 11 characters wide.
                if (str.Length > 80)
                {
                    report.Parameters["startPointNum"].Value = str.Substring(1, 8).Trim();
                    report.Parameters["startHeight"].Value = str.Substring(10, 9).Trim();
                }
                else
                {
                    report.Parameters["startPointNum"].Value = str.Substring(1, 6).Trim();
                    report.Parameters["startHeight"].Value = str.Substring(29, 11).Trim();
                }
                report.DataSource = ds;
                report.DataMember = "giTable";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// Single-run report without adjustment. Its header handling is identical to
        /// GenerateDSGICloseReport.
        /// </summary>
        private void GenerateDSGIReportWithoutPC(ds4result ds)
        {
            try
            {
                GIReportWithoutPC report = new GIReportWithoutPC();
                StringReader strReader = new StringReader(this.richEditMain.Text);
                string str = strReader.ReadLine();
                strReader.Close();
                if (str.Length > 80)
                {
                    report.Parameters["startPointNum"].Value = str.Substring(1, 8).Trim();
                    report.Parameters["startHeight"].Value = str.Substring(10, 9).Trim();
                }
                else
                {
                    report.Parameters["startPointNum"].Value = str.Substring(1, 6).Trim();
                    report.Parameters["startHeight"].Value = str.Substring(29, 11).Trim();
                }
                report.DataSource = ds;
                report.DataMember = "giTable";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// Close report for double-run data. The header is always read with the long-layout
        /// columns: point at 1 to 8 and height at 10 to 18.
        /// </summary>
        private void GenerateDS4CloseReport(ds4result ds)
        {
            try
            {
                DS4CloseReport report = new DS4CloseReport();
                StringReader strReader = new StringReader(this.richEditMain.Text);
                string str = strReader.ReadLine();
                strReader.Close();
                report.Parameters["startPointNum"].Value = str.Substring(1, 8).Trim();
                report.Parameters["startHeight"].Value = str.Substring(10, 9).Trim();
                report.DataSource = ds;
                report.DataMember = "ds4Table";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// Double-run report without adjustment, with the same header columns as the close report.
        /// </summary>
        private void GenerateDS4ReportWithoutPC(ds4result ds)
        {
            try
            {
                DS4ReportWithoutPC report = new DS4ReportWithoutPC();
                StringReader strReader = new StringReader(this.richEditMain.Text);
                string str = strReader.ReadLine();
                strReader.Close();
                report.Parameters["startPointNum"].Value = str.Substring(1, 8).Trim();
                report.Parameters["startHeight"].Value = str.Substring(10, 9).Trim();
                report.DataSource = ds;
                report.DataMember = "ds4Table";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// Close report for there-and-back data, bound to wfcTable and using the long-layout header
        /// columns.
        /// </summary>
        private void GenerateDSwfcCloseReport(ds4result ds)
        {
            try
            {
                wfcCloseReport report = new wfcCloseReport();
                StringReader strReader = new StringReader(this.richEditMain.Text);
                string str = strReader.ReadLine();
                strReader.Close();
                report.Parameters["startPointNum"].Value = str.Substring(1, 8).Trim();
                report.Parameters["startHeight"].Value = str.Substring(10, 9).Trim();
                report.DataSource = ds;
                report.DataMember = "wfcTable";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message, exception);
            }
        }

        /// <summary>
        /// There-and-back report without adjustment. DealReport also lands here for closed data
        /// that has no return readings.
        /// </summary>
        private void GenerateDSwfcReportWithoutPC(ds4result ds)
        {
            try
            {
                wfcReportWithoutPC report = new wfcReportWithoutPC();
                StringReader strReader = new StringReader(this.richEditMain.Text);
                string str = strReader.ReadLine();
                strReader.Close();
                report.Parameters["startPointNum"].Value = str.Substring(1, 8).Trim();
                report.Parameters["startHeight"].Value = str.Substring(10, 9).Trim();
                report.DataSource = ds;
                report.DataMember = "wfcTable";
                report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message, exception);
            }
        }

        private void barButtonItemZDM_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other report handlers, this check trims, so whitespace-only text is also
            // refused.
            if (((this.richEditMain.Text == null) || ("" == this.richEditMain.Text.Trim())) || "".Equals(this.richEditMain.Text.Trim()))
            {
                MessageBox.Show("You didn't import data file or the file is empty, please import data file first!", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // As in ExportExcel, only "\r\n" separates lines.
                string[] lines = this.richEditMain.Text.Replace("\r\n", "|").Split(new char[] { '|' });
                string type = "DL-300";
                int istyle = 0;
                Queue<string> queue = new Queue<string>();
                if (lines[0].Length < 80)
                {
                    type = "DL-202";
                    istyle = 3;
                }
                else
                {
                    istyle = this.GetWay(lines[0]);
                }
                // stationNumber only ever rises by one. Station numbers in the data must therefore
                // rise by exactly one, because a gap makes the next line trigger a flush with no
                // details, and details[0] then throws.
                int stationNumber = 1;
                List<DataDetail> details = new List<DataDetail>();
                List<MeasureStateData> stations = new List<MeasureStateData>();
                string pointText = "";
                string middleText = "";
                string backText = "";
                string foreText = "";
                string heightText = "";
                int gCount = 0;
                int iCount = 0;
                double gRead = 0.0;
                double gHeight = 0.0;
                double iRead = 0.0;
                double iHeight = 0.0;
                int index = 0;
                // DL-202 has no station column, so a G line arriving while details are held is
                // what ends a station.
                if (type.Equals("DL-202"))
                {
                    for (index = 0; index < lines.Length; index++)
                    {
                        if ((lines[index] == null) || "".Equals(lines[index].Trim()))
                        {
                            continue;
                        }
                        if (lines[index].Substring(0, 1).Equals("G") && (0 != details.Count))
                        {
                            // A G line with the same point number as the held G detail is treated
                            // as a re-measurement. Everything collected for the station is dropped
                            // and this G starts it again.
                            if (details[0].PointNum.Equals(lines[index].Substring(1, 6).Trim()))
                            {
                                details.Clear();
                                queue.Clear();
                                pointText = "";
                                backText = "";
                                middleText = "";
                                foreText = "";
                                heightText = "";
                                details.Insert(0, new DataDetail(1, lines[index].Substring(1, 6).Trim(), double.Parse(lines[index].Substring(7, 9).Trim()), double.Parse(lines[index].Substring(29, 9).Trim())));
                                continue;
                            }
                            stationNumber++;
                            pointText = pointText + details[0].PointNum + "\n";
                            backText = backText + details[0].RulerData.ToString() + "\n";
                            middleText = middleText + "\n";
                            foreText = foreText + "\n";
                            heightText = heightText + details[0].Height.ToString("f5") + "\n";
                            while (queue.Count > 0)
                            {
                                string kLine = queue.Dequeue();
                                pointText = pointText + kLine.Substring(1, 6).Trim() + "\n";
                                backText = backText + "\n";
                                middleText = middleText + kLine.Substring(7, 9).Trim() + "\n";
                                foreText = foreText + "\n";
                                heightText = heightText + double.Parse(kLine.Substring(29, 9).Trim()).ToString("F5") + "\n";
                            }
                            if (details.Count >= 2)
                            {
                                pointText = pointText + details[1].PointNum;
                                backText = backText + "\n";
                                middleText = middleText + "\n";
                                foreText = foreText + details[1].RulerData.ToString();
                                heightText = heightText + details[1].Height.ToString("f5");
                            }
                            // The station is numbered stationNumber - 1 because the counter has
                            // already moved on to the station that this G line begins.
                            stations.Add(new MeasureStateData(stationNumber - 1, pointText, backText, middleText, foreText, details[0].Height + details[0].RulerData, heightText));
                            details.Clear();
                            queue.Clear();
                            pointText = "";
                            backText = "";
                            middleText = "";
                            foreText = "";
                            heightText = "";
                        }
                        // The line that ended the station is stored only after the flush, so it
                        // opens the next station.
                        string kind = lines[index].Substring(0, 1);
                        if (kind == "K")
                        {
                            queue.Enqueue(lines[index]);
                        }
                        else if (kind == "G")
                        {
                            details.Insert(0, new DataDetail(1, lines[index].Substring(1, 6).Trim(), double.Parse(lines[index].Substring(7, 9).Trim()), double.Parse(lines[index].Substring(29, 9).Trim())));
                        }
                        else if (kind == "I")
                        {
                            details.Add(new DataDetail(2, lines[index].Substring(1, 6).Trim(), double.Parse(lines[index].Substring(7, 9).Trim()), double.Parse(lines[index].Substring(29, 9).Trim())));
                        }
                    }
                    // The last station is flushed after the loop. This needs at least one detail,
                    // because details[0] is read without a check.
                    pointText = pointText + details[0].PointNum + "\n";
                    backText = backText + details[0].RulerData.ToString() + "\n";
                    middleText = middleText + "\n";
                    foreText = foreText + "\n";
                    heightText = heightText + details[0].Height.ToString("f5") + "\n";
                    while (queue.Count > 0)
                    {
                        string kLine = queue.Dequeue();
                        pointText = pointText + kLine.Substring(1, 6).Trim() + "\n";
                        backText = backText + "\n";
                        middleText = middleText + kLine.Substring(7, 9).Trim() + "\n";
                        foreText = foreText + "\n";
                        heightText = heightText + double.Parse(kLine.Substring(29, 9).Trim()).ToString("F5") + "\n";
                    }
                    if (details.Count >= 2)
                    {
                        pointText = pointText + details[1].PointNum;
                        backText = backText + "\n";
                        middleText = middleText + "\n";
                        foreText = foreText + details[1].RulerData.ToString();
                        heightText = heightText + details[1].Height.ToString("F5");
                    }
                    stations.Add(new MeasureStateData(stationNumber, pointText, backText, middleText, foreText, details[0].Height + details[0].RulerData, heightText));
                }
                else
                {
                    switch (istyle)
                    {
                        case 1:
                        case 2:
                            // Styles 1 and 2 start after the header and skip B, S, W, V and L
                            // lines. Every remaining line must have a station number at columns 34
                            // to 39.
                            for (index = 1; index < lines.Length; index++)
                            {
                                if ((lines[index] == null) || "".Equals(lines[index].Trim()))
                                {
                                    continue;
                                }
                                string kind = lines[index].Substring(0, 1);
                                if (kind.Equals("B") || kind.Equals("S") || kind.Equals("W") || kind.Equals("V") || kind.Equals("L"))
                                {
                                    continue;
                                }
                                // The station check runs before the current line is stored, so the
                                // first line of a new station triggers the flush of the previous
                                // one.
                                if (int.Parse(lines[index].Substring(34, 6).Trim()) != stationNumber)
                                {
                                    stationNumber++;
                                    pointText = pointText + details[0].PointNum + "\n";
                                    backText = backText + details[0].RulerData.ToString() + "\n";
                                    middleText = middleText + "\n";
                                    foreText = foreText + "\n";
                                    heightText = heightText + details[0].Height.ToString("F5") + "\n";
                                    while (queue.Count > 0)
                                    {
                                        string kLine = queue.Dequeue();
                                        pointText = pointText + kLine.Substring(46, 8).Trim() + "\n";
                                        backText = backText + "\n";
                                        middleText = middleText + kLine.Substring(1, 9).Trim() + "\n";
                                        foreText = foreText + "\n";
                                        heightText = heightText + double.Parse(kLine.Substring(23, 9).Trim()).ToString("F5") + "\n";
                                    }
                                    pointText = pointText + details[1].PointNum;
                                    backText = backText + "\n";
                                    middleText = middleText + "\n";
                                    foreText = foreText + details[1].RulerData.ToString();
                                    heightText = heightText + details[1].Height.ToString("F5");
                                    stations.Add(new MeasureStateData(stationNumber - 1, pointText, backText, middleText, foreText, details[0].Height + details[0].RulerData, heightText));
                                    details.Clear();
                                    queue.Clear();
                                    pointText = "";
                                    backText = "";
                                    middleText = "";
                                    foreText = "";
                                    heightText = "";
                                }
                                if (kind == "K")
                                {
                                    queue.Enqueue(lines[index]);
                                }
                                else if (kind == "G")
                                {
                                    // Double-run readings come in pairs. The second G of a pair
                                    // creates one detail holding the mean of both readings and
                                    // both heights.
                                    gCount++;
                                    if (gCount == 1)
                                    {
                                        gRead = double.Parse(lines[index].Substring(1, 9).Trim());
                                        gHeight = double.Parse(lines[index].Substring(23, 9).Trim());
                                    }
                                    else if (gCount == 2)
                                    {
                                        gCount = 0;
                                        details.Insert(0, new DataDetail(1, lines[index].Substring(46, 8).Trim(), (double.Parse(lines[index].Substring(1, 9).Trim()) + gRead) / 2.0, (double.Parse(lines[index].Substring(23, 9).Trim()) + gHeight) / 2.0));
                                    }
                                }
                                else if (kind == "I")
                                {
                                    iCount++;
                                    if (iCount == 1)
                                    {
                                        iRead = double.Parse(lines[index].Substring(1, 9).Trim());
                                        iHeight = double.Parse(lines[index].Substring(23, 9).Trim());
                                    }
                                    else if (iCount == 2)
                                    {
                                        iCount = 0;
                                        details.Add(new DataDetail(2, lines[index].Substring(46, 8).Trim(), (double.Parse(lines[index].Substring(1, 9).Trim()) + iRead) / 2.0, (double.Parse(lines[index].Substring(23, 9).Trim()) + iHeight) / 2.0));
                                    }
                                }
                            }
                            // The final flush checks the detail count, so trailing lines with no
                            // complete G pair add a station with a sum of 0.0 and do not throw.
                            if (details.Count >= 1)
                            {
                                pointText = pointText + details[0].PointNum + "\n";
                                backText = backText + details[0].RulerData.ToString() + "\n";
                                middleText = middleText + "\n";
                                foreText = foreText + "\n";
                                heightText = heightText + details[0].Height.ToString("F5") + "\n";
                            }
                            while (queue.Count > 0)
                            {
                                string kLine = queue.Dequeue();
                                pointText = pointText + kLine.Substring(46, 8).Trim() + "\n";
                                backText = backText + "\n";
                                middleText = middleText + kLine.Substring(1, 9).Trim() + "\n";
                                foreText = foreText + "\n";
                                heightText = heightText + double.Parse(kLine.Substring(23, 9).Trim()).ToString("F5") + "\n";
                            }
                            if (details.Count >= 2)
                            {
                                pointText = pointText + details[1].PointNum;
                                backText = backText + "\n";
                                middleText = middleText + "\n";
                                foreText = foreText + details[1].RulerData.ToString();
                                heightText = heightText + details[1].Height.ToString("F5");
                            }
                            if (details.Count >= 1)
                            {
                                stations.Add(new MeasureStateData(stationNumber, pointText, backText, middleText, foreText, details[0].Height + details[0].RulerData, heightText));
                            }
                            else
                            {
                                stations.Add(new MeasureStateData(stationNumber, pointText, backText, middleText, foreText, 0.0, heightText));
                            }
                            break;

                        // Style 3 stores single readings directly, with no pairing. If the last
                        // station has no details, it is not added.
                        case 3:
                            for (index = 0; index < lines.Length; index++)
                            {
                                if ((lines[index] == null) || "".Equals(lines[index].Trim()))
                                {
                                    continue;
                                }
                                string kind = lines[index].Substring(0, 1);
                                if (kind.Equals("B") || kind.Equals("S") || kind.Equals("W") || kind.Equals("V") || kind.Equals("L"))
                                {
                                    continue;
                                }
                                if (int.Parse(lines[index].Substring(34, 6)) != stationNumber)
                                {
                                    stationNumber++;
                                    pointText = pointText + details[0].PointNum + "\n";
                                    backText = backText + details[0].RulerData.ToString() + "\n";
                                    middleText = middleText + "\n";
                                    foreText = foreText + "\n";
                                    heightText = heightText + details[0].Height.ToString("F5") + "\n";
                                    while (queue.Count > 0)
                                    {
                                        string kLine = queue.Dequeue();
                                        pointText = pointText + kLine.Substring(46, 8).Trim() + "\n";
                                        backText = backText + "\n";
                                        middleText = middleText + kLine.Substring(1, 9).Trim() + "\n";
                                        foreText = foreText + "\n";
                                        heightText = heightText + double.Parse(kLine.Substring(23, 9).Trim()).ToString("F5") + "\n";
                                    }
                                    pointText = pointText + details[1].PointNum;
                                    backText = backText + "\n";
                                    middleText = middleText + "\n";
                                    foreText = foreText + details[1].RulerData.ToString();
                                    heightText = heightText + details[1].Height.ToString("F5");
                                    stations.Add(new MeasureStateData(stationNumber - 1, pointText, backText, middleText, foreText, details[0].Height + details[0].RulerData, heightText));
                                    details.Clear();
                                    queue.Clear();
                                    pointText = "";
                                    backText = "";
                                    middleText = "";
                                    foreText = "";
                                    heightText = "";
                                }
                                if (kind == "K")
                                {
                                    queue.Enqueue(lines[index]);
                                }
                                else if (kind == "G")
                                {
                                    details.Insert(0, new DataDetail(1, lines[index].Substring(46, 8).Trim(), double.Parse(lines[index].Substring(1, 9).Trim()), double.Parse(lines[index].Substring(23, 9).Trim())));
                                }
                                else if (kind == "I")
                                {
                                    details.Add(new DataDetail(2, lines[index].Substring(46, 8).Trim(), double.Parse(lines[index].Substring(1, 9).Trim()), double.Parse(lines[index].Substring(23, 9).Trim())));
                                }
                            }
                            if (details.Count >= 1)
                            {
                                pointText = pointText + details[0].PointNum + "\n";
                                backText = backText + details[0].RulerData.ToString() + "\n";
                                middleText = middleText + "\n";
                                foreText = foreText + "\n";
                                heightText = heightText + details[0].Height.ToString("F5") + "\n";
                            }
                            while (queue.Count > 0)
                            {
                                string kLine = queue.Dequeue();
                                pointText = pointText + kLine.Substring(46, 8).Trim() + "\n";
                                backText = backText + "\n";
                                middleText = middleText + kLine.Substring(1, 9).Trim() + "\n";
                                foreText = foreText + "\n";
                                heightText = heightText + double.Parse(kLine.Substring(23, 9).Trim()).ToString("F5") + "\n";
                            }
                            if (details.Count >= 2)
                            {
                                pointText = pointText + details[1].PointNum;
                                backText = backText + "\n";
                                middleText = middleText + "\n";
                                foreText = foreText + details[1].RulerData.ToString();
                                heightText = heightText + details[1].Height.ToString("F5");
                            }
                            if (details.Count >= 1)
                            {
                                stations.Add(new MeasureStateData(stationNumber, pointText, backText, middleText, foreText, details[0].Height + details[0].RulerData, heightText));
                            }
                            break;

                        case 4:
                            gCount = 0;
                            iCount = 0;
                            // stationOffset is zero during the forward run. At GO/END it takes the
                            // station count so far, so return-run numbers that restart at 1
                            // continue the count.
                            int stationOffset = 0;
                            for (index = 0; index < lines.Length; index++)
                            {
                                if ((lines[index] == null) || "".Equals(lines[index].Trim()))
                                {
                                    continue;
                                }
                                string kind = lines[index].Substring(0, 1);
                                // V lines are not skipped with the other letters here, because the
                                // GO/END V line is needed to set stationOffset.
                                if (kind.Equals("B") || kind.Equals("S") || kind.Equals("W") || kind.Equals("L"))
                                {
                                    continue;
                                }
                                if (kind.Equals("V"))
                                {
                                    if (lines[index].Contains("GO") && lines[index].Contains("END"))
                                    {
                                        stationOffset = stationNumber;
                                    }
                                    continue;
                                }
                                // Example: with 5 forward stations, a return line numbered 1
                                // compares as 6, which matches stationNumber once the forward run
                                // has been flushed up to 6.
                                if (int.Parse(lines[index].Substring(34, 6).Trim()) + stationOffset != stationNumber)
                                {
                                    stationNumber++;
                                    pointText = pointText + details[0].PointNum + "\n";
                                    backText = backText + details[0].RulerData.ToString() + "\n";
                                    middleText = middleText + "\n";
                                    foreText = foreText + "\n";
                                    heightText = heightText + details[0].Height.ToString("F5") + "\n";
                                    while (queue.Count > 0)
                                    {
                                        string kLine = queue.Dequeue();
                                        pointText = pointText + kLine.Substring(46, 8).Trim() + "\n";
                                        backText = backText + "\n";
                                        middleText = middleText + kLine.Substring(1, 9).Trim() + "\n";
                                        foreText = foreText + "\n";
                                        heightText = heightText + double.Parse(kLine.Substring(23, 9).Trim()).ToString("F5") + "\n";
                                    }
                                    pointText = pointText + details[1].PointNum;
                                    backText = backText + "\n";
                                    middleText = middleText + "\n";
                                    foreText = foreText + details[1].RulerData.ToString();
                                    heightText = heightText + details[1].Height.ToString("F5");
                                    stations.Add(new MeasureStateData(stationNumber - 1, pointText, backText, middleText, foreText, details[0].Height + details[0].RulerData, heightText));
                                    details.Clear();
                                    queue.Clear();
                                    pointText = "";
                                    backText = "";
                                    middleText = "";
                                    foreText = "";
                                    heightText = "";
                                }
                                if (kind == "K")
                                {
                                    queue.Enqueue(lines[index]);
                                }
                                else if (kind == "G")
                                {
                                    gCount++;
                                    if (gCount == 1)
                                    {
                                        gRead = double.Parse(lines[index].Substring(1, 9).Trim());
                                        gHeight = double.Parse(lines[index].Substring(23, 9).Trim());
                                    }
                                    else if (gCount == 2)
                                    {
                                        gCount = 0;
                                        details.Insert(0, new DataDetail(1, lines[index].Substring(46, 8).Trim(), (double.Parse(lines[index].Substring(1, 9).Trim()) + gRead) / 2.0, (double.Parse(lines[index].Substring(23, 9).Trim()) + gHeight) / 2.0));
                                    }
                                }
                                else if (kind == "I")
                                {
                                    iCount++;
                                    if (iCount == 1)
                                    {
                                        iRead = double.Parse(lines[index].Substring(1, 9).Trim());
                                        iHeight = double.Parse(lines[index].Substring(23, 9).Trim());
                                    }
                                    else if (iCount == 2)
                                    {
                                        iCount = 0;
                                        details.Add(new DataDetail(2, lines[index].Substring(46, 8).Trim(), (double.Parse(lines[index].Substring(1, 9).Trim()) + iRead) / 2.0, (double.Parse(lines[index].Substring(23, 9).Trim()) + iHeight) / 2.0));
                                    }
                                }
                            }
                            if (details.Count >= 1)
                            {
                                pointText = pointText + details[0].PointNum + "\n";
                                backText = backText + details[0].RulerData.ToString() + "\n";
                                middleText = middleText + "\n";
                                foreText = foreText + "\n";
                                heightText = heightText + details[0].Height.ToString("F5") + "\n";
                            }
                            while (queue.Count > 0)
                            {
                                string kLine = queue.Dequeue();
                                pointText = pointText + kLine.Substring(46, 8).Trim() + "\n";
                                backText = backText + "\n";
                                middleText = middleText + kLine.Substring(1, 9).Trim() + "\n";
                                foreText = foreText + "\n";
                                heightText = heightText + double.Parse(kLine.Substring(23, 9).Trim()).ToString("F5") + "\n";
                            }
                            if (details.Count >= 2)
                            {
                                pointText = pointText + details[1].PointNum;
                                backText = backText + "\n";
                                middleText = middleText + "\n";
                                foreText = foreText + details[1].RulerData.ToString();
                                heightText = heightText + details[1].Height.ToString("F5");
                            }
                            if (details.Count >= 1)
                            {
                                stations.Add(new MeasureStateData(stationNumber, pointText, backText, middleText, foreText, details[0].Height + details[0].RulerData, heightText));
                            }
                            break;
                    }
                }
                // The preview is modal, and the using block disposes the report once it closes.
                using (ZongduanmianReport report = new ZongduanmianReport(stations))
                {
                    report.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;
                    report.ShowPreviewDialog();
                }
            }
        }
    }
}
