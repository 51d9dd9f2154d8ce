// Stand-in for DevExpress XtraRichEdit (not served by any registry): a plain text editor on a
// Windows Forms TextBox, with its own undo history. Its print preview stands in for a printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Commands
{
    public enum RichEditCommandId { Undo, Redo }

    public class RichEditCommand
    {
        private readonly Action action;

        public RichEditCommand(Action action)
        {
            this.action = action;
        }

        public void Execute()
        {
            action();
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple }

    public class RichEditAppearance
    {
        public RichEditAppearance(Control owner)
        {
            Text = new AppearanceObject(owner);
        }

        public AppearanceObject Text { get; private set; }
    }

    public class RichEditControl : TextBox
    {
        private readonly List<string> history = new List<string>();
        private int current;

        public RichEditControl()
        {
            Multiline = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            MaxLength = 0;
            Appearance = new RichEditAppearance(this);
            history.Add("");
        }

        public RichEditViewType ActiveViewType { get; set; }
        public RichEditAppearance Appearance { get; private set; }
        public object MenuManager { get; set; }

        /// <summary>Whether the user changed the text since it was set, created or saved.</summary>
        public new bool Modified { get; set; }

        /// <summary>
        /// The text with its lines joined by "\r\n", whatever breaks it was given. Setting it loads a
        /// new document, which has no undo history yet.
        /// </summary>
        public override string Text
        {
            get { return Normalize(base.Text); }
            set
            {
                history.Clear();
                history.Add(Normalize(value));
                current = 0;
                base.Text = history[0];
                Modified = false;
            }
        }

        public void CreateNewDocument()
        {
            Text = "";
        }

        public RichEditCommand CreateCommand(RichEditCommandId id)
        {
            return new RichEditCommand(delegate
            {
                int target = id == RichEditCommandId.Undo ? current - 1 : current + 1;
                if (target >= 0 && target < history.Count)
                {
                    current = target;
                    base.Text = history[current];
                    Modified = true;
                }
            });
        }

        /// <summary>Shows the text in a window laid out as it would be printed.</summary>
        public void ShowPrintPreview()
        {
            PreviewWindow.Show(Text, Font);
        }

        /// <summary>Every edit of the text is a step that Undo can take back.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            string text = Normalize(base.Text);
            if (text != history[current])
            {
                history.RemoveRange(current + 1, history.Count - current - 1);
                history.Add(text);
                current++;
                Modified = true;
            }
            base.OnTextChanged(e);
        }

        private static string Normalize(string text)
        {
            return (text ?? "").Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n");
        }
    }
}
