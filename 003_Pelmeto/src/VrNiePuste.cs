using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza, czy pole nie jest puste (same spacje liczą się jak puste).
    /// </summary>
    public class VrNiePuste : ValidationRule
    {
        public VrNiePuste() : this("Pole nie może być puste", ErrorType.Default) { }

        public VrNiePuste(string errorText, ErrorType errorType)
        {
            ErrorText = errorText;
            ErrorType = errorType;
        }

        public override bool Validate(Control control, object value)
        {
            // The editor's value is checked; a control without one is checked by its text.
            object v = value ?? control.Text;
            return v != null && v.ToString().Trim().Length > 0;
        }
    }
}
