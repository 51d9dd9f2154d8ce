/*
 * Builds the About box in code: a two-line description label and an OK button on a fixed-size
 * dialog titled About.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Veldadex.Main
{
    /// <summary>Help > About...: the program's name and an OK button.</summary>
    public class About : XtraForm
    {
        private LabelControl labelControlName;
        private SimpleButton simpleButtonOK;

        public About()
        {
            this.labelControlName = new LabelControl();
            this.simpleButtonOK = new SimpleButton();
            this.labelControlName.Location = new Point(20, 25);
            this.labelControlName.Text = "DL Data download and processor\r\nfor the DL-202 and DL-300 digital levels";
            this.simpleButtonOK.Location = new Point(115, 80);
            this.simpleButtonOK.Size = new Size(75, 23);
            this.simpleButtonOK.Text = "OK";
            // Because the button carries DialogResult.OK, clicking it closes a dialog shown with
            // ShowDialog and returns OK without any Click handler.
            this.simpleButtonOK.DialogResult = DialogResult.OK;
            // Enter also presses OK; there is no CancelButton, so Escape does not close the box.
            this.AcceptButton = this.simpleButtonOK;
            this.ClientSize = new Size(305, 120);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // CenterParent centres the box over its owner only when it is shown modally.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
        }
    }
}
