/*
 * Dialog that adds, edits or duplicates one row holding a date and a percentage value in the table
 * named by t.ena.QP_KARNE_ODSETKI. The constructor sets the mode and row id, and Load fills the
 * two editors, from the database in edit or duplicate mode. FormClosing acts only when the dialog
 * closes with OK: it rejects a date already used by another row, then runs an INSERT or UPDATE
 * built as SQL text. A failed date check, a false command result or an exception cancels the close
 * so the user can correct the values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pelmeto.Utils;

namespace Pelmeto
{
    public partial class FrmAddOdsetkiKarne : FrmStandart
    {
        /// <summary>
        /// Defaults to Dodaj, so the parameterless constructor opens the form in add mode.
        /// </summary>
        private eAction akcja = eAction.Dodaj;
        private int idOdsetki;

        public FrmAddOdsetkiKarne()
        {
            InitializeComponent();
        }

        public FrmAddOdsetkiKarne(eAction akc, int id) : this()
        {
            // A non-positive id keeps add mode whatever action was passed, because edit and
            // duplicate must load an existing row.
            if(id <= 0) { return; }
            akcja = akc;
            idOdsetki = id;
        }

        private void FrmAddOdsetkiKarne_Load(object sender, EventArgs e)
        {
            // Today is the default date; the edit and duplicate branches overwrite it with the
            // stored date.
            dateOd.DateTime = DateTime.Today;
            Text = t.Get(t.ena.QP_KARNE_ODSETKI);
            switch(akcja) {
                case eAction.Dodaj:
                    Text = Text + " - Dodaj";
                    Icon = Properties.Resources.dodaj;
                    break;
                case eAction.Edytuj:
                case eAction.Powiel:
                    if(akcja == eAction.Edytuj) {
                        Text = Text + " - Edytuj";
                        Icon = Properties.Resources.edytuj;
                    } else {
                        Text = Text + " - Powiel";
                        Icon = Properties.Resources.powiel;
                    }
                    // Edit and duplicate both load the stored date and value; they differ only in
                    // caption, icon and which statement runs on closing.
                    string sqlStr = "SELECT * FROM " + t.ena.QP_KARNE_ODSETKI +
                                    " WHERE " + t.ok.ID + " = " + idOdsetki;
                    DataRow m = MsSqlU.ExeComToDataRow(sqlStr);
                    dateOd.DateTime = (DateTime)m[t.ok.OD.ToString()];
                    calcOdsetki.Value = (decimal)m[t.ok.WARTOSC.ToString()];
                    break;
            }
        }

        private void FrmAddOdsetkiKarne_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel or any other result closes without a check or a write.
            if(DialogResult != DialogResult.OK) { return; }
            try {
                if(!SprawdzOgraniczenie()) {
                    MsgU.UwagaStandart("Już istnieje wpis dla danej daty");
                    e.Cancel = true;
                    return;
                }
                switch(akcja) {
                    case eAction.Dodaj:
                    case eAction.Powiel:
                        string sqlStrD = "INSERT INTO " + t.ena.QP_KARNE_ODSETKI +
                                        "(" + t.ok.OD + ", " + t.ok.WARTOSC +
                                        ") VALUES (" + kU.d(dateOd.DateTime) + ", " + kU.m(calcOdsetki.Value) + ")";
                        // Duplicate runs the same INSERT as add but passes eOperacje.Powiel and
                        // the source id; a false result keeps the dialog open.
                        e.Cancel = akcja == eAction.Dodaj ? !MsSql.ExeCom(sqlStrD, t.ena.QP_KARNE_ODSETKI, eOperacje.Dodaj)
                                       : !MsSql.ExeCom(sqlStrD, t.ena.QP_KARNE_ODSETKI, eOperacje.Powiel, 0, idOdsetki);
                        break;
                    case eAction.Edytuj:
                        string sqlStrE = "UPDATE " + t.ena.QP_KARNE_ODSETKI +
                                        " SET " + t.ok.OD + " = " + kU.d(dateOd.DateTime) + ", " + t.ok.WARTOSC + " = " + kU.m(calcOdsetki.Value) +
                                        " WHERE " + t.ok.ID + " = " + idOdsetki + "";
                        e.Cancel = !MsSql.ExeCom(sqlStrE, t.ena.QP_KARNE_ODSETKI, eOperacje.Edytuj, idOdsetki);
                        break;
                }
            }
            catch(Exception ex) {
                MsgU.ErrorStandart(ex.Message);
                e.Cancel = true;
            }
        }

        private bool SprawdzOgraniczenie()
        {
            // Add and duplicate filter on id 0, so any row with the same date counts as a clash;
            // edit excludes only its own row, e.g. row 5 may keep its own date.
            int idS = 0;
            if(akcja == eAction.Edytuj) {
                idS = idOdsetki;
            }
            string sqlStr = "SELECT " + t.ok.ID + " FROM " + t.ena.QP_KARNE_ODSETKI +
                            " WHERE (" + t.ok.OD + " = " + kU.d(dateOd.DateTime) + ") " +
                            "AND " + t.ok.ID + " <> " + idS + "";

            DataTable tabela = MsSqlU.ExeComToDataTable(sqlStr);
            // True means no other row has the chosen date.
            return tabela.Rows.Count == 0;
      }
    }
}
