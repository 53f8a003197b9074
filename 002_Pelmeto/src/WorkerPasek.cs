using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Wątek roboczy okna FrmPasekPostepu. ListaObiektow niesie parametry do obsługi DoWork
    /// (czytane po indeksie w kolejności dodania); postęp 0-100 i tekst (string albo
    /// ProgressMessage) idą przez ReportProgress.
    /// </summary>
    public class WorkerPasek : BackgroundWorker
    {
        public List<object> ListaObiektow = new List<object>();

        public WorkerPasek()
        {
            WorkerReportsProgress = true;
        }

        /// <summary>Praca idzie obok timerów okna, które pytają główne połączenie: ma własne.</summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            MsSqlU.WlasnePolaczenie(() => base.OnDoWork(e));
        }
    }
}
