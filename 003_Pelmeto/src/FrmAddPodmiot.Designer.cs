using System;
using System.Data;
using Pelmeto.Utils;

namespace Pelmeto
{
    partial class FrmAddPodmiot
    {
        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ZapiszOkresyZawieszenia()
        {
            //--------------------------------------------------
            // ZAPIS INFORMACJI DO BAZY DANYCH
            //--------------------------------------------------
            try
            {
                //--------------------------------------------------
                // ZAPISYWANIE OKRESÓW ZAWIESZENIA
                //--------------------------------------------------
                string str1 = "DELETE FROM " + t.ena.PodmiotyZawieszenia + " WHERE " + t.oz.oz_id_podmiotu + " = " + idPodmiotu + " AND " + t.oz.oz_id + " NOT IN (0";
                foreach (DataRow row in ((DataTable)gridOkresyZawieszenia.DataSource).Rows)
                {
                    str1 += ", " + row["Id"].ToString();
                }
                str1 += ")";
                MsSql.ExeCom(str1, t.ena.PodmiotyZawieszenia, eOperacje.Delete, "N");

                foreach (DataRow row1 in ((DataTable)gridOkresyZawieszenia.DataSource).Rows)
                {
                    if ((int)row1["Id"]==0)
                    {
                        string str2 = "INSERT INTO " + t.ena.PodmiotyZawieszenia + "(" + t.oz.oz_id_podmiotu + ", " + t.oz.oz_od + ", " + t.oz.oz_do + ") VALUES (" + idPodmiotu + ", " + kU.d((DateTime)row1[t.Get(t.oz.oz_od)]) + ", " + kU.d((DateTime)row1[t.Get(t.oz.oz_do)]) + ")";
                        MsSql.ExeCom(str2, t.ena.PodmiotyZawieszenia, eOperacje.Insert);
                    }
                    else
                    {
                        string str3 = "UPDATE " + t.ena.PodmiotyZawieszenia + " SET " + t.oz.oz_od + " = " + kU.d((DateTime)row1[t.Get(t.oz.oz_od)]) + ", " + t.oz.oz_do + " = " + kU.d((DateTime)row1[t.Get(t.oz.oz_do)]) + " WHERE "+ t.oz.oz_id+" = " + row1["Id"];
                        MsSql.ExeCom(str3, t.ena.PodmiotyZawieszenia, eOperacje.Update, row1["Id"].ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                MsgU.ErrorStandart(exception.Message);
                return;
            }
        }
        
        private void ZapiszPelnomocnictwa()
        {
            //--------------------------------------------------
            // ZAPIS INFORMACJI DO BAZY DANYCH
            //--------------------------------------------------
            try
            {
                //--------------------------------------------------
                // ZAPISYWANIE PEŁNOMOCNICTW
                //--------------------------------------------------
                string str1 = "DELETE FROM " + t.ena.PodmiotyPelnomocnictwa + " WHERE " + t.pl.pl_id_podmiotu + " = " + idPodmiotu + " AND " + t.pl.pl_id + " NOT IN (0";
                foreach (DataRow row in ((DataTable)gridPelnomocnictwa.DataSource).Rows)
                {
                    str1 += ", " + row["Id"].ToString();
                }
                str1 += ")";
                MsSql.ExeCom(str1, t.ena.PodmiotyPelnomocnictwa, eOperacje.Delete, "N");
                
                foreach (DataRow row1 in ((DataTable)gridPelnomocnictwa.DataSource).Rows)
                {
                    if ((int)row1["Id"]==0)
                    {
                        string str2 = "INSERT INTO " + t.ena.PodmiotyPelnomocnictwa + "(" + t.pl.pl_id_podmiotu + ", " + t.pl.pl_id_subiektu + ", " + t.pl.pl_pit_od + ", " + t.pl.pl_pit_do + ", " + t.pl.pl_whp_od + ", " + t.pl.pl_whp_do + ", " + t.pl.pl_uwagi + ") VALUES (" + idPodmiotu + ", " + row1[t.Get(t.pl.pl_id_subiektu)] + ", " + kU.d((DateTime)row1[t.Get(t.pl.pl_pit_od)]) + ", " + kU.d((DateTime)row1[t.Get(t.pl.pl_pit_do)]) + ", " + kU.d((DateTime)row1[t.Get(t.pl.pl_whp_od)]) + ", " + kU.d((DateTime)row1[t.Get(t.pl.pl_whp_do)]) + ", " + kU.s((string)row1[t.Get(t.pl.pl_uwagi)]) + ")";
                        MsSql.ExeCom(str2, t.ena.PodmiotyPelnomocnictwa, eOperacje.Insert);
                    }
                    else
                    {
                        string str3 = "UPDATE " + t.ena.PodmiotyPelnomocnictwa + " SET " + t.pl.pl_id_subiektu + " = " + row1[t.Get(t.pl.pl_id_subiektu)] + ", " + t.pl.pl_pit_od + " = " + kU.d((DateTime)row1[t.Get(t.pl.pl_pit_od)]) + ", " + t.pl.pl_pit_do + " = " + kU.d((DateTime)row1[t.Get(t.pl.pl_pit_do)]) + ", " + t.pl.pl_whp_od + " = " + kU.d((DateTime)row1[t.Get(t.pl.pl_whp_od)]) + ", " + t.pl.pl_whp_do + " = " + kU.d((DateTime)row1[t.Get(t.pl.pl_whp_do)]) + ", " + t.pl.pl_uwagi + " = " + kU.s((string)row1[t.Get(t.pl.pl_uwagi)]) + " WHERE " + t.pl.pl_id + " = " + row1["Id"];
                        MsSql.ExeCom(str3, t.ena.PodmiotyPelnomocnictwa, eOperacje.Update, row1["Id"].ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                MsgU.ErrorStandart(exception.Message);
                return;
            }
        }
        
        private void checkKpir_CheckedChanged(object sender, EventArgs e)
        {
            calcKpir.Enabled=checkKpir.Checked;
            spinKpir.Enabled=checkKpir.Checked;
        }
        
        private void checkDekret_CheckedChanged(object sender, EventArgs e)
        {
            calcDekret.Enabled=checkDekret.Checked;
            spinDekret.Enabled=checkDekret.Checked;
        }
        
        private void checkVatSprzedarzy_CheckedChanged(object sender, EventArgs e)
        {
            calcVatSprzedarzy.Enabled=checkVatSprzedarzy.Checked;
            spinVatSprzedarzy.Enabled=checkVatSprzedarzy.Checked;
        }
        
        private void checkVatZakupu_CheckedChanged(object sender, EventArgs e)
        {
            calcVatZakupu.Enabled=checkVatZakupu.Checked;
            spinVatZakupu.Enabled=checkVatZakupu.Checked;
        }
        
        private void checkUmPrace_CheckedChanged(object sender, EventArgs e)
        {
            calcUmPrace.Enabled=checkUmPrace.Checked;
            spinUmPrace.Enabled=checkUmPrace.Checked;
        }
        
        private void checkWyplata_CheckedChanged(object sender, EventArgs e)
        {
            calcWyplata.Enabled=checkWyplata.Checked;
            spinWyplata.Enabled=checkWyplata.Checked;
        }
        
        private void checkUmCp_CheckedChanged(object sender, EventArgs e)
        {
            calcUmCp.Enabled=checkUmCp.Checked;
            spinUmCp.Enabled=checkUmCp.Checked;
        }
        
        private void checkRachunek_CheckedChanged(object sender, EventArgs e)
        {
            calcRachunek.Enabled=checkRachunek.Checked;
            spinRachunek.Enabled=checkRachunek.Checked;
        }
        
        private void checkRachUbZdr_CheckedChanged(object sender, EventArgs e)
        {
            calcRachUbZdr.Enabled=checkRachUbZdr.Checked;
            spinRachUbZdr.Enabled=checkRachUbZdr.Checked;
        }
        
        private void checkRachUbPelne_CheckedChanged(object sender, EventArgs e)
        {
            calcRachUbPelne.Enabled=checkRachUbPelne.Checked;
            spinRachUbPelne.Enabled=checkRachUbPelne.Checked;
        }
        
        private void spinVatSprzedarzy_Enter(object sender, EventArgs e)
        {
            sprzedarz=false;
        }
        
        private void spinVatZakupu_Enter(object sender, EventArgs e)
        {
            zakup=false;
        }
        
        private void spinKpir_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (sprzedarz) spinVatSprzedarzy.Value=decimal.Parse(e.NewValue.ToString());
            if (zakup) spinVatZakupu.Value=decimal.Parse(e.NewValue.ToString());
        }
        
        private void spinDekret_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (sprzedarz) spinVatSprzedarzy.Value=decimal.Parse(e.NewValue.ToString());
            if (zakup) spinVatZakupu.Value=decimal.Parse(e.NewValue.ToString());
        }
        
        private void lookSubiekt_EditValueChanged(object sender, EventArgs e)
        {
            groupZasadyRozliczen.Enabled=((int)lookSubiekt.EditValue>0);
            lblKwotaObslugi.Enabled=groupZasadyRozliczen.Enabled;
            calcKwotaOslugi.Enabled = groupZasadyRozliczen.Enabled;

        }
        				
        private void comboTypKsiegowosci_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTypKsiegowosci.SelectedIndex == 3)
            {
                checkKpir.Enabled = false;
                checkKpir.Checked = false;
                checkDekret.Enabled = true;
            }
            else
            {
                checkDekret.Enabled = false;
                checkDekret.Checked = false;
                checkKpir.Enabled = true;
            }
        }
        
        private void llblOkresyDodaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                gridOkresyZawieszenia.ViewAddRow();
            }
            catch (Exception exception)
            {
                MsgU.ErrorStandart(exception.Message);
                return;
            }
        }
        
        private void llblOkresyUsun_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {             
            try
            {
                gridOkresyZawieszenia.ViewDeleteFocusedRow();
            }
            catch (Exception exception)
            {
                MsgU.ErrorStandart(exception.Message);
                return;
            }
        }
        
        private void llblDodajPelnomocnictwa_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                gridPelnomocnictwa.ViewAddRow();
            }
            catch (Exception exception)
            {
                MsgU.ErrorStandart(exception.Message);
                return;
            }
        }
        
        private void llblUsunPelnomocnictwa_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                gridPelnomocnictwa.ViewDeleteFocusedRow();
            }
            catch (Exception exception)
            {
                MsgU.ErrorStandart(exception.Message);
                return;
            }
        }
        
        private void pageDane_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            
        }
    }
}
