using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// LookUpEdit z przyciskiem wyszukiwania (FindButton, jeden z Properties.Buttons). Kliknięty
    /// przycisk otwiera okno wyszukiwania z jego Tag (FrmWyborSzukanieOdswierz) i wybiera
    /// znaleziony wiersz; bez takiego okna pyta o część nazwy i wybiera kolejny wiersz, którego
    /// tekst (DisplayMember) ją zawiera.
    /// </summary>
    public class LookUpEditFind : LookUpEdit
    {
        private string ostatniFragment = "";

        public LookUpEditFind()
        {
            Properties.ButtonClick += Properties_ButtonClick;
        }

        /// <summary>Przycisk wyszukiwania; null, gdy edytor go nie ma.</summary>
        public EditorButton FindButton { get; set; }

        private void Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (FindButton == null || e.Button != FindButton || !FindButton.Enabled || Properties.ReadOnly) return;
            FrmWyborSzukanieOdswierz frm = FindButton.Tag as FrmWyborSzukanieOdswierz;
            if (frm != null)
            {
                if (frm.ShowDialog(FindForm()) == DialogResult.OK) EditValue = frm.WybranaWartosc;
                return;
            }
            string fragment = PodajFragment();
            if (fragment.Length == 0) return;
            if (!Znajdz(fragment)) MsgU.UwagaStandart("Nie znaleziono pozycji zawierającej \"" + fragment + "\"");
        }

        /// <summary>
        /// Wybiera pierwszy wiersz po bieżącym (z powrotem od początku), którego tekst zawiera
        /// fragment bez względu na wielkość liter; kolejne szukanie tego samego idzie dalej.
        /// </summary>
        private bool Znajdz(string fragment)
        {
            object ds = Properties.DataSource;
            DataView dv = ds as DataView ?? (ds is DataTable ? ((DataTable)ds).DefaultView : null);
            if (dv == null || !dv.Table.Columns.Contains(Properties.DisplayMember)) return false;
            int start = ItemIndex;
            for (int k = 1; k <= dv.Count; k++)
            {
                int i = (start + k + dv.Count) % dv.Count;
                if (Convert.ToString(dv[i][Properties.DisplayMember]).IndexOf(fragment, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    ItemIndex = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>Pyta o część nazwy; pusty tekst, gdy anulowano.</summary>
        private string PodajFragment()
        {
            using (FrmStandart frm = new FrmStandart())
            {
                frm.Text = "Wyszukiwanie";
                LabelControl lbl = new LabelControl();
                lbl.Text = "Część nazwy:";
                lbl.Location = new Point(12, 15);
                TextEdit txt = new TextEdit();
                txt.Location = new Point(90, 12);
                txt.Size = new Size(198, 20);
                txt.Text = ostatniFragment;
                frm.Controls.Add(lbl);
                frm.Controls.Add(txt);
                frm.Shown += delegate { txt.Focus(); };
                if (frm.ShowDialog(FindForm()) != DialogResult.OK) return "";
                ostatniFragment = txt.Text.Trim();
                return ostatniFragment;
            }
        }
    }
}
