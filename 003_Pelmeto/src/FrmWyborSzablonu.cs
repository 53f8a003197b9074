/*
 * Lets the user pick one message template of the given kind from a drop-down that is filled by a
 * query while the dialog is built; the first template by name is chosen at the start, and OK is
 * refused while nothing is chosen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Choice of a message template of the given kind; comboSzablon.EditValue is the id of the
    /// chosen template.
    /// </summary>
    public class FrmWyborSzablonu : FrmStandart
    {
        public LookUpEdit comboSzablon = new LookUpEdit();

        public FrmWyborSzablonu(eTypSzab typ)
        {
            Text = "Wybór szablonu wiadomości";
            ClientSize = new Size(400, 85);
            UkladFormy u = new UkladFormy(this, 80, 308, 15);
            u.Wiersz("Szablon:", comboSzablon);
            // Only templates whose kind equals the enum value of typ are listed, sorted by name,
            // with the columns aliased to Id and Nazwa for the lookup's display and value members.
            SqlCommand cmd = new SqlCommand("SELECT " + Sz.IdSzablonu + " AS Id, " + Sz.NazwaSzablonu + " AS Nazwa FROM " + En.SzablonWiad
                + " WHERE " + Sz.TypPodm + " = @typ ORDER BY " + Sz.NazwaSzablonu, MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@typ", (int)typ);
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            comboSzablon.Properties.DataSource = tab;
            comboSzablon.Properties.DisplayMember = "Nazwa";
            comboSzablon.Properties.ValueMember = "Id";
            // With no template of that kind the value stays empty, so the closing check below
            // stops OK.
            if (tab.Rows.Count > 0) comboSzablon.EditValue = tab.Rows[0]["Id"];
            btnOk.Location = new Point(232, 52);
            btnCancel.Location = new Point(315, 52);
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && (comboSzablon.EditValue == null || comboSzablon.EditValue is DBNull))
                {
                    MsgU.UwagaStandart("Wybierz szablon");
                    e.Cancel = true;
                }
            };
        }
    }
}
