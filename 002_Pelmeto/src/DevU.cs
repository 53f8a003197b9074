using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Pomocnicze operacje na kontrolkach DevExpress.
    /// </summary>
    public class DevU
    {
        /// <summary>
        /// Podpina tabelę (kolumny Id i Nazwa) do listy wyboru; niepusty zerowyWiersz dodaje na
        /// początku wiersz o Id 0. Wybiera wiersz o Id = editValue, a gdy takiego nie ma, pierwszy,
        /// i pokazuje listę (filtry okna głównego są przed wypełnieniem ukryte).
        /// </summary>
        public static void TableToLookUp(DataTable dt, LookUpEdit look, string zerowyWiersz, object editValue)
        {
            if (!string.IsNullOrEmpty(zerowyWiersz))
            {
                DataRow wiersz = dt.NewRow();
                wiersz["Id"] = 0;
                wiersz["Nazwa"] = zerowyWiersz;
                dt.Rows.InsertAt(wiersz, 0);
            }
            int k = 0;
            int.TryParse(editValue == null ? "" : editValue.ToString(), out k);

            look.Properties.DataSource = null;
            look.Properties.Columns.Clear();
            look.Properties.DataSource = dt;
            look.Properties.DisplayMember = "Nazwa";
            look.Properties.ValueMember = "Id";
            look.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

            look.EditValue = k;
            if (look.ItemIndex < 0) look.ItemIndex = 0;
            look.Visible = true;
        }
    }
}
