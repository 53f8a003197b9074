using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza, czy w liście rozwijanej wybrano pozycję inną niż pierwsza (pozycja 0 to
    /// "nie wybrano").
    /// </summary>
    public class VrNieZerowyIndeksCombo : ValidationRule
    {
        public VrNieZerowyIndeksCombo(string errorText)
        {
            ErrorText = errorText;
        }

        public override bool Validate(Control control, object value)
        {
            ComboBoxEdit combo = control as ComboBoxEdit;
            return combo != null && combo.SelectedIndex > 0;
        }
    }
}
