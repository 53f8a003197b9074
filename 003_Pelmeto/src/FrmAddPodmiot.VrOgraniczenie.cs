/*
 * Checks a form control's code value in two stages: the trimmed text must be at least two
 * characters, and then a database lookup must find no other row with the same code. The row whose
 * id was given to the constructor is left out of that lookup.
 */
using Pelmeto.Utils;
using System.Data;
using System.Windows.Forms;
using System;

namespace Pelmeto
{
    public partial class FrmAddPodmiot :  DevExpress.XtraEditors.XtraForm
    {
        public class VrOgraniczenie : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            #region idRekordu
            /// <summary>
            /// Id of the row left out of the duplicate search. With 0, any row with this code
            /// counts as a duplicate unless its id is 0.
            /// </summary>
            System.Int32 idRekordu = 0;
            public VrOgraniczenie(System.Int32 IdRekordu)
            {
                this.idRekordu = IdRekordu;
            }// konstruktor
            #endregion idRekordu
            public override bool Validate(Control control, object value)
            {
                // Length is taken after trimming, so " ab " passes and " a " fails.
                if (control.Text.Trim().Length >= 2)
                {
                    // The error text is set before the query, so it is the message shown whenever
                    // the lookup finds a row.
                    base.ErrorText = "Już istnieje Podmiot o takim symbolu";
                    System.String sql = "SELECT " + t.pd.PdQsel_a_Id + " FROM " + t.ena.enPdSel_a +
                    " WHERE " + t.pd.PdQsel_a_Kod + " = " + kU.s(control.Text) +
                    " AND " + t.pd.PdQsel_a_Id + " <> " + this.idRekordu + "";
                    System.Data.DataTable table = MsSqlU.ExeComToDataTable(sql);
                    // Valid only when the query returns no rows. For example, editing row 5 with
                    // its own code unchanged matches only row 5, which is excluded, so validation
                    // passes.
                    return table.Rows.Count == 0;
                }
                else
                {
                    base.ErrorText = "Wartość nie może być krótsza niż 2 symbole"; //"Wartość nie może być krótsza niż 2 symbole" /    ("Value is too short.")
                    return false;
                }
            }
        }
    }
}
