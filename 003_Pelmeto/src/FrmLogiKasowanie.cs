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
    /// Clearing of the operation log (administrator): clear now the entries older than a date
    /// (by default tomorrow, so the whole log), and/or have it cleared automatically every given
    /// number of days after sign-in (settings UsOstatKasMiesBool, UsKasMiesIlosc; UsOstatKasMies
    /// is the date counted from). OK saves the settings and clears the log when asked.
    /// </summary>
    public class FrmLogiKasowanie : FrmStandart
    {
        private readonly CheckEdit checkTeraz = new CheckEdit();
        private readonly DateEdit dateDo = new DateEdit();
        private readonly CheckEdit checkAuto = new CheckEdit();
        private readonly SpinEdit spinDni = new SpinEdit();

        public FrmLogiKasowanie()
        {
            Text = "Kasowanie dziennika zdarzeń";
            ClientSize = new Size(360, 130);
            UkladFormy u = new UkladFormy(this, 12, 330, 12);
            checkTeraz.Text = "Skasuj teraz wpisy starsze niż:";
            u.Wiersz(null, checkTeraz);
            checkTeraz.Width = 200;
            dateDo.Location = new Point(220, checkTeraz.Top);
            dateDo.Size = new Size(110, 20);
            dateDo.DateTime = DateTime.Today.AddDays(1);
            Controls.Add(dateDo);
            checkAuto.Text = "Kasuj dziennik automatycznie co podaną liczbę dni";
            u.Wiersz(null, checkAuto);
            LabelControl l = new LabelControl();
            l.Text = "Liczba dni:";
            l.Location = new Point(30, u.Y + 3);
            Controls.Add(l);
            spinDni.Location = new Point(110, u.Y);
            spinDni.Size = new Size(80, 20);
            spinDni.Properties.MinValue = 1;
            spinDni.Properties.MaxValue = 3650;
            Controls.Add(spinDni);
            checkAuto.CheckedChanged += (s, e) => spinDni.Enabled = checkAuto.Checked;
            btnOk.Location = new Point(192, 97);
            btnCancel.Location = new Point(275, 97);
            Load += (s, e) =>
            {
                DataRow r = MsSqlU.ExeComToDataRow("SELECT " + t.us.UsOstatKasMiesBool + ", " + t.us.UsKasMiesIlosc + " FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1");
                checkAuto.Checked = r != null && r[0] is bool && (bool)r[0];
                spinDni.Value = r != null && r[1] is int && (int)r[1] > 0 ? (int)r[1] : 30;
                spinDni.Enabled = checkAuto.Checked;
            };
            FormClosing += FrmLogiKasowanie_FormClosing;
        }

        private void FrmLogiKasowanie_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            if (checkTeraz.Checked && MsgU.PytanieStandart("Skasować wpisy dziennika zdarzeń starsze niż " + dateDo.DateTime.ToString("dd-MM-yyyy") + "?") != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            SqlCommand cmd = new SqlCommand("UPDATE " + t.ena.QPBRUstawienia + " SET " + t.us.UsOstatKasMiesBool + " = @auto, " + t.us.UsKasMiesIlosc + " = @dni, "
                + t.us.UsOstatKasMies + " = @data WHERE " + t.us.UsId + " = 1", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@auto", checkAuto.Checked);
            cmd.Parameters.AddWithValue("@dni", (int)spinDni.Value);
            cmd.Parameters.AddWithValue("@data", DateTime.Today);
            cmd.ExecuteNonQuery();
            if (checkTeraz.Checked)
            {
                cmd = new SqlCommand("DELETE FROM " + LabelCatalog.MenuItem.QPBROperacje + " WHERE " + LabelCatalog.OperationLog.OpDataGodz + " < @do", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@do", dateDo.DateTime.Date);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
