using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Cleans an EDI++ (.epp) file: Konwertery.UsuwanieZbednychZnakowEpp removes the repeated
    /// white space that breaks the 1024-character line limit and, when asked, writes the
    /// contractor type as a two-digit code. The file is read and written in Windows-1250, to the
    /// chosen output file.
    /// </summary>
    public class FrmEepBezZnakow : FrmStandart
    {
        private readonly TextEdit txtPlikWe = new TextEdit();
        private readonly TextEdit txtPlikWy = new TextEdit();
        private readonly CheckEdit checkKontrahenci = new CheckEdit();

        public FrmEepBezZnakow()
        {
            Text = "Usuwanie zbędnych znaków z pliku EDI++";
            ClientSize = new Size(480, 130);
            UkladFormy u = new UkladFormy(this, 110, 322, 12);
            SimpleButton btnWe = Wybierz(u.Y);
            u.Wiersz("Plik EDI++:", txtPlikWe);
            SimpleButton btnWy = Wybierz(u.Y);
            u.Wiersz("Zapisz jako:", txtPlikWy);
            checkKontrahenci.Text = "Typ kontrahenta jako dostawca/odbiorca (kod dwucyfrowy)";
            u.Wiersz(null, checkKontrahenci);
            btnWe.Click += (s, e) =>
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Pliki EDI++ (*.epp)|*.epp|Wszystkie pliki (*.*)|*.*";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    txtPlikWe.Text = open.FileName;
                    if (txtPlikWy.Text.Length == 0)
                        txtPlikWy.Text = Path.Combine(Path.GetDirectoryName(open.FileName), Path.GetFileNameWithoutExtension(open.FileName) + "_popr.epp");
                }
            };
            btnWy.Click += (s, e) =>
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Pliki EDI++ (*.epp)|*.epp";
                if (save.ShowDialog() == DialogResult.OK) txtPlikWy.Text = save.FileName;
            };
            btnOk.Text = "Wykonaj";
            btnOk.Location = new Point(312, 97);
            btnCancel.Location = new Point(395, 97);
            FormClosing += FrmEepBezZnakow_FormClosing;
        }

        private SimpleButton Wybierz(int y)
        {
            SimpleButton b = new SimpleButton();
            b.Text = "...";
            b.Location = new Point(438, y - 1);
            b.Size = new Size(30, 22);
            Controls.Add(b);
            return b;
        }

        private void FrmEepBezZnakow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            if (!File.Exists(txtPlikWe.Text))
            {
                MsgU.UwagaStandart("Wskaż istniejący plik EDI++");
                e.Cancel = true;
                return;
            }
            if (txtPlikWy.Text.Trim().Length == 0)
            {
                MsgU.UwagaStandart("Podaj plik wynikowy");
                e.Cancel = true;
                return;
            }
            try
            {
                Encoding kodowanie = Encoding.GetEncoding("Windows-1250");
                string tekst = File.ReadAllText(txtPlikWe.Text, kodowanie);
                File.WriteAllText(txtPlikWy.Text, Konwertery.UsuwanieZbednychZnakowEpp(tekst, checkKontrahenci.Checked), kodowanie);
                MsgU.InfoStandart("Zapisano plik " + txtPlikWy.Text);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                e.Cancel = true;
            }
        }
    }
}
