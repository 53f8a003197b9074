using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza, czy w LookUpEdit wybrano wiersz inny niż pierwszy (wiersz 0 to "nie wybrano").
    /// </summary>
    public class VrNieZerowyIndeksLookUp : ValidationRule
    {
        public VrNieZerowyIndeksLookUp(string errorText)
        {
            ErrorText = errorText;
        }

        public override bool Validate(Control control, object value)
        {
            LookUpEdit look = control as LookUpEdit;
            return look != null && look.ItemIndex > 0;
        }
    }
}
