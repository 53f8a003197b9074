using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza, czy tekst (bez spacji na brzegach) ma co najmniej podaną liczbę znaków.
    /// </summary>
    public class VrTextNieKrotszeNiz : ValidationRule
    {
        private int minDlugosc;

        public VrTextNieKrotszeNiz(string errorText, int minDlugosc)
        {
            ErrorText = errorText;
            this.minDlugosc = minDlugosc;
        }

        public override bool Validate(Control control, object value)
        {
            return (value ?? control.Text ?? "").ToString().Trim().Length >= minDlugosc;
        }
    }
}
