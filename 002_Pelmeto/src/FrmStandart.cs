using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Base of the program's dialogs: an XtraForm with the OK and Cancel buttons that the derived
    /// designers place (btnOk.Location, btnCancel.Location, Controls.SetChildIndex). OK closes the
    /// dialog with DialogResult.OK, Cancel and Esc with DialogResult.Cancel, Enter presses OK. The
    /// derived forms check DialogResult in FormClosing and set e.Cancel to keep the dialog open.
    /// </summary>
    public class FrmStandart : XtraForm
    {
        protected SimpleButton btnOk;
        protected SimpleButton btnCancel;

        public FrmStandart()
        {
            btnOk = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 200;
            btnOk.Text = "OK";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 201;
            btnCancel.Text = "Anuluj";
            // The derived designers set Sizable, MaximizeBox, ShowIcon, ShowInTaskbar and
            // CenterScreen where they want them, so the base is a fixed dialog without them.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 120);
            btnOk.Location = new Point(ClientSize.Width - 166, ClientSize.Height - 31);
            btnCancel.Location = new Point(ClientSize.Width - 83, ClientSize.Height - 31);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The designers give the final places for the final size, so the buttons are tied to
            // the lower right corner only now: a sizable dialog then keeps them there.
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            base.OnLoad(e);
        }
    }
}
