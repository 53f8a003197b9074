using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza listę załączników: każdy plik z listy musi istnieć. Błąd wymienia brakujące pliki.
    /// </summary>
    public class VrListBoxAttach : ValidationRule
    {
        private ListBoxAttach lista;

        public VrListBoxAttach(ListBoxAttach lista)
        {
            this.lista = lista;
            ErrorType = ErrorType.Warning;
        }

        public override bool Validate(Control control, object value)
        {
            ErrorText = "";
            foreach (string plik in lista.Items)
                if (!File.Exists(plik))
                    ErrorText += (ErrorText.Length > 0 ? Environment.NewLine : "") + "Brak pliku załącznika: " + plik;
            return ErrorText.Length == 0;
        }
    }
}
