using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pelmeto
{
    /// <summary>
    /// Shown by the licence checks when the trial period is over or the licence is blocked: it
    /// says so and, when closed, ends the program.
    /// </summary>
    public class FrmKoniec : XtraForm
    {
        public FrmKoniec()
        {
            Text = "Koniec okresu używania programu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 130);
            LabelControl lbl = new LabelControl();
            lbl.AutoSize = false;
            lbl.Location = new Point(12, 12);
            lbl.Size = new Size(396, 70);
            lbl.Text = "Okres używania tej wersji programu minął lub licencja jest nieważna." + Environment.NewLine +
                "Aby dalej korzystać z programu, zarejestruj go (Pomoc > Rejestracja)." + Environment.NewLine +
                "Program zostanie zamknięty.";
            SimpleButton btn = new SimpleButton();
            btn.Text = "Zamknij";
            btn.Location = new Point(333, 95);
            btn.DialogResult = DialogResult.OK;
            AcceptButton = btn;
            Controls.Add(lbl);
            Controls.Add(btn);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Application.Exit();
        }
    }
}
