// Stand-in for TeamViewerQS.exe, the outside remote-help program (its code is not part of this
// project). Pomoc > Zdalna pomoc techniczna (FrmMain.bbPomZdalna_ItemClick) starts it from the program's folder
// by that name. It connects nowhere: it opens a window saying what it stands in for and runs until
// that window is closed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeamViewerQS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form okno = new Form();
            okno.Text = "TeamViewerQS (stand-in)";
            okno.ClientSize = new Size(420, 110);
            okno.StartPosition = FormStartPosition.CenterScreen;
            Label opis = new Label();
            opis.Dock = DockStyle.Fill;
            opis.Padding = new Padding(12);
            opis.Text = "Zastępuje program pomocy zdalnej TeamViewerQS.exe, który uruchamia Pomoc > Zdalna pomoc techniczna."
                + Environment.NewLine + Environment.NewLine
                + "Nie łączy się z nikim; zamknięcie tego okna kończy program.";
            okno.Controls.Add(opis);
            Application.Run(okno);
        }
    }
}
