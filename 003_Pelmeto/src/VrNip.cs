using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza numer NIP (cyfra kontrolna) przez ValidacjaU.Nip, która podaje treść błędu.
    /// Puste pole jest dozwolone.
    /// </summary>
    public class VrNip : ValidationRule
    {
        public VrNip(ErrorType errorType)
        {
            ErrorType = errorType;
        }

        public override bool Validate(Control control, object value)
        {
            string nip = (value ?? control.Text ?? "").ToString().Trim();
            ErrorText = nip.Length == 0 ? "" : ValidacjaU.Nip(nip);
            return ErrorText.Length == 0;
        }
    }
}
