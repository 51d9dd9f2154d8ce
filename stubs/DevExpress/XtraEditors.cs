// Stand-in for DevExpress XtraEditors and LookAndFeel (not served by any registry): the editors
// are the matching Windows Forms controls, and skins only hold their values.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A list that designer code fills with AddRange.</summary>
    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>The modal window that stands in for a printer: the text as it would be printed.</summary>
    internal static class PreviewWindow
    {
        internal static void Show(string text, Font font)
        {
            using (Form preview = new Form())
            {
                TextBox page = new TextBox();
                page.Multiline = true;
                page.ReadOnly = true;
                page.WordWrap = false;
                page.ScrollBars = ScrollBars.Both;
                page.BackColor = Color.White;
                page.Font = font;
                page.Dock = DockStyle.Fill;
                page.Text = text;
                preview.Text = "Print Preview";
                preview.Size = new Size(1000, 700);
                preview.Controls.Add(page);
                preview.Shown += delegate { page.Select(0, 0); };
                preview.ShowDialog();
            }
        }
    }

    /// <summary>Holds an appearance; where it belongs to a control, its Font is that control's.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;

        public AppearanceObject(Control owner = null)
        {
            this.owner = owner;
            Options = new AppearanceOptions();
        }

        public AppearanceOptions Options { get; private set; }
        public Color BorderColor { get; set; }

        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                if (owner != null)
                {
                    owner.Font = value;
                }
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        public DefaultLookAndFeel(IContainer container) : this()
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum BorderStyles { Default, NoBorder }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private string nullText;

        /// <summary>The text an editor shows while its value is null.</summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value; OnChanged(); }
        }

        public event EventHandler Changed;

        protected void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public RepositoryItemComboBox()
        {
            Buttons = new DevExpress.Utils.RangeCollection<EditorButton>();
            Items = new ComboBoxItemCollection(OnChanged);
        }

        public DevExpress.Utils.RangeCollection<EditorButton> Buttons { get; private set; }
        public ComboBoxItemCollection Items { get; private set; }
    }

    /// <summary>The items a combo box offers; each change is reported to its owner.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        private readonly Action changed;

        public ComboBoxItemCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(object[] items)
        {
            foreach (object item in items)
            {
                Items.Add(item);
            }
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            changed();
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Repository;

    public class XtraForm : Form
    {
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties { get; private set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
    }
}
