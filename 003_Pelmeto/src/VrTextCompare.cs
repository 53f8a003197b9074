using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Drugie pole nie może powtarzać pierwszego: błąd, gdy oba niepuste teksty są równe (bez
    /// względu na wielkość liter i spacje na brzegach).
    /// </summary>
    public class VrTextCompare : ValidationRule
    {
        private Control pierwsze;

        public VrTextCompare(Control pierwsze, string errorText)
        {
            this.pierwsze = pierwsze;
            ErrorText = errorText;
        }

        public override bool Validate(Control control, object value)
        {
            string tekst = (value ?? control.Text ?? "").ToString().Trim();
            return tekst.Length == 0 || !string.Equals(tekst, pierwsze.Text.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
