using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza, czy kwota w polu kalkulatora jest większa od zera.
    /// </summary>
    public class VrCalcWielszeOdZera : ValidationRule
    {
        public VrCalcWielszeOdZera()
        {
            ErrorText = "Wartość musi być większa od zera";
        }

        public override bool Validate(Control control, object value)
        {
            decimal kwota;
            return decimal.TryParse((value ?? control.Text ?? "").ToString(), out kwota) && kwota > 0;
        }
    }
}
