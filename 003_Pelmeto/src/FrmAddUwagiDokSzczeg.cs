/*
 * Lets the user write or edit one remark and its done flag, with a list of stored template texts
 * as a shortcut. Nothing is saved here: the caller reads the public controls' values once the
 * dialog ends with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// One remark line of a document remark: its text (typed or taken from a template of
    /// QPBRUwagiDokSzabl) and whether it has been dealt with. The caller reads txtUwaga and
    /// checkZrealizowano after OK; an empty remark is not accepted.
    /// </summary>
    public class FrmAddUwagiDokSzczeg : FrmStandart
    {
        public MemoEdit txtUwaga = new MemoEdit();
        public CheckEdit checkZrealizowano = new CheckEdit();
        private readonly ComboBoxEdit comboSzablon = new ComboBoxEdit();

        public FrmAddUwagiDokSzczeg() : this(eAction.Dodaj, string.Empty, false) { }

        public FrmAddUwagiDokSzczeg(eAction akcja, string uwaga, bool zrealizowano)
        {
            Text = akcja == eAction.Edytuj ? "Edycja uwagi" : "Dodawanie uwagi";
            ClientSize = new Size(420, 226);
            UkladFormy u = new UkladFormy(this, 80, 328, 12);
            u.Wiersz("Szablon:", comboSzablon);
            u.Wiersz("Uwaga:", txtUwaga, 110);
            checkZrealizowano.Text = "Zrealizowano";
            u.Wiersz(null, checkZrealizowano);
            txtUwaga.Text = uwaga;
            checkZrealizowano.Checked = zrealizowano;
            comboSzablon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Templates are read once, when the window is built, so templates added while it is
            // open are not listed.
            foreach (System.Data.DataRow r in MsSqlU.ExeComToDataTable("SELECT " + LabelCatalog.DocumentNoteTemplateItem.UsbOpis + " FROM " + LabelCatalog.MenuItem.QPBRUwagiDokSzabl).Rows)
                comboSzablon.Properties.Items.Add(r[0].ToString());
            // Picking a template replaces the whole remark text rather than appending to it. The
            // index check skips the change raised when the selection is cleared to -1.
            comboSzablon.SelectedIndexChanged += (s, e) => { if (comboSzablon.SelectedIndex >= 0) txtUwaga.Text = comboSzablon.Text; };
            btnOk.Location = new Point(252, 193);
            btnCancel.Location = new Point(335, 193);
            AcceptButton = null;
            FormClosing += (s, e) =>
            {
                // A remark of only spaces counts as empty, but accepted text is left untrimmed for
                // the caller.
                if (DialogResult == DialogResult.OK && txtUwaga.Text.Trim().Length == 0)
                {
                    MsgU.UwagaStandart("Wpisz treść uwagi");
                    e.Cancel = true;
                }
            };
        }
    }
}
