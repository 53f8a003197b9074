/*
 * Validation rule for the subject lookup: it fails when no subject is chosen, and when another
 * header already has the same subject, type and exact from and to dates. The date and type
 * controls are stored rather than their values, so each Validate call reads their current state.
 */
using System;
using DevExpress.XtraEditors.DXErrorProvider;
using Pelmeto.Utils;
using System.Windows.Forms;
using System.Data;

namespace Pelmeto
{
    public partial class FrmAddUwagiDok : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Walidacja
        /// </summary>
        public class VrOgraniczenie : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            int idRekordu = 0;
            DevExpress.XtraEditors.DateEdit okresOd = null;
            DevExpress.XtraEditors.DateEdit okresDo = null;
            DevExpress.XtraEditors.ComboBoxEdit comboTyp = null;

            /// <summary>
            /// IdRekordu - dla edycji
            /// </summary>
            public VrOgraniczenie(int IdRekordu, DevExpress.XtraEditors.DateEdit OkresOd, 
                DevExpress.XtraEditors.DateEdit OkresDo, DevExpress.XtraEditors.ComboBoxEdit ComboTyp)
            {
                idRekordu = IdRekordu;
                okresOd = OkresOd;
                okresDo = OkresDo;
                comboTyp = ComboTyp;
            }

            public override bool Validate(Control control, object value)
            {
                // An ItemIndex of 0 or below counts as no subject chosen.
                if ((control as DevExpress.XtraEditors.LookUpEdit).ItemIndex > 0)
                {
                    // The error text is set before the query so that it is shown if the duplicate
                    // check fails.
                    base.ErrorText = "Już istnieje wpis dla danego okresu";

                    // Excluding idRekordu lets an edited header match its own stored row without
                    // counting as a duplicate. With 0, every row whose Id is not 0 is checked.
                    string pytSql = "SELECT " + t.ud.Id + " FROM " + t.ena.Uwaga_do_dokumentu
                       + " WHERE " + t.ud.IdKontrahenta + " = " + (control as DevExpress.XtraEditors.LookUpEdit).EditValue
                       + " AND (" + t.ud.Typ + " = " + comboTyp.SelectedIndex + ") "
                       + " AND (" + t.ud.RokOd + " = " + kU.d(okresOd.DateTime) + ") AND (" + t.ud.RokDo + " = " + kU.d(okresDo.DateTime) + ") "
                       + " AND " + t.ud.Id + " <> " + idRekordu;
                    DataTable dt = MsSqlU.ExeComToDataTable(pytSql);                      
                    return dt.Rows.Count == 0;
                }
                else
                {
                    base.ErrorText = "Nie wybrano podmiotu";
                    return false;
                }
            }
        }

    }
}
