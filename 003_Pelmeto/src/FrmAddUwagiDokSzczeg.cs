using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// One remark line of a document remark: its text and whether it has been dealt with. The
    /// caller reads txtUwaga and checkZrealizowano after OK; an empty remark is not accepted.
    /// </summary>
    public class FrmAddUwagiDokSzczeg : FrmStandart
    {
        public MemoEdit txtUwaga = new MemoEdit();
        public CheckEdit checkZrealizowano = new CheckEdit();

        public FrmAddUwagiDokSzczeg() : this(eAction.Dodaj, string.Empty, false) { }

        public FrmAddUwagiDokSzczeg(eAction akcja, string uwaga, bool zrealizowano)
        {
            Text = akcja == eAction.Edytuj ? "Edycja uwagi" : "Dodawanie uwagi";
            ClientSize = new Size(420, 200);
            UkladFormy u = new UkladFormy(this, 80, 328, 12);
            u.Wiersz("Uwaga:", txtUwaga, 110);
            checkZrealizowano.Text = "Zrealizowano";
            u.Wiersz(null, checkZrealizowano);
            txtUwaga.Text = uwaga;
            checkZrealizowano.Checked = zrealizowano;
            btnOk.Location = new Point(252, 167);
            btnCancel.Location = new Point(335, 167);
            AcceptButton = null;
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && txtUwaga.Text.Trim().Length == 0)
                {
                    MsgU.UwagaStandart("Wpisz treść uwagi");
                    e.Cancel = true;
                }
            };
        }
    }
}
