using System;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Komunikat postępu dla WorkerPasek.ReportProgress: numer wiersza opisu w oknie
    /// FrmPasekPostepu (od 1) i jego tekst. 003 woła ją Wus.
    /// </summary>
    public class ProgressMessage
    {
        public int Wiersz;
        public string Tekst;

        public ProgressMessage(int wiersz, string tekst)
        {
            Wiersz = wiersz;
            Tekst = tekst;
        }
    }
}
