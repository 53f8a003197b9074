using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza adres e-mail. drugi: pole drugiego adresu (true) albo pierwszego (false), tak jak
    /// ValidacjaU.Email, która ocenia adres i podaje treść błędu.
    /// </summary>
    public class VrEmail : ValidationRule
    {
        private bool drugi;

        public VrEmail(bool drugi) : this(drugi, ErrorType.Default) { }

        public VrEmail(bool drugi, ErrorType errorType)
        {
            this.drugi = drugi;
            ErrorType = errorType;
        }

        public override bool Validate(Control control, object value)
        {
            ErrorText = ValidacjaU.Email((value ?? control.Text ?? "").ToString().Trim(), drugi);
            return ErrorText.Length == 0;
        }
    }
}
