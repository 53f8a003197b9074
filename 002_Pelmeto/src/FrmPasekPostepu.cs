/*
 * Shows a fixed dialog with no control box while the worker runs. The constructor builds one label
 * per description row above a 0–100 bar and subscribes to the worker's progress and completion
 * events. Showing the form starts the worker, so DoWork and ListaObiektow must be set before
 * ShowDialog. Completion reports any error, sets DialogResult and closes the form; closing is
 * refused while IsBusy is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Okno postępu długiej operacji. Wołający dodaje parametry do Worker.ListaObiektow, podpina
    /// Worker.DoWork i woła ShowDialog: okno uruchamia wątek po pokazaniu, pokazuje postęp i
    /// opisy z ReportProgress, a zamyka się samo po końcu pracy. iloscWierszy: ile wierszy opisu
    /// (ProgressMessage.Wiersz wybiera wiersz, zwykły tekst idzie do pierwszego).
    /// </summary>
    public class FrmPasekPostepu : XtraForm
    {
        private WorkerPasek worker = new WorkerPasek();
        private Label[] opisy;
        private ProgressBar pasek;

        public FrmPasekPostepu(string tytul) : this(tytul, 1) { }

        public FrmPasekPostepu(string tytul, int iloscWierszy)
        {
            // At least one row is kept, so opisy[0] always exists for plain-text messages.
            if (iloscWierszy < 1) iloscWierszy = 1;
            Text = tytul;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // Each row takes 36 pixels: 2 rows give 420×116, with labels at y 8 and 44 and the bar
            // at y 84.
            ClientSize = new Size(420, 44 + 36 * iloscWierszy);

            opisy = new Label[iloscWierszy];
            for (int i = 0; i < iloscWierszy; i++)
            {
                opisy[i] = new Label();
                opisy[i].AutoSize = false;
                opisy[i].Bounds = new Rectangle(10, 8 + 36 * i, 400, 32);
                opisy[i].AutoEllipsis = true;
                Controls.Add(opisy[i]);
            }
            pasek = new ProgressBar();
            pasek.Bounds = new Rectangle(10, 12 + 36 * iloscWierszy, 400, 22);
            pasek.Minimum = 0;
            pasek.Maximum = 100;
            Controls.Add(pasek);

            worker.ProgressChanged += worker_ProgressChanged;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
        }

        public WorkerPasek Worker
        {
            get { return worker; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting here rather than in the constructor means the first reports reach a visible
            // window.
            worker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The window stays until the work has ended.
            if (worker.IsBusy) e.Cancel = true;
            base.OnFormClosing(e);
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar.Value throws outside Minimum..Maximum, so 150 shows as 100 and -5 as 0.
            pasek.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            ProgressMessage pm = e.UserState as ProgressMessage;
            if (pm != null)
            {
                // Wiersz counts from 1 and is clamped: with 3 rows, 0 goes to the first label and
                // 5 to the third.
                int i = Math.Max(1, Math.Min(opisy.Length, pm.Wiersz)) - 1;
                opisy[i].Text = pm.Tekst;
            }
            else if (e.UserState != null)
                opisy[0].Text = e.UserState.ToString();
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MsgU.ErrorStandart(e.Error.Message);
            // Abort tells the caller the work failed after the error was shown.
            DialogResult = e.Error == null ? DialogResult.OK : DialogResult.Abort;
            Close();
        }
    }
}
