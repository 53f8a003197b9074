using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Search window behind the find button of a LookUpEditFind (the button's Tag holds it). It
    /// lists the rows that the given loader puts in its grid for the typed text (the loader gets
    /// the grid, the text and listaPar) and reloads them as the text changes. OK (or a double
    /// click) takes the "Id" of the chosen row as WybranaWartosc.
    /// </summary>
    public class FrmWyborSzukanieOdswierz : FrmStandart
    {
        public delegate bool OdswiezGrid(GridPodstawowy grid, string filtr, List<object> parametry);

        public List<object> listaPar = new List<object>();
        public object WybranaWartosc = null;

        private readonly OdswiezGrid odswiez;
        private readonly TextEdit txtSzukaj = new TextEdit();
        private readonly LabelControl lblSzukaj = new LabelControl();
        private readonly GridPodstawowy grid = new GridPodstawowy();

        public FrmWyborSzukanieOdswierz(string tytul, OdswiezGrid odswiez)
        {
            this.odswiez = odswiez;
            Text = tytul;
            FormBorderStyle = FormBorderStyle.Sizable;
            ClientSize = new Size(600, 420);
            lblSzukaj.Text = "Szukaj:";
            lblSzukaj.Location = new Point(12, 15);
            txtSzukaj.Location = new Point(70, 12);
            txtSzukaj.Size = new Size(518, 20);
            txtSzukaj.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSzukaj.EditValueChanged += (s, e) => Odswiez();
            grid.Location = new Point(12, 40);
            grid.Size = new Size(576, 337);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.DoubleClick += (s, e) => { if (WybierzWiersz()) { DialogResult = DialogResult.OK; Close(); } };
            btnOk.Location = new Point(430, 387);
            btnCancel.Location = new Point(513, 387);
            Controls.Add(lblSzukaj);
            Controls.Add(txtSzukaj);
            Controls.Add(grid);
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && !WybierzWiersz()) e.Cancel = true; };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Odswiez();
            txtSzukaj.Focus();
        }

        private void Odswiez()
        {
            odswiez(grid, txtSzukaj.Text.Trim(), listaPar);
        }

        private bool WybierzWiersz()
        {
            DataRow row = (grid.MainView as GridView).GetFocusedDataRow();
            if (row == null || !row.Table.Columns.Contains("Id")) return false;
            WybranaWartosc = row["Id"];
            return true;
        }
    }
}
