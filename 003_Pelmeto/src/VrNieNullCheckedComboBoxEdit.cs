using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza, czy w liście z polami wyboru (CheckedComboBoxEdit) zaznaczono choć jedną pozycję.
    /// </summary>
    public class VrNieNullCheckedComboBoxEdit : ValidationRule
    {
        public VrNieNullCheckedComboBoxEdit(string errorText)
        {
            ErrorText = errorText;
        }

        public override bool Validate(Control control, object value)
        {
            // The value is the list of checked items; nothing checked leaves it null or empty.
            object v = value ?? control.Text;
            return v != null && v != DBNull.Value && v.ToString().Trim().Length > 0;
        }
    }
}
