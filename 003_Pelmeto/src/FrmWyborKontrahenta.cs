/*
 * Shows a dialog for picking one of several counterparties that share a NIP: the constructor binds
 * the given table to the lookup editor, and IdKontrahenta reads back the chosen row's kh_Id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    public partial class FrmWyborKontrahenta : FrmStandart
    {
        public int IdKontrahenta
        {
            get
            {
                // Returns 0 when nothing is chosen or kh_Id is not boxed as int, so callers must
                // treat 0 as no selection.
                if (comboKontrahenci.EditValue is int)
                    return (int) comboKontrahenci.EditValue;
                return 0;
            }
        }

        public FrmWyborKontrahenta(string nazwaPodmiotu, DataTable tableKontrachenci) 
        {
            InitializeComponent();
            // The table's row count goes into the message, so the table must not be null.
            this.lblTekst.Text = "W bazie programu sprzedażowego dla podmiotu:" + Environment.NewLine + nazwaPodmiotu + Environment.NewLine + "znaleziono " + tableKontrachenci.Rows.Count + " kontrahentów o identycznym NIP'ie." + Environment.NewLine + "Proszę wybierz właściwego.";
            this.comboKontrahenci.Properties.DataSource = tableKontrachenci;
            this.comboKontrahenci.Properties.DisplayMember = "Nazwa";
            this.comboKontrahenci.Properties.ValueMember = "kh_Id";
            this.comboKontrahenci.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 0));

        }

    }
}
