/*
 * Shows the contribution records of one partner in a grid and lets the user add, edit, copy,
 * delete or detach them. The constructor wires the grid's events and labels the linked entity,
 * Load labels the partner and fills the grid, and FormClosing saves the grid layout. Add, edit and
 * copy open FrmAddZusWspolnik, while delete and detach run a DELETE directly. Every change that
 * succeeds refills the grid through Tab.WspolPowiazZusToGrid, which raises RowCountChanged and so
 * updates the status label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;

namespace Pelmeto
{
    public partial class FrmWsPowiazZus : FrmStandart
    {
        /// <summary>
        /// Partner whose records are listed. It filters the partner label query, every grid fill
        /// and the detach DELETE.
        /// </summary>
        private int idWspolnika = 0;
        /// <summary>
        /// Main partner. Here it only picks the entity name for lblPowiazany and is passed on to
        /// each FrmAddZusWspolnik dialog.
        /// </summary>
        private int idWspolGlown = 0;
        private GridView viewPowiaz;

        public FrmWsPowiazZus(int idWspol, int idWspolGlownego)
        {
            InitializeComponent();

            // Handlers are attached before Load fills the grid, so the first fill already updates
            // the status label.
            viewPowiaz = gridDevWspolnicy.MainView as GridView;
            viewPowiaz.RowCellClick += viewPowiaz_RowCellClick;
            idWspolnika = idWspol;
            idWspolGlown = idWspolGlownego;
            viewPowiaz.OptionsView.ShowFooter = false;
            viewPowiaz.OptionsView.ShowGroupPanel = false;

            viewPowiaz.RowCountChanged += viewPowiaz_RowCountChanged;

            //Podpowiazania
            string sql = "SELECT (SELECT " + t.pd.pd_Nazwa + " FROM " + t.ena.Podmioty + " WHERE " + t.pd.pd_Id + " = " + t.ws.ws_IdPodmiotu + ") AS 'Nazwa podmiotu' FROM " + t.ena.Wspolnicy + " WHERE " + t.ws.ws_Id + " = " + idWspolGlownego;
            // Appends the scalar result to the designer text "Łączenie z podmiotem: ". The
            // subquery takes pd_Nazwa of the entity whose id is the main partner's ws_IdPodmiotu.
            lblPowiazany.Text += MsSqlU.ExeComToString(sql);
        }

        /// <summary>
        /// The label reads "Powiązany" only when the data source is a DataTable with at least one
        /// row. Any other source, including null, gives "Odłączony". For example, after a detach
        /// deletes all rows, the refill has 0 rows and the label reverts to "Odłączony".
        /// </summary>
        void viewPowiaz_RowCountChanged(object sender, EventArgs e)
        {
            if (gridDevWspolnicy.DataSource is DataTable)
            {
                if ((gridDevWspolnicy.DataSource as DataTable).Rows.Count > 0)
                    lblStatus.Text = "Powiązany";
                else
                    lblStatus.Text = "Odłączony";
            }
            else
                lblStatus.Text = "Odłączony";
        }

        private void FrmWsPowiazZus_Load(object sender, EventArgs e)
        {
            // Builds one text of the form name surname (entity name), PESEL: value, NIP: value for
            // the partner. It is appended to the designer text "Wspólnik: ".
            string sql = "SELECT " + t.ws.ws_Imie + " + ' ' + " + t.ws.ws_Nazwisko + " + ' (' + (SELECT " + t.pd.pd_Nazwa + " FROM " + t.ena.Podmioty + " WHERE " + t.ws.ws_IdPodmiotu + " = " + t.pd.pd_Id + ") + '), PESEL: ' + " + t.ws.ws_Pesel + " + ', NIP: ' + " + t.ws.ws_Nip + " AS Nazwa FROM " + t.ena.Wspolnicy + " WHERE " + t.ws.ws_Id + " = " + idWspolnika;
            string nazwa = MsSqlU.ExeComToString(sql);

            lblWspolnik.Text += nazwa;
            Tab.WspolPowiazZusToGrid(gridDevWspolnicy, eTabl.WspolPowiazanychZus, false, true, idWspolnika);
        }

        private void FrmWsPowiazZus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the layout under the same eTabl key that the grid fills use.
            Tab.SaveGridLayout(eTabl.WspolPowiazanychZus, viewPowiaz);
        }

        private void llblAdd_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                FrmAddZusWspolnik f = new FrmAddZusWspolnik(idWspolnika, idWspolGlown);
                // The grid is refilled only on OK, so a cancelled dialog leaves the rows as they
                // were.
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    Tab.WspolPowiazZusToGrid(gridDevWspolnicy, eTabl.WspolPowiazanychZus, true, true, idWspolnika);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void llblEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (viewPowiaz.SelectedRowsCount > 0)
                {
                    // Edits the focused row, not every selected row. The "Id" cell is unboxed to
                    // int, and a failure there lands in the catch below.
                    FrmAddZusWspolnik f = new FrmAddZusWspolnik(eAction.edit, (int)viewPowiaz.GetFocusedRowCellValue("Id"), idWspolnika, idWspolGlown);
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Tab.WspolPowiazZusToGrid(gridDevWspolnicy, eTabl.WspolPowiazanychZus, true, true, idWspolnika);
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void llblDel_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (viewPowiaz.SelectedRowsCount > 0)
                {
                    // Reads the id as display text. A row showing "0" is skipped without a
                    // question.
                    string id = viewPowiaz.GetFocusedRowCellDisplayText("Id");   

                    if (id != "0")
                    { 
                        // The question quotes the focused row's period columns, whose names come
                        // from t.Get.
                        if (MsgU.PytanieStandart("Czy usunąć składki ZUS wspólnika dla okresu od " + viewPowiaz.GetFocusedRowCellDisplayText(t.Get(t.wz.wz_DataOd)) + " do " + viewPowiaz.GetFocusedRowCellDisplayText(t.Get(t.wz.wz_DataDo)) + "?") == DialogResult.Yes)
                        {
                           string sql = "DELETE FROM " + t.ena.WspolnicyZus + " WHERE " + t.wz.wz_Id + " = " + id;
                            MsSql.ExeCom(sql, t.ena.WspolnicyZus, eOperacje.usun, id);

                            //Formatka
                            Tab.WspolPowiazZusToGrid(gridDevWspolnicy, eTabl.WspolPowiazanychZus, true, true, idWspolnika);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void llblCopy_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (viewPowiaz.SelectedRowsCount > 0)
                {
                    // Same flow as edit, but the dialog opens in eAction.kopiuj mode for the
                    // focused row.
                    FrmAddZusWspolnik f = new FrmAddZusWspolnik(eAction.kopiuj, (int)viewPowiaz.GetFocusedRowCellValue("Id"), idWspolnika, idWspolGlown);
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Tab.WspolPowiazZusToGrid(gridDevWspolnicy, eTabl.WspolPowiazanychZus, true, true, idWspolnika);
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void viewPowiaz_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only double clicks count. Negative row handles, which the grid gives to rows other
            // than data rows, are ignored.
            if (e.Clicks == 2)
            {
                try
                {
                    if (e.RowHandle > -1)
                    {
                        // Reuses the edit handler, so the same selection check and dialog apply.
                        llblEdit_OpenLink(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
                    }
                }
                catch (Exception ex)
                {
                    MsgU.ErrorStandart(ex.Message);
                }
            }
        }

        private void llblOdlacz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Requires a DataTable source with rows before asking anything.
            if ((gridDevWspolnicy.DataSource as DataTable).Rows.Count > 0)
            {
                if (MsgU.PytanieStandart("Odłączyć danego wspólnika/udziałowca?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Removes every record of this partner, not just the focused row.
                    string sql = "DELETE FROM " + t.ena.WspolnicyZus + " WHERE " + t.wz.wz_IdWspolnika + " = " + idWspolnika;
                    MsSql.ExeCom(sql, t.ena.WspolnicyZus, eOperacje.usun, "n");

                    //Formatka
                    Tab.WspolPowiazZusToGrid(gridDevWspolnicy, eTabl.WspolPowiazanychZus, true, true, idWspolnika);
                }
            }
        }
    }
}
