/*
 * Runs the editor's text on the shared MsSqlU.Connect connection through a data reader and shows
 * the outcome in a read-only grid. F5 works anywhere in the window because KeyPreview lets the
 * form's KeyDown see the key before the focused editor. A result set is loaded into a new
 * DataTable; a command that returns no columns shows its affected-row count instead, and an
 * exception clears the grid and shows the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FastColoredTextBoxNS;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The hidden SQL console (Ctrl+Alt+Shift+Q in the log view): runs the typed command (or the
    /// selected part of it, F5) on the program's database and shows the rows it returns, or the
    /// number of rows it changed.
    /// </summary>
    public class FrmSql : XtraForm
    {
        private readonly FastColoredTextBox txtSql = new FastColoredTextBox();
        private readonly DataGridView grid = new DataGridView();
        private readonly LabelControl lblWynik = new LabelControl();

        public FrmSql()
        {
            Text = "SQL";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 520);
            KeyPreview = true;
            txtSql.Location = new Point(12, 12);
            txtSql.Size = new Size(736, 160);
            txtSql.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SimpleButton btnWykonaj = new SimpleButton();
            btnWykonaj.Text = "Wykonaj (F5)";
            btnWykonaj.Location = new Point(12, 180);
            btnWykonaj.Size = new Size(100, 23);
            btnWykonaj.Click += (s, e) => Wykonaj();
            lblWynik.Location = new Point(125, 185);
            lblWynik.AutoSize = true;
            grid.Location = new Point(12, 210);
            grid.Size = new Size(736, 298);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            Controls.AddRange(new Control[] { txtSql, btnWykonaj, lblWynik, grid });
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F5) { Wykonaj(); e.Handled = true; } };
        }

        private void Wykonaj()
        {
            // A selection made only of whitespace is ignored and the whole text runs instead; a
            // real selection runs untrimmed.
            string sql = txtSql.SelectedText.Trim().Length > 0 ? txtSql.SelectedText : txtSql.Text;
            // Blank input does nothing and leaves the previous result on screen.
            if (sql.Trim().Length == 0) return;
            try
            {
                DataTable tab = new DataTable();
                // The connection is used as MsSqlU.Connect returns it; this method does not open
                // or close it.
                SqlCommand cmd = new SqlCommand(sql, MsSqlU.Connect);
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    // FieldCount is zero for statements such as INSERT or UPDATE that return no
                    // columns, which decides between the grid and the count.
                    bool wiersze = rd.FieldCount > 0;
                    if (wiersze)
                        tab.Load(rd);
                    grid.DataSource = wiersze ? tab : null;
                    // RecordsAffected is read while the reader is still open; an UPDATE that
                    // touches 3 rows shows "Zmienionych wierszy: 3".
                    lblWynik.Text = wiersze ? "Wierszy: " + tab.Rows.Count : "Zmienionych wierszy: " + rd.RecordsAffected;
                }
            }
            catch (Exception ex)
            {
                // The earlier result is cleared so it cannot be taken for the output of the failed
                // command.
                grid.DataSource = null;
                lblWynik.Text = "Błąd";
                MsgU.ErrorStandart(ex.Message);
            }
        }
    }
}
