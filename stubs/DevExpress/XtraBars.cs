// Stand-in for DevExpress XtraBars (not served by any registry), on top of Windows Forms: the
// main menu bar becomes a MenuStrip, the status bar a StatusStrip and the other bars ToolStrips,
// each in the BarDockControl on the side its DockStyle names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public enum BarCanDockStyle { All, Bottom }

    public enum BarLinkUserDefines { None, Width, PaintStyle }

    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    /// <summary>One place of an item on a bar or in a sub menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// Only the item, group start and width are kept here; userDefines, keyTip,
        /// mostRecentlyUsed and visible are dropped. A link given visible false still shows here,
        /// whereas DevExpress hides it.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(item, beginGroup)
        {
            Width = width;
        }

        /// <summary>
        /// The glyph and paint style given for this one link are ignored here, whereas DevExpress
        /// can draw the link with them.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefines, item, keyTip, beginGroup, mostRecentlyUsed, visible, width)
        {
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public int Width { get; private set; }

        internal static void AddLinks(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> links, bool inMenu)
        {
            foreach (LinkPersistInfo info in links)
            {
                if (info.BeginGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }
                ToolStripItem link = info.Item.CreateLink(inMenu, info);
                info.Item.Links.Add(link);
                info.Item.UpdateLink(link);
                target.Add(link);
            }
        }
    }

    public abstract class BarItem : Component
    {
        private string caption;
        private Image glyph;

        protected BarItem()
        {
            Appearance = new AppearanceObject();
            Links = new List<ToolStripItem>();
        }

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Setting Hint refreshes no link here, so a new hint appears only after the caption or
        /// glyph changes; DevExpress shows the current hint.
        /// </summary>
        public string Hint { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        /// <summary>
        /// Appearance is kept but never applied to the links here, unlike DevExpress, where its
        /// font and colours show on the item.
        /// </summary>
        public AppearanceObject Appearance { get; private set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateLinks(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; UpdateLinks(); }
        }

        internal List<ToolStripItem> Links { get; private set; }

        internal abstract ToolStripItem CreateLink(bool inMenu, LinkPersistInfo info);

        internal virtual void OnClick()
        {
            if (ItemClick != null)
            {
                ItemClick(this, new ItemClickEventArgs(this));
            }
        }

        internal virtual void UpdateLink(ToolStripItem link)
        {
            link.Text = caption;
            link.Image = glyph;
            link.ToolTipText = Hint;
            link.DisplayStyle = glyph == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }

        protected void UpdateLinks()
        {
            foreach (ToolStripItem link in Links)
            {
                UpdateLink(link);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem CreateLink(bool inMenu, LinkPersistInfo info)
        {
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            link.Click += delegate { OnClick(); };
            return link;
        }
    }

    public class BarCheckItem : BarButtonItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; UpdateLinks(); }
        }

        /// <summary>The check mark flips before ItemClick, so handlers read the new state.</summary>
        internal override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripMenuItem)
            {
                ((ToolStripMenuItem)link).Checked = isChecked;
            }
            else
            {
                ((ToolStripButton)link).Checked = isChecked;
            }
        }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// Border and TextAlignment are stored but never applied to the ToolStripLabel here,
        /// whereas DevExpress draws the item with them.
        /// </summary>
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateLink(bool inMenu, LinkPersistInfo info)
        {
            return new ToolStripLabel();
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new RangeCollection<LinkPersistInfo>();
        }

        public RangeCollection<LinkPersistInfo> LinksPersistInfo { get; private set; }

        internal override ToolStripItem CreateLink(bool inMenu, LinkPersistInfo info)
        {
            ToolStripMenuItem link = new ToolStripMenuItem();
            LinkPersistInfo.AddLinks(link.DropDownItems, LinksPersistInfo, true);
            return link;
        }
    }

    /// <summary>
    /// Edits its value through its repository item: a combo box offering the item's Items, or a
    /// text box showing NullText while the value is null. EditValue is what was chosen or typed.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool updating;

        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; UpdateLinks(); }
        }

        internal override ToolStripItem CreateLink(bool inMenu, LinkPersistInfo info)
        {
            // Only text-edit repository items work here, and any other RepositoryItem fails this
            // cast, whereas DevExpress hosts other in-place editors in bars too.
            RepositoryItemTextEdit repository = (RepositoryItemTextEdit)Edit;
            ToolStripControlHost link;
            if (repository is RepositoryItemComboBox)
            {
                ToolStripComboBox combo = new ToolStripComboBox();
                combo.SelectedIndexChanged += delegate { Typed(combo.Text); };
                link = combo;
            }
            else
            {
                link = new ToolStripTextBox();
            }
            link.AutoSize = false;
            link.Width = info.Width > 0 ? info.Width : 80;
            link.Control.MinimumSize = new Size(link.Width, 0);
            link.TextChanged += delegate { Typed(link.Text); };
            repository.Changed += delegate { UpdateLink(link); };
            return link;
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            updating = true;
            RepositoryItemTextEdit repository = (RepositoryItemTextEdit)Edit;
            ToolStripComboBox combo = link as ToolStripComboBox;
            if (combo != null)
            {
                object[] items = ((RepositoryItemComboBox)repository).Items.ToArray();
                if (!combo.Items.Cast<object>().SequenceEqual(items))
                {
                    combo.Items.Clear();
                    combo.Items.AddRange(items);
                }
            }
            link.Text = editValue == null ? repository.NullText : editValue.ToString();
            updating = false;
        }

        /// <summary>
        /// EditValue here follows each keystroke or selection and is always the link's text;
        /// DevExpress posts the editor's value to EditValue when editing ends.
        /// </summary>
        private void Typed(string text)
        {
            if (!updating)
            {
                editValue = text;
            }
        }
    }

    /// <summary>
    /// None of these options changes layout here. In DevExpress, for instance, UseWholeRow
    /// stretches the bar across its row and MultiLine wraps its links.
    /// </summary>
    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool AllowRename { get; set; }
    }

    public class Bar
    {
        private bool visible = true;

        public Bar()
        {
            LinksPersistInfo = new RangeCollection<LinkPersistInfo>();
            OptionsBar = new BarOptions();
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; private set; }
        public RangeCollection<LinkPersistInfo> LinksPersistInfo { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip != null)
                {
                    Strip.Visible = value;
                    Manager.Relayout();
                }
            }
        }

        internal ToolStrip Strip { get; set; }
        internal BarManager Manager { get; set; }
    }

    /// <summary>The strip of one side of the form; it takes the size of the bars it shows.</summary>
    public class BarDockControl : Panel
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
            Bars = new RangeCollection<Bar>();
            DockControls = new List<BarDockControl>();
            Items = new RangeCollection<BarItem>();
            RepositoryItems = new RangeCollection<RepositoryItem>();
        }

        public RangeCollection<Bar> Bars { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public RangeCollection<BarItem> Items { get; private set; }
        public RangeCollection<RepositoryItem> RepositoryItems { get; private set; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        /// <summary>Builds the bars once the designer code has filled them in.</summary>
        public void EndInit()
        {
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow))
            {
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.Visible = bar.Visible;
                LinkPersistInfo.AddLinks(strip.Items, bar.LinksPersistInfo, bar == MainMenu);
                BarDockControl dock = DockOf(bar);
                if (dock.Dock == DockStyle.Left || dock.Dock == DockStyle.Right)
                {
                    strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    strip.Dock = DockStyle.Fill;
                }
                else
                {
                    strip.Dock = DockStyle.Top;
                }
                dock.Controls.Add(strip);
                bar.Strip = strip;
                bar.Manager = this;
                if (bar == MainMenu && Form is Form)
                {
                    ((Form)Form).MainMenuStrip = (MenuStrip)strip;
                }
            }
            if (Form is Form)
            {
                ((Form)Form).KeyPreview = true;
                Form.KeyDown += FormKeyDown;
            }
            Relayout();
        }

        internal void Relayout()
        {
            foreach (BarDockControl dock in DockControls)
            {
                List<Bar> shown = Bars.Where(b => b.Visible && DockOf(b) == dock).ToList();
                if (dock.Dock == DockStyle.Left || dock.Dock == DockStyle.Right)
                {
                    dock.Width = shown.Count == 0 ? 0 : shown.Max(b => b.Strip.GetPreferredSize(Size.Empty).Width);
                }
                else
                {
                    dock.Height = shown.Sum(b => b.Strip.GetPreferredSize(Size.Empty).Height);
                }
            }
        }

        private BarDockControl DockOf(Bar bar)
        {
            // None and Standalone bars go to the top dock here, and DockCol is ignored. DevExpress
            // floats a None bar and puts a Standalone bar in a StandaloneBarDockControl.
            DockStyle side = bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right
                : bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            return DockControls.First(d => d.Dock == side);
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            BarItem item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData);
            if (item != null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                item.OnClick();
            }
        }
    }
}
