using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza numer NIP (cyfra kontrolna) przez ValidacjaU.Nip, która podaje treść błędu.
    /// </summary>
    public class VrNip : ValidationRule
    {
        public VrNip(ErrorType errorType)
        {
            ErrorType = errorType;
        }

        public override bool Validate(Control control, object value)
        {
            ErrorText = ValidacjaU.Nip((value ?? control.Text ?? "").ToString().Trim());
            return ErrorText.Length == 0;
        }
    }
}
