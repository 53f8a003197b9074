using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza numer telefonu komórkowego (format krajowy). drugi: pole drugiego numeru (true)
    /// albo pierwszego (false), tak jak ValidacjaU.TelKom, która ocenia numer i podaje treść błędu.
    /// </summary>
    public class VrTelKom : ValidationRule
    {
        private bool drugi;

        public VrTelKom(bool drugi, ErrorType errorType)
        {
            this.drugi = drugi;
            ErrorType = errorType;
        }

        public override bool Validate(Control control, object value)
        {
            ErrorText = ValidacjaU.TelKom((value ?? control.Text ?? "").ToString().Trim(), drugi, SmsU.FormatNumerow.Krajowy);
            return ErrorText.Length == 0;
        }
    }
}
