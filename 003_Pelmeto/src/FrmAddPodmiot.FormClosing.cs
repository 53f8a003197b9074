/*
 * Checks the FrmAddPodmiot form when it closes with OK, writes the Podmioty row, and then saves
 * the data that depends on that row. All six checks run first. If any of the five blocking checks
 * fails, the close is cancelled and the tab holding the first failure is shown. The sixth check
 * only asks the user to confirm. Depending on akcja, an INSERT or an UPDATE is built from the
 * control values, and its result decides whether the form may close. After a successful write,
 * idPodmiotu is refreshed for new rows, then the ProOpie links and the grid data are saved, and
 * partner data is imported when checkPowFK is ticked.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using QUtils;
using t = QpbrUtils.App.Tables;
using Pelmeto.Utils;

namespace Pelmeto
{
    public partial class FrmAddPodmiot : XtraForm
    {
        /// <summary>
        /// Runs the whole save from the closing event: setting e.Cancel to true keeps the form open
        /// so the user can correct data, and leaving it false lets the dialog close with OK.
        /// </summary>
        private void FrmAddPodmiot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other DialogResult, such as Cancel, skips validation and saving entirely, and
            // the form closes without writing anything.
            if (DialogResult == DialogResult.OK)
            {
                // zag1 is left out of the e.Cancel expression below, so a failure here never
                // blocks the save by itself; it only triggers the confirmation question further
                // down.
                bool zag1 = ValidatorDaneUwaga.Validate();
                // Each check sits in its own statement rather than being chained with &&, so every
                // validator and grid check runs even after an earlier one fails.
                bool zag2 = ValidatorDane.Validate();
                // The grid checks for processes, suspension periods and powers of attorney return
                // booleans in the same way as the validators, and they are combined in the same
                // way.
                bool zag3 = SprawdzGridProcesy();
                bool zag4 = ValidatorZasadyRozl.Validate();
                // zag5 covers the suspension periods grid, and its tab is chosen only when zag2,
                // zag4 and zag3 all passed.
                bool zag5 = SprawdzGridOkresy();
                // zag6 is the last blocking check, and its tab pagePelnomocnictwa is chosen only
                // when every other blocking check passed.
                bool zag6 = SprawdzGridPelnomocnictwa();
                // The close is blocked when any of zag2 to zag6 is false. For example, zag2 = true
                // and zag5 = false gives e.Cancel = !(false) = true.
                e.Cancel = !(zag2 && zag3 && zag4 && zag5 && zag6);
                // Only one tab can be selected, so the chain picks the first failure in this
                // priority: Dane, then ZasadyRozliczen, then Procesy, then OkresyZawieszenia, then
                // Pelnomocnictwa. zag4 is tested before zag3, so the order differs from the
                // numbering.
                if (!zag2)
                    tabpageControl.SelectedTabPage = pageDane;
                else if (!zag4)
                    tabpageControl.SelectedTabPage = pageZasadyRozliczen;
                else if (!zag3)
                    tabpageControl.SelectedTabPage = pageProcesy;
                else if (!zag5)
                    tabpageControl.SelectedTabPage = pageOkresyZawieszenia;
                else if (!zag6)
                    tabpageControl.SelectedTabPage = pagePelnomocnictwa;
                else if (!zag1)
                {
                    // This branch is reached only when all blocking checks passed and zag1 failed,
                    // so e.Cancel is still false here until the user answers.
                    tabpageControl.SelectedTabPage = pageDane;
                    // Any answer other than Yes cancels the close. With Yes, e.Cancel stays false
                    // and the save continues even though the zag1 errors are still present.
                    if (MsgU.PytanieStandart("W danych podmiotu są błędy, które mogą spowodawać nieprawidłowe działanie programu, czy na pewno chcesz je zapisać?") != DialogResult.Yes)
                        e.Cancel = true;
                }
                // Past this point all blocking checks passed and any warning was confirmed. From
                // here on, e.Cancel depends only on whether the database write succeeds.
                if (!e.Cancel)
                {
                    var res = false;
                    switch (akcja)
                    {
                        // Adding and duplicating share one INSERT built from the current control
                        // values. They differ only in the eOperacje value and the arguments passed
                        // to MsSql.ExeCom.
                        case eAction.Add:
                        case eAction.Duplicate:
                            // The column list and the VALUES list correspond by position only.
                            // When a column is added, removed or moved, the value at the same
                            // position must change with it, or data will land in the wrong column.
                            // Numeric controls such as spinDekret.Value and the SelectedIndex of
                            // the combos are placed as plain numbers. comboTypVat is stored as its
                            // index plus one, so index 0 is written as 1 and index 2 as 3. A null
                            // lookSubiekt.EditValue is written as 0. Each lookUs* value becomes
                            // the SQL literal null when it is DBNull or when kU.s returns null.
                            string queryInsert = "INSERT INTO " + t.ena.Podmioty + "("
                                                + t.pd.Symbol + ", "
                                                + t.pd.Aktywny + ", "
                                                + t.pd.IdSubiekta + ", "
                                                + t.pd.PowiazanieSubiektR + ", "
                                                + t.pd.Server + ", "
                                                + t.pd.AutenProgram + ", "
                                                + t.pd.Login + ", "
                                                + t.pd.Haslo + ", "
                                                + t.pd.Baza + ", "
                                                + t.pd.Nazwa + ", "
                                                + t.pd.Ulica + ", "
                                                + t.pd.NrDomu + ", "
                                                + t.pd.NrLokalu + ", "
                                                + t.pd.KodPocztowy + ", "
                                                + t.pd.Miejscowosc + ", "
                                                + t.pd.Poczta + ", "
                                                + t.pd.Regon + ", "
                                                + t.pd.Nip + ", "
                                                + t.pd.NazwaZus + ", "
                                                + t.pd.TelKontakt + ", "
                                                + t.pd.TelKontakt1 + ", "
                                                + t.pd.EmailPrace + ", "
                                                + t.pd.AdresWww + ", "
                                                + t.pd.TypKsiegowosci + ", "
                                                + t.pd.OsobaFizyczna + ", "
                                                + t.pd.Vat + ", "
                                                + t.pd.RodzajVat + ", "
                                                + t.pd.Cit + ", "
                                                + t.pd.OkresRozliczenia + ", "
                                                + t.pd.Pit4 + ", "
                                                + t.pd.RadcaPrawny + ", "
                                                + t.pd.KwotaOslugiMies + ", "
                                                + t.pd.DekretR + ", "
                                                + t.pd.KpirR + ", "
                                                + t.pd.RachunekR + ", "
                                                + t.pd.VatSprzedazyR + ", "
                                                + t.pd.VatZakupuR + ", "
                                                + t.pd.WyplataR + ", "
                                                + t.pd.RachUbPelneR + ", "
                                                + t.pd.RachUbZdrowotneR + ", "
                                                + t.pd.UmowyCpR + ", "
                                                + t.pd.UmowyOPrace + ", "
                                                + t.pd.AkceptacjaDekretu + ", "
                                                + t.pd.AkceptacjaKpir + ", "
                                                + t.pd.AkceptacjaRachunek + ", "
                                                + t.pd.AkceptacjaVatSprzedazy + ", "
                                                + t.pd.AkceptacjaVatZakupu + ", "
                                                + t.pd.AkceptacjaWyplaty + ", "
                                                + t.pd.AkceptacjaRachUbPelne + ", "
                                                + t.pd.AkceptacjaRachUbZdrowotna + ", "
                                                + t.pd.AkceptacjaUmowyCp + ", "
                                                + t.pd.AkceptacjaUmowyOPrace + ", "
                                                + t.pd.IleWyslacDekret + ", "
                                                + t.pd.IleWyslacKpir + ", "
                                                + t.pd.IleWyslacRachunek + ", "
                                                + t.pd.IleWyslacVatSprzedazy + ", "
                                                + t.pd.IleWyslacVatZakupu + ", "
                                                + t.pd.IleWyslacWyplata + ", "
                                                + t.pd.IleWyslacRachUbPelne + ", "
                                                + t.pd.IleWyslacRachUbZdrowotna + ", "
                                                + t.pd.IleWyslacUmowyCp + ", "
                                                + t.pd.IleWyslacUmowyOPrace + ", "
                                                + t.pd.DlaBiura_LP + ", "
                                                + t.pd.DlaBiura_LPK + ", "
                                                + t.pd.DlaBiura_ZUS + ", "
                                                + t.pd.DlaBiura_RMUA + ", "
                                                + t.pd.DlaBiura_PIT4 + ", "
                                                + t.pd.DlaBiura_CIT + ", "
                                                + t.pd.DlaBiura_PIT8AR + ", "
                                                + t.pd.DlaBiura_PIT4R + ", "
                                                + t.pd.DlaBiura_Vat + ", "
                                                + t.pd.DlaBiura_VatUe + ", " 
                                                + t.pd.UsVatR + ", " 
                                                + t.pd.UsCitR + ", " 
                                                + t.pd.UsPitR + ", " 
                                                + t.pd.RachBankZus + ", " 
                                                + t.pd.RachBankUs 
                                                + ") VALUES("
                                                + kU.s(txtSymbol.Text) + ", "
                                                + kU.b(checkAktywny.Checked) + ", "
                                                + (lookSubiekt.EditValue ?? 0) + ", "
                                                + kU.b(checkPowFK.Checked) + ", "
                                                + kU.s(txtServer.Text) + ", "
                                                + kU.b(checkAutenty.Checked) + ", "
                                                + kU.s(txtLogin.Text) + ", "
                                                + kU.s(SzyfrHaslaU.ZaKoduj(txtHaslo.Text)) + ", "
                                                + kU.s(lookBaza.Text) + ", "
                                                + kU.s(txtNazwa.Text) + ", "
                                                + kU.s(txtUlica.Text) + ", "
                                                + kU.s(txtNrDomu.Text) + ", "
                                                + kU.s(txtNrLokalu.Text) + ", "
                                                + kU.s(txtKodPt.Text) + ", "
                                                + kU.s(txtMiejsc.Text) + ", "
                                                + kU.s(txtPoczta.Text) + ", "
                                                + kU.s(txtRegon.Text) + ", "
                                                + kU.s(txtNip.Text) + ", "
                                                + kU.s(txtNazwaZus.Text) + ", "
                                                + kU.s(txtTelKom1.Text) + ", "
                                                + kU.s(txtTelKom2.Text) + ", "
                                                + kU.s(txtEmail1.Text) + ", "
                                                + kU.s(txtEmail2.Text) + ", "
                                                + comboTypKsiegowosci.SelectedIndex + ", "
                                                + kU.b(checkOsobaFiz.Checked) + ", "
                                                + kU.b(checkVat.Checked) + ", "
                                                + (comboTypVat.SelectedIndex + 1) + ", "
                                                + kU.b(checkCit2.Checked) + ", "
                                                + comboOkresRozlCit.SelectedIndex + ", "
                                                + kU.b(checkPit4.Checked) + ", "
                                                + kU.b(checkPit8ar.Checked) + ", "
                                                + kU.m(calcKwotaOslugi.Value) + ", "
                                                + kU.m(calcDekret.Value) + ", "
                                                + kU.m(calcKpir.Value) + ", "
                                                + kU.m(calcRachunek.Value) + ", "
                                                + kU.m(calcVatSprzedarzy.Value) + ", "
                                                + kU.m(calcVatZakupu.Value) + ", "
                                                + kU.m(calcWyplata.Value) + ", "
                                                + kU.m(calcRachUbPelne.Value) + ", "
                                                + kU.m(calcRachUbZdr.Value) + ", "
                                                + kU.m(calcUmCp.Value) + ", "
                                                + kU.m(calcUmPrace.Value) + ", "
                                                + kU.b(checkDekret.Checked) + ", "
                                                + kU.b(checkKpir.Checked) + ", "
                                                + kU.b(checkRachunek.Checked) + ", "
                                                + kU.b(checkVatSprzedarzy.Checked) + ", "
                                                + kU.b(checkVatZakupu.Checked) + ", "
                                                + kU.b(checkWyplata.Checked) + ", "
                                                + kU.b(checkRachUbPelne.Checked) + ", "
                                                + kU.b(checkRachUbZdr.Checked) + ", "
                                                + kU.b(checkUmCp.Checked) + ", "
                                                + kU.b(checkUmPrace.Checked) + ", "
                                                + spinDekret.Value + ", "
                                                + spinKpir.Value + ", "
                                                + spinRachunek.Value + ", "
                                                + spinVatSprzedarzy.Value + ", "
                                                + spinVatZakupu.Value + ", "
                                                + spinWyplata.Value + ", "
                                                + spinRachUbPelne.Value + ", "
                                                + spinRachUbZdr.Value + ", "
                                                + spinUmCp.Value + ", "
                                                + spinUmPrace.Value + ", "
                                                + kU.b(checkDlp.Checked) + ", "
                                                + kU.b(checkDlpk.Checked) + ", "
                                                + kU.b(checkDzus.Checked) + ", "
                                                + kU.b(checkDrmua.Checked) + ", "
                                                + kU.b(checkDpit4.Checked) + ", "
                                                + kU.b(checkDcit.Checked) + ", "
                                                + kU.b(checkDpit8ar.Checked) + ", "
                                                + kU.b(checkDpit4r.Checked) + ", "
                                                + kU.b(checkDvat.Checked) + ", "
                                                + kU.b(checkDvatUe.Checked) + ", "
                                                + (lookUsVat.EditValue is DBNull ? "null" : kU.s(lookUsVat.EditValue) ?? "null") + ", "
                                                + (lookUsCit.EditValue is DBNull ? "null" : kU.s(lookUsCit.EditValue) ?? "null") + ", "
                                                + (lookUsPit.EditValue is DBNull ? "null" : kU.s(lookUsPit.EditValue) ?? "null") + ", "
                                                + kU.s(txtRachBankZUS.Text) + ", "
                                                + kU.s(txtRachBankUS.Text) + ")";
                            // Both branches send the same SQL. For Duplicate, idPodmiotu still
                            // holds the value the form had before this save, because the new id is
                            // read only after the write succeeds.
                            if (akcja == eAction.Add)
                                res = MsSql.ExeCom(queryInsert, t.ena.Podmioty, eOperacje.Insert);
                            else if(akcja == eAction.Duplicate)                            
                                res = MsSql.ExeCom(queryInsert, t.ena.Podmioty, eOperacje.Duplicate, 0, idPodmiotu);
                            
                            // No new id is known yet at this point. It is fetched after the
                            // success check, so later steps can refer to the inserted row.
                            break;
                        // Editing rewrites every column of the existing row identified by
                        // idPodmiotu. The password is encoded again from txtHaslo.Text each time,
                        // just as on insert.
                        case eAction.Edit:
                            // In the SET clause each column is paired with its own value, so the
                            // order of the assignments does not matter here, unlike the INSERT.
                            // The WHERE clause limits the change to the row whose Id equals
                            // idPodmiotu.
                            var queryUpdate = "UPDATE "+ t.ena.Podmioty +" SET "
                                              + t.pd.Symbol + " = " + kU.s(txtSymbol.Text) + ", "
                                              + t.pd.Aktywny + " = " + kU.b(checkAktywny.Checked) + ", "
                                              + t.pd.IdSubiekta + " = " + (lookSubiekt.EditValue ?? 0) + ", "
                                              + t.pd.PowiazanieSubiektR + " = " + kU.b(checkPowFK.Checked) + ", "
                                              + t.pd.Server + " = " + kU.s(txtServer.Text) + ", "
                                              + t.pd.AutenProgram + " = " + kU.b(checkAutenty.Checked) + ", "
                                              + t.pd.Login + " = " + kU.s(txtLogin.Text) + ", "
                                              + t.pd.Haslo + " = " + kU.s(SzyfrHaslaU.ZaKoduj(txtHaslo.Text)) + ", "
                                              + t.pd.Baza + " = " + kU.s(lookBaza.Text) + ", "
                                              + t.pd.Nazwa + " = " + kU.s(txtNazwa.Text) + ", "
                                              + t.pd.Ulica + " = " + kU.s(txtUlica.Text) + ", "
                                              + t.pd.NrDomu + " = " + kU.s(txtNrDomu.Text) + ", "
                                              + t.pd.NrLokalu + " = " + kU.s(txtNrLokalu.Text) + ", "
                                              + t.pd.KodPocztowy + " = " + kU.s(txtKodPt.Text) + ", "
                                              + t.pd.Miejscowosc + " = " + kU.s(txtMiejsc.Text) + ", "
                                              + t.pd.Poczta + " = " + kU.s(txtPoczta.Text) + ", "
                                              + t.pd.Regon + " = " + kU.s(txtRegon.Text) + ", "
                                              + t.pd.Nip + " = " + kU.s(txtNip.Text) + ", "
                                              + t.pd.NazwaZus + " = " + kU.s(txtNazwaZus.Text) + ", "
                                              + t.pd.TelKontakt + " = " + kU.s(txtTelKom1.Text) + ", "
                                              + t.pd.TelKontakt1 + " = " + kU.s(txtTelKom2.Text) + ", "
                                              + t.pd.UsVatR + " = " + (lookUsVat.EditValue is DBNull ? "null" : kU.s(lookUsVat.EditValue) ?? "null") + ", " 
                                              + t.pd.UsCitR + " = " + (lookUsCit.EditValue is DBNull ? "null" : kU.s(lookUsCit.EditValue) ?? "null") + ", " 
                                              + t.pd.UsPitR + " = " + (lookUsPit.EditValue is DBNull ? "null" : kU.s(lookUsPit.EditValue) ?? "null") + ", "                                               
                                              + t.pd.EmailPrace + " = " + kU.s(txtEmail1.Text) + ", "
                                              + t.pd.AdresWww + " = " + kU.s(txtEmail2.Text) + ", "
                                              + t.pd.TypKsiegowosci + " = " + comboTypKsiegowosci.SelectedIndex + ", "
                                              + t.pd.OsobaFizyczna + " = " + kU.b(checkOsobaFiz.Checked) + ", "
                                              + t.pd.Pit4 + " = " + kU.b(checkPit4.Checked) + ", "
                                              + t.pd.RadcaPrawny + " = " + kU.b(checkPit8ar.Checked) + ", "
                                              + t.pd.KwotaOslugiMies + " = " + kU.m(calcKwotaOslugi.Value) + ", "
                                              + t.pd.DekretR + " = " + kU.m(calcDekret.Value) + ", "
                                              + t.pd.KpirR + " = " + kU.m(calcKpir.Value) + ", "
                                              + t.pd.RachunekR + " = " + kU.m(calcRachunek.Value) + ", "
                                              + t.pd.VatSprzedazyR + " = " + kU.m(calcVatSprzedarzy.Value) + ", "
                                              + t.pd.VatZakupuR + " = " + kU.m(calcVatZakupu.Value) + ", "
                                              + t.pd.WyplataR + " = " + kU.m(calcWyplata.Value) + ", "
                                              + t.pd.RachUbPelneR + " = " + kU.m(calcRachUbPelne.Value) + ", "
                                              + t.pd.RachUbZdrowotneR + " = " + kU.m(calcRachUbZdr.Value) + ", "
                                              + t.pd.UmowyCpR + " = " + kU.m(calcUmCp.Value) + ", "
                                              + t.pd.UmowyOPrace + " = " + kU.m(calcUmPrace.Value) + ", "
                                              + t.pd.AkceptacjaDekretu + " = " + kU.b(checkDekret.Checked) + ", "
                                              + t.pd.AkceptacjaKpir + " = " + kU.b(checkKpir.Checked) + ", "
                                              + t.pd.AkceptacjaRachunek + " = " + kU.b(checkRachunek.Checked) + ", "
                                              + t.pd.AkceptacjaVatSprzedazy + " = " + kU.b(checkVatSprzedarzy.Checked) + ", "
                                              + t.pd.AkceptacjaVatZakupu + " = " + kU.b(checkVatZakupu.Checked) + ", "
                                              + t.pd.AkceptacjaWyplaty + " = " + kU.b(checkWyplata.Checked) + ", "
                                              + t.pd.AkceptacjaRachUbPelne + " = " + kU.b(checkRachUbPelne.Checked) + ", "
                                              + t.pd.AkceptacjaRachUbZdrowotna + " = " + kU.b(checkRachUbZdr.Checked) + ", "
                                              + t.pd.AkceptacjaUmowyCp + " = " + kU.b(checkUmCp.Checked) + ", "
                                              + t.pd.AkceptacjaUmowyOPrace + " = " + kU.b(checkUmPrace.Checked) + ", "
                                              + t.pd.IleWyslacDekret + " = " + spinDekret.Value + ", "
                                              + t.pd.IleWyslacKpir + " = " + spinKpir.Value + ", "
                                              + t.pd.IleWyslacRachunek + " = " + spinRachunek.Value + ", "
                                              + t.pd.IleWyslacVatSprzedazy + " = " + spinVatSprzedarzy.Value + ", "
                                              + t.pd.IleWyslacVatZakupu + " = " + spinVatZakupu.Value + ", "
                                              + t.pd.IleWyslacWyplata + " = " + spinWyplata.Value + ", "
                                              + t.pd.IleWyslacRachUbPelne + " = " + spinRachUbPelne.Value + ", "
                                              + t.pd.IleWyslacRachUbZdrowotna + " = " + spinRachUbZdr.Value + ", "
                                              + t.pd.IleWyslacUmowyCp + " = " + spinUmCp.Value + ", "
                                              + t.pd.IleWyslacUmowyOPrace + " = " + spinUmPrace.Value + ", "
                                              + t.pd.Vat + " = " + kU.b(checkVat.Checked) + ", "
                                              + t.pd.RodzajVat + " = " + (comboTypVat.SelectedIndex + 1) + ", "
                                              + t.pd.Cit + " = " + kU.b(checkCit2.Checked) + ", "
                                              + t.pd.OkresRozliczenia + " = " + comboOkresRozlCit.SelectedIndex + ", "
                                              + t.pd.DlaBiura_LP + " = " + kU.b(checkDlp.Checked) + ", "
                                              + t.pd.DlaBiura_LPK + " = " + kU.b(checkDlpk.Checked) + ", "
                                              + t.pd.DlaBiura_ZUS + " = " + kU.b(checkDzus.Checked) + ", "
                                              + t.pd.DlaBiura_RMUA + " = " + kU.b(checkDrmua.Checked) + ", "
                                              + t.pd.DlaBiura_PIT4 + " = " + kU.b(checkDpit4.Checked) + ", "
                                              + t.pd.DlaBiura_CIT + " = " + kU.b(checkDcit.Checked) + ", "
                                              + t.pd.DlaBiura_PIT8AR + " = " + kU.b(checkDpit8ar.Checked) + ", "
                                              + t.pd.DlaBiura_PIT4R + " = " + kU.b(checkDpit4r.Checked) + ", "
                                              + t.pd.DlaBiura_Vat + " = " + kU.b(checkDvat.Checked) + ", "
                                              + t.pd.DlaBiura_VatUe + " = " + kU.b(checkDvatUe.Checked) + ", "                                               
                                              + t.pd.RachBankZus + " = " + kU.s(txtRachBankZUS.Text) + ", "
                                              + t.pd.RachBankUs + " = " + kU.s(txtRachBankUS.Text) + " WHERE "
                                              + t.pd.Id + " = " + idPodmiotu;
                            // The update passes idPodmiotu to MsSql.ExeCom as well as embedding it
                            // in the WHERE clause, and the boolean result feeds the close decision
                            // in the same way as the insert.
                            res = MsSql.ExeCom(queryUpdate, t.ena.Podmioty, eOperacje.Update, idPodmiotu);
                            break;
                    }

                    // A failed write keeps the form open with the entered values intact. None of
                    // the dependent saves below run in that case.
                    e.Cancel = !res;
                    // All further steps depend on a Podmioty row that was written successfully.
                    if (res)
                    {
                        // After an insert or a duplicate, idPodmiotu must point at the new row
                        // before any dependent data is saved. An edit already has the correct id.
                        if (akcja == eAction.Add || akcja == eAction.Duplicate)
                        {
                            // The new row is found by matching Symbol, Nazwa and Nip exactly as
                            // they were just inserted. If several rows share all three values, MAX
                            // returns the largest matching Id.
                            var querySelectMax = "SELECT MAX(" + t.pd.Id + ") FROM " + t.ena.Podmioty
                                                 + " WHERE " + t.pd.Symbol + " = " + kU.s(txtSymbol.Text)
                                                 + " AND " + t.pd.Nazwa + " = " + kU.s(txtNazwa.Text)
                                                 + " AND " + t.pd.Nip + " = " + kU.s(txtNip.Text);
                            // From here on, idPodmiotu refers to the saved row. The ProOpie links,
                            // the grid saves and the partner import below all use it.
                            idPodmiotu = MsSqlU.ExeComToInt(querySelectMax);
                        }

                        // The ProOpie links are synchronised only when glo.IdZalogowany equals 1.
                        // For any other value the existing links are left as they are.
                        if (glo.IdZalogowany == 1)
                        {
                            // Every run of digits in the EditValue text is taken as an id and
                            // prefixed with ", ". For example, "3, 7" becomes ", 3, 7". A value
                            // with no digits gives an empty string.
                            var listaOpiekunow = string.Concat(Regex.Matches(Convert.ToString(checkedcomboOpiekuni.EditValue), @"[0-9]{1,}")
                                                                    .Cast<Match>()
                                                                    .Select(m => ", " + m.Value));
                            // The leading 0 keeps the NOT IN list valid when nothing is ticked:
                            // "NOT IN (0)" removes every link of this row. With ", 3, 7" the
                            // clause becomes "NOT IN (0, 3, 7)", so only links to ids outside the
                            // selection are deleted.
                            var queryUstaw = "DELETE FROM " + t.ena.ProOpie + " WHERE " + t.prpd.IdPodmiot + " = " + idPodmiotu +
                                             " AND " + t.prpd.IdProwadzacego + " NOT IN (0" + listaOpiekunow + ")";
                            // The delete runs before the inserts. Deselected ids are removed
                            // first, and the loop then only adds links that are missing.
                            MsSqlU.ExeCom(queryUstaw);

                            // The same digit-run extraction is repeated here, so each Match
                            // corresponds to one id from the list used in the delete above.
                            var check = Regex.Matches(checkedcomboOpiekuni.EditValue.ToString(), @"[0-9]{1,}");
                            // One statement is sent per selected id. After the loop, the links of
                            // this row exactly match the ids found in EditValue.
                            foreach (Match s in check)
                            {
                                // IF NOT EXISTS turns each insert into a no-op when the link is
                                // already present. For example, with 3 already linked and 7 new,
                                // only the row for 7 is added, and running the save again creates
                                // no duplicates.
                                queryUstaw = "IF NOT EXISTS (SELECT " + t.prpd.Id + " FROM " + t.ena.ProOpie +
                                             " WHERE " + t.prpd.IdPodmiot + " = " + idPodmiotu + 
                                             " AND " + t.prpd.IdProwadzacego + " = " + s.Value + ")" +
                                            " INSERT INTO " + t.ena.ProOpie + "( " + t.prpd.IdPodmiot + ", " + t.prpd.IdProwadzacego + ")" +
                                            " VALUES (" + idPodmiotu + ", " + s.Value + ")";
                                // The return value of each link statement is not checked. A
                                // failure here does not reopen the form, because e.Cancel has
                                // already been decided by the main write.
                                MsSqlU.ExeCom(queryUstaw);
                            }
                        }

                        // These four saves run in sequence only after the main write succeeded
                        // and, for new rows, after idPodmiotu was refreshed. Their results do not
                        // change e.Cancel.
                        ZapiszKarteInfo();
                        ZapiszProcesy();
                        ZapiszOkresyZawieszenia();
                        ZapiszPelnomocnictwa();                        

                        // The partner import is tried only when checkPowFK is ticked, which is the
                        // same flag written to the PowiazanieSubiektR column above.
                        if (checkPowFK.Checked)
                        {
                            // Errors in the check or the import are caught here, so they cannot
                            // cancel the close. The Podmioty row and the data saved above stay
                            // saved.
                            try
                            {
                                // Looks for WspPodmioty rows already linked to this idPodmiotu, to
                                // decide whether an import is needed.
                                string querySprawdz = "SELECT " + t.ws.Id + " FROM " + t.ena.WspPodmioty + " WHERE " + t.ws.IdPodmiot +
                                                  " = " + idPodmiotu;
                                var dt = new DataTable();
                                MsSqlU.ExeComToDataTable(querySprawdz, dt);
                                // The import runs only when the row has no linked WspPodmioty rows
                                // yet. Saving an existing row again with the box still ticked does
                                // not repeat it.
                                if (dt.Rows.Count < 1)
                                {
                                    // Called with the id of the row just saved and true, only in
                                    // the case where no linked rows were found.
                                    DaneFromFK.WspolnikiFromInsert(idPodmiotu, true);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Only the exception message is shown to the user, and closing
                                // continues normally because e.Cancel is not touched here.
                                MsgU.ErrorStandart(ex.Message);
                            }
                        }
                    }

                }
            }
        }
    }
}
