/*
 * Edits one row of the WspolnicyRozliczenia table for an entity (type 0) or a partner (type 1)
 * over one period, in add, edit or duplicate mode. The period combo and year spinner are passed
 * with the two hidden date editors to Czas.SetOkres. In add and duplicate mode, each date change
 * and each change of the chosen entity prefills amounts from an earlier row, and then partner
 * values linked to the entity are shown. Changing the type rebuilds the lookup list with a
 * placeholder row at index 0, and the chosen list row decides which amount editors are read-only.
 * Load reads the stored row in edit and duplicate mode. Closing with OK checks that no other row
 * covers the same entity, type and period, then writes an INSERT or UPDATE, and keeps the form
 * open when the write fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Pelmeto.Utils;
using ws = Pelmeto.t.ws;
using pd = Pelmeto.t.pd;
using us = Pelmeto.t.us; 
using wr = Pelmeto.t.wr;
using wz = Pelmeto.t.wz;
using System.Data.SqlClient;
using Microsoft.Win32;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using QpbrUtils;

namespace Pelmeto
{
    public partial class FrmAddWartosc : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode of the form; stays Dodaj unless the two-argument constructor sets it. It picks the
        /// title, whether a row is loaded, which SQL statement is written on save and whether
        /// earlier-period amounts are prefilled.
        /// </summary>
        private eAction akcja = eAction.Dodaj;
        /// <summary>
        /// Id of the row being edited or duplicated; 0 in add mode. Used as the WHERE key on load
        /// and update, as the source id passed to the copy, and as the row the duplicate check
        /// skips on edit.
        /// </summary>
        private int idWartosci = 0;

        public FrmAddWartosc()
        {
            InitializeComponent();

            // The designer leaves FindButton null. It is pointed at the glyph button here, before
            // the type is set, because comboTyp_SelectedIndexChanged attaches the search form only
            // when FindButton is not null.
            lookPodmiot.FindButton = lookPodmiot.Properties.Buttons[0];
            // Selecting index 0 raises comboTyp_SelectedIndexChanged, which builds the entity list
            // from the date editors as they are now, before any period is chosen below.
            comboTyp.SelectedIndex = 0;
            comboTerminZUS.SelectedIndex = 0;

            // Adds every eOkresRozlCombo value from Styczen through RokKalendarzowy in enum order.
            // Each item's value is the enum cast to int, which comboOkres_SelectedIndexChanged
            // casts back; image index -1 means the item has no image.
            for (eOkresRozlCombo ok = eOkresRozlCombo.Styczen; ok <= eOkresRozlCombo.RokKalendarzowy; ok++) comboOkres.Properties.Items.Add(new ImageComboBoxItem(en.Get(ok), (int)ok, -1));

            DateTime dn = DateTime.Now;
            // The starting period comes from Czas.GetOkres with the current moment as both bounds.
            // This assignment and the year below each raise comboOkres_SelectedIndexChanged.
            comboOkres.EditValue = (int)Czas.GetOkres(dn, dn);
            spinRok.EditValue = dn.Year;
        }
       
        /// <summary>
        /// Used for edit and duplicate. The parameterless constructor runs first, so every handler
        /// it triggered still saw akcja Dodaj and idWartosci 0.
        /// </summary>
        public FrmAddWartosc(eAction Akcja, int Id) : this()
        {
            akcja = Akcja;
            idWartosci = Id;
        }

        #region - Funkcje
        private void UstawienieRegulSprawdzania()
        {
            // Built in Load, after akcja is final. Only on edit is the row's own id passed for
            // exclusion. Add and duplicate pass 0, so no stored row with a nonzero id is excluded.
            VrOgraniczenie validationRuleNotValidChars = new VrOgraniczenie((akcja == eAction.Edytuj ? idWartosci : 0), dateOkresOd, dateOkresDo, comboTyp, lookPodmiot);
            // The rule is attached to the lookup only. Validator.Validate in FormClosing therefore
            // checks the chosen entity or partner together with the type and dates it reads from
            // the other editors.
            Validator.SetValidationRule(lookPodmiot, validationRuleNotValidChars);
        }
        /// <summary>
        /// On edit, the row's own entity or partner stays on the lookup list even when it is no
        /// longer active or current, or is suspended in the list's period. Gives " OR id IN (the
        /// row's id)" when the row is of type typ, and nothing otherwise.
        /// </summary>
        private string WpisEdytowany(string kolumnaId, int typ)
        {
            // The clause starts with OR and is appended after the AND chain of the list query. By
            // SQL precedence, the edited row's id therefore passes even when every earlier
            // condition fails. Example: editing row 7 of type 1 appends an OR that matches the id
            // stored in row 7 when that row's type is 1.
            return akcja != eAction.Edytuj ? "" : " OR " + kolumnaId + " IN (SELECT " + wr.IdPodmOrazCit2 + " FROM " + t.ena.WspolnicyRozliczenia
                + " WHERE " + wr.Id + " = " + idWartosci + " AND " + wr.PzTypPodatnika + " = " + typ + ")";
        }
        /// <summary>
        /// Validation rule that holds references to the form's editors and reads their values when
        /// Validate runs, not when the rule is built. It always checks the current selection and
        /// period.
        /// </summary>
        public class VrOgraniczenie : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            int idRekordu = 0;
            DevExpress.XtraEditors.DateEdit okresOd = null;
            DevExpress.XtraEditors.DateEdit okresDo = null;
            DevExpress.XtraEditors.ComboBoxEdit comboTyp = null;
            DevExpress.XtraEditors.LookUpEdit lookPodmioty = null;          

            public VrOgraniczenie(int IdRekordu, DevExpress.XtraEditors.DateEdit OkresOd, DevExpress.XtraEditors.DateEdit OkresDo, DevExpress.XtraEditors.ComboBoxEdit ComboTyp, DevExpress.XtraEditors.LookUpEdit TablePodmioty)
            {
                this.idRekordu = IdRekordu;
                this.okresOd = OkresOd;
                this.okresDo = OkresDo;
                this.comboTyp = ComboTyp;
                this.lookPodmioty = TablePodmioty;
            }

            /// <summary>
            /// Valid only when a real list row is chosen and no other row has the same entity or
            /// partner id, the same type index and exactly the same start and end dates.
            /// </summary>
            public override bool Validate(Control control, object value)
            {
                // ItemIndex 0 is the placeholder row that comboTyp_SelectedIndexChanged puts
                // first, and -1 means nothing is chosen, so both fail with the second message.
                if ((control as DevExpress.XtraEditors.LookUpEdit).ItemIndex > 0) 
                {
                    // ErrorText is set before the query, so the message matches the branch that
                    // returns false.
                    base.ErrorText = "Już istnieje wpis dla danego okresu";
                    string sql = "SELECT " + wr.Id
                       + " FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + wr.IdPodmOrazCit2 + " = " + lookPodmioty.EditValue + " AND (" + wr.PzTypPodatnika + " = " + this.comboTyp.SelectedIndex
                       + ") AND (" + wr.Okres_od + " = " + kU.d(this.okresOd.DateTime)
                       + ") AND (" + wr.Okres_do + " = " + kU.d(okresDo.DateTime)
                       + ") AND " + wr.Id + " <> " + idRekordu;
                    DataTable dt = sql.ExeComToDataTable();
                    // Any matching row means the period is taken, for example a second entry for
                    // the same partner and month when adding.
                    return (dt.Rows.Count ==0 );
                }
                else 
                {
                    base.ErrorText = "Nie wybrano podmiotu";
                    return false;
                }
            }
        }

        #endregion

        #region - IU

        private void FrmAddWartosc_Load(object sender, EventArgs e)
        {
            // Runs before the title and fields are filled and before the user can press OK, so the
            // rule exists whenever FormClosing validates.
            UstawienieRegulSprawdzania();
  
            Text = t.Get(t.ena.WspolnicyRozliczenia) + " - ";
            switch (akcja)
            {
                case eAction.Dodaj:
                    {
                        Text = Text + "Dodaj";
                        this.Icon = global::Pelmeto.Properties.Resources.dodaj;
                        break;
                    }
                case eAction.Edytuj:
                // Duplicate loads the source row the same way as edit. It keeps akcja Powiel, so
                // saving inserts a new row, and the list is not rebuilt with the source row forced
                // in.
                case eAction.Powiel:
                    {
                        if (akcja == eAction.Edytuj)
                        {
                            Text = Text + "Edytuj";
                            this.Icon = global::Pelmeto.Properties.Resources.edytuj;
                        }
                        else
                        {
                            Text = Text + "Powiel";
                            this.Icon = global::Pelmeto.Properties.Resources.powiel;
                        }

                        string sql = "SELECT * FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + wr.Id + " = " + this.idWartosci;
                        // Reads every column of the source row. The int casts below expect the
                        // type, ZUS due-date and declaration number columns to hold integers.
                        DataRow dr = sql.ExeComToDataRow();

                        // The type is set before the entity because changing the type rebuilds the
                        // lookup list and resets the selection to 0. On edit the list is built once
                        // more, now that the row is known, so that it holds the row's own entity
                        // or partner.
                        comboTyp.SelectedIndex = (int)dr[wr.PzTypPodatnika.ToString()];
                        if (akcja == eAction.Edytuj) comboTyp_SelectedIndexChanged(comboTyp, EventArgs.Empty);
                        // Setting the value raises comboPodmiot_SelectedIndexChanged. It sets the
                        // read-only states from the chosen row's flags and, in duplicate mode,
                        // prefills from the earlier period; the stored amounts assigned further
                        // down replace that prefill.
                        lookPodmiot.EditValue = dr[wr.IdPodmOrazCit2.ToString()];

                        // The year is set before the period so that the period's change handler
                        // works with the row's year. Both assignments reach Czas.SetOkres, and
                        // they do so before the amounts are copied below.
                        spinRok.EditValue = ((DateTime)dr[wr.Okres_od.ToString()]).Year;
                        comboOkres.EditValue = (int)Czas.GetOkres((DateTime)dr[wr.Okres_od.ToString()], (DateTime)dr[wr.Okres_do.ToString()]);

                        // Each amount falls back to 0 when the column is not a decimal, which
                        // covers DBNull. An empty column shows as 0 and is written back from that
                        // 0 on save.
                        txtPitz.Value = ((dr[wr.KwotaPit.ToString()]) is decimal ? (decimal)dr[wr.KwotaPit.ToString()] : 0);
                        txtPitw.Value = ((dr[wr.KwotaPitDoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaPitDoZaplaty.ToString()] : 0);
                        txtPit4z.Value = ((dr[wr.KwotaPit4.ToString()]) is decimal ? (decimal)dr[wr.KwotaPit4.ToString()] : 0);
                        txtPit4w.Value = ((dr[wr.KwotaPit4DoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaPit4DoZaplaty.ToString()] : 0);
                        txtCit2w.Value = ((dr[wr.KwotaCit2.ToString()]) is decimal ? (decimal)dr[wr.KwotaCit2.ToString()] : 0);
                        txtCit2z.Value = ((dr[wr.KwotaCit2DoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaCit2DoZaplaty.ToString()] : 0);
                        txtPit8arw.Value = ((dr[wr.KwotaPit8Ar.ToString()]) is decimal ? (decimal)dr[wr.KwotaPit8Ar.ToString()] : 0);

                        txtVatz.Value = ((dr[wr.KwotaVat.ToString()]) is decimal ? (decimal)dr[wr.KwotaVat.ToString()] : 0);
                        txtVatw.Value = ((dr[wr.KwotaVatDoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaVatDoZaplaty.ToString()] : 0);

                        txtZus51.Value = ((dr[wr.KwotaZus.ToString()]) is decimal ? (decimal)dr[wr.KwotaZus.ToString()] : 0);
                        txtZus52.Value = ((dr[wr.KwotaZus52.ToString()]) is decimal ? (decimal)dr[wr.KwotaZus52.ToString()] : 0);
                        txtZus53.Value = ((dr[wr.KwotaZus53.ToString()]) is decimal ? (decimal)dr[wr.KwotaZus53.ToString()] : 0);
                        txtZus54.Value = ((dr[wr.KwotaZus54.ToString()]) is decimal ? (decimal)dr[wr.KwotaZus54.ToString()] : 0);
                        // The two total editors are disabled in the designer. Only loading a row
                        // or fetching ZUS data sets them.
                        txtZusR.Value = ((dr[wr.KwotaZusR.ToString()]) is decimal ? (decimal)dr[wr.KwotaZusR.ToString()] : 0);

                        txtZus51d.Value = ((dr[wr.KwotaZusDoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaZusDoZaplaty.ToString()] : 0);
                        txtZus52d.Value = ((dr[wr.KwotaZus52DoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaZus52DoZaplaty.ToString()] : 0);
                        txtZus53d.Value = ((dr[wr.KwotaZus53DoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaZus53DoZaplaty.ToString()] : 0);
                        txtZus54d.Value = ((dr[wr.KwotaZus54DoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaZus54DoZaplaty.ToString()] : 0);
                        txtZusRd.Value = ((dr[wr.KwotaZusRDoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaZusRDoZaplaty.ToString()] : 0);

                        txtDo180.Value = ((dr[wr.Vat180DniKwota.ToString()]) is decimal ? (decimal)dr[wr.Vat180DniKwota.ToString()] : 0);
                        txtDo60.Value = ((dr[wr.Vat60DniKwota.ToString()]) is decimal ? (decimal)dr[wr.Vat60DniKwota.ToString()] : 0);
                        txtDo25.Value = ((dr[wr.Vat25DniKwota.ToString()]) is decimal ? (decimal)dr[wr.Vat25DniKwota.ToString()] : 0);
                        txtDoZwr.Value = ((dr[wr.VatNaKonto.ToString()]) is decimal ? (decimal)dr[wr.VatNaKonto.ToString()] : 0);
                        txtDoPrzen.Value = ((dr[wr.KwotaVatDoPrzeniesienia.ToString()]) is decimal ? (decimal)dr[wr.KwotaVatDoPrzeniesienia.ToString()] : 0);
                        // The stored value is used directly as the combo index, so it must lie
                        // within the six designer items, 0 to 5.
                        comboTerminZUS.SelectedIndex = (int)dr[wr.TerminPlatnosciZus.ToString()];
                        spinZusNrDekl.Value = (int)dr[wr.NrDeklZus.ToString()];
                        break;
                    }
            }
        }
 
        private void FrmAddWartosc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK runs the validation and the write. Cancel or the close box closes without
            // saving.
            if (this.DialogResult == DialogResult.OK)
            {
                // A failed rule keeps the form open with the lookup's error shown.
                if (!Validator.Validate())
                {
                    e.Cancel = true;
                    return;
                }

                string sql = ""; 
                switch (akcja)
                {
                    case eAction.Powiel:
                    case eAction.Dodaj:
                        {
                            // Columns and values are built from the same branch on the type index,
                            // so the two lists stay in step. A partner (1) writes the PIT amounts
                            // and PzTypPit from the list row's ws.PzTyp. An entity (0) writes
                            // PIT-4, PIT-8AR, CIT-2 and VAT amounts and CitPit4 from the list
                            // row's pd.PdRodzVat. The ZUS amounts, due-date index and declaration
                            // number are written for both, and DeklZlozona is always 1. A new
                            // column must go at the same position in both lists.
                            sql = "INSERT INTO " + t.ena.WspolnicyRozliczenia + "(" + wr.IdPodmOrazCit2 + ", " + wr.PzTypPodatnika + ", " + wr.Okres_od + ", " + wr.Okres_do + ", " + wr.DeklZlozona
                                + (this.comboTyp.SelectedIndex == 1 ? ", " + wr.KwotaPit + ", " + wr.KwotaPitDoZaplaty + ", " + wr.PzTypPit
                                                                    : ", " + wr.KwotaPit4 + ", " + wr.KwotaPit4DoZaplaty + ", " + wr.KwotaPit8Ar + ", " + wr.KwotaCit2 + ", " + wr.KwotaCit2DoZaplaty + ", " + wr.CitPit4.ToString() + ", " + wr.KwotaVat + ", " + wr.KwotaVatDoZaplaty + ", " + wr.Vat180DniKwota + ", " + wr.Vat25DniKwota + ", " + wr.Vat60DniKwota + ", " + wr.KwotaVatDoPrzeniesienia + ", " + wr.VatNaKonto)                                                                    
                                + ", " + wr.KwotaZus + ", " + wr.KwotaZus52 + ", " + wr.KwotaZus53 + ", " + wr.KwotaZus54 + ", " + wr.KwotaZusDoZaplaty + ", " + wr.KwotaZus52DoZaplaty + ", " + wr.KwotaZus53DoZaplaty + ", " + wr.KwotaZus54DoZaplaty + ", " + wr.KwotaZusR + ", " + wr.KwotaZusRDoZaplaty + ", " + wr.TerminPlatnosciZus + ", " + wr.NrDeklZus.ToString() +")"
                                + " VALUES("
                                + lookPodmiot.EditValue + ", " + this.comboTyp.SelectedIndex + ", " + kU.d(this.dateOkresOd.DateTime) + ", " + kU.d(this.dateOkresDo.DateTime) + ", " + "1"
                                + (this.comboTyp.SelectedIndex == 1 ? ", " + kU.m(this.txtPitz.Value) + ", " + kU.m(this.txtPitw.Value) + ", " + (this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[ws.PzTyp.ToString()].ToString()
                                                                    : ", " + kU.m(this.txtPit4z.Value) + ", " + kU.m(this.txtPit4w.Value) + ", " + kU.m(this.txtPit8arw.Value) + ", " + kU.m(this.txtCit2w.Value) + ", " + kU.m(this.txtCit2z.Value) + ", " + (this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.PdRodzVat.ToString()].ToString() + ", " + kU.m(this.txtVatz.Value) + ", " + kU.m(this.txtVatw.Value) + ", " + kU.m(txtDo180.Value) + ", " + kU.m(txtDo25.Value) + ", " + kU.m(txtDo60.Value) + ", " + kU.m(txtDoPrzen.Value) + ", " + kU.m(txtDoZwr.Value) )
                                + ", " + kU.m(this.txtZus51.Value) + ", " + kU.m(this.txtZus52.Value) + ", " + kU.m(this.txtZus53.Value) + ", " + kU.m(this.txtZus54.Value) + ", " + kU.m(this.txtZus51d.Value) + ", " + kU.m(this.txtZus52d.Value) + ", " + kU.m(this.txtZus53d.Value) + ", " + kU.m(this.txtZus54d.Value) + ", " + kU.m(this.txtZusR.Value) + ", " + kU.m(this.txtZusRd.Value) + ", " + this.comboTerminZUS.SelectedIndex + ", " + spinZusNrDekl.Value + ")";
                            // Add logs an INSERT and duplicate a COPY carrying the source id. When
                            // ExeCom returns false, the close is cancelled so the user can try
                            // again.
                            if (akcja == eAction.Dodaj)
                                e.Cancel = !MsSql.ExeCom(sql, t.ena.WspolnicyRozliczenia, eOperacje.INSERT); 
                            else
                                e.Cancel = !MsSql.ExeCom(sql, t.ena.WspolnicyRozliczenia, eOperacje.COPY, 0, this.idWartosci); 
                            break;
                        }
                    case eAction.Edytuj:
                        {
                            // Mirrors the insert branch by type. The other type's columns are not
                            // in the SET list, so their stored values stay as they were.
                            sql = "UPDATE " + t.ena.WspolnicyRozliczenia + " SET "
                                 + wr.IdPodmOrazCit2 + " = " + lookPodmiot.EditValue + ", "
                                 + wr.PzTypPodatnika + " = " + this.comboTyp.SelectedIndex + ", "
                                 + wr.Okres_od + " = " + kU.d(this.dateOkresOd.DateTime) + ", "
                                 + wr.Okres_do + " = " + kU.d(this.dateOkresDo.DateTime) + ", "
                                 + wr.DeklZlozona + " = " + "1"
                                + (this.comboTyp.SelectedIndex == 1 ? ", " + wr.KwotaPit + " = " + kU.m(this.txtPitz.Value) + ", " + wr.KwotaPitDoZaplaty + " = " + kU.m(this.txtPitw.Value) + ", " + wr.PzTypPit + " = " + (this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[ws.PzTyp.ToString()].ToString()
                                                                    : ", " + wr.CitPit4 + " = " + (this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.PdRodzVat.ToString()].ToString()
                                                                    +", " + wr.KwotaPit4 + " = " + kU.m(this.txtPit4z.Value) + ", " + wr.KwotaPit4DoZaplaty + " = " + kU.m(this.txtPit4w.Value) + ", " + wr.KwotaPit8Ar + " = " + kU.m(this.txtPit8arw.Value) + ", " + wr.KwotaCit2 + " = " + kU.m(this.txtCit2w.Value) + ", " + wr.KwotaCit2DoZaplaty + " = " + kU.m(this.txtCit2z.Value) +  ", " + wr.KwotaVat + " = " + kU.m(this.txtVatz.Value) + ", " + wr.KwotaVatDoZaplaty + " = " + kU.m(this.txtVatw.Value) + ", " + wr.Vat180DniKwota + " = " + kU.m(txtDo180.Value) + ", " + wr.Vat25DniKwota + " = " + kU.m(txtDo25.Value) + ", " + wr.Vat60DniKwota + " = " + kU.m(txtDo60.Value) +  ", " + wr.KwotaVatDoPrzeniesienia + " = " + kU.m(txtDoPrzen.Value) + ", " + wr.VatNaKonto + " = " + kU.m(txtDoZwr.Value) )
                                + ", " + wr.KwotaZus + " = " + kU.m(this.txtZus51.Value) + ", " + wr.KwotaZus52 + " = " + kU.m(this.txtZus52.Value) + ", " + wr.KwotaZus53 + " = " + kU.m(this.txtZus53.Value) + ", " + wr.KwotaZus54 + " = " + kU.m(this.txtZus54.Value) + ", " + wr.KwotaZusDoZaplaty + " = " + kU.m(this.txtZus51d.Value) + ", " + wr.KwotaZus52DoZaplaty + " = " + kU.m(this.txtZus52d.Value) + ", " + wr.KwotaZus53DoZaplaty + " = " + kU.m(this.txtZus53d.Value) + ", " + wr.KwotaZus54DoZaplaty + " = " + kU.m(this.txtZus54d.Value) + ", " + wr.KwotaZusR + " = " + kU.m(this.txtZusR.Value) + ", " + wr.KwotaZusRDoZaplaty + " = " + kU.m(this.txtZusRd.Value) + ", " + wr.TerminPlatnosciZus + " = " + this.comboTerminZUS.SelectedIndex + ", " + wr.NrDeklZus + " = " + spinZusNrDekl.Value 
 
                                +  " WHERE " + wr.Id + " = " + idWartosci;
                            // The row id is passed along with the statement, and a false result
                            // keeps the form open.
                            e.Cancel = !MsSql.ExeCom(sql, t.ena.WspolnicyRozliczenia, eOperacje.UPDATE, this.idWartosci); 
                            break;
                        }  
                }
            }
        }
        /// <summary>
        /// Rebuilds the lookup list for the chosen type and ends on the placeholder row, so any
        /// earlier choice is dropped.
        /// </summary>
        private void comboTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detaching the source and clearing the columns first keeps the old type's column
            // definitions from being bound to the new table.
            this.lookPodmiot.Properties.DataSource = null;
            this.lookPodmiot.Properties.Columns.Clear();

            if (comboTyp.SelectedIndex == 0)
            {
                // Lists entities with CzyPodLubSpk = 1 that pass the suspension condition for the
                // current dates. A user other than id 1 sees only the entities returned by the
                // user function with flag 0. WpisEdytowany appends its OR clause last.
                string sql = "SELECT " + pd.Id + " AS 'Id', " 
                    + pd.CzyPlatnikVat + ", " + pd.PdRodzVat + ", " + pd.CzyPlatnikPit4 + ", "
                    + pd.CzyPlatnikCit2 + ", "  + pd.UpowaznienieDoVat + ", "
                    + pd.PdNazwa + ", " + pd.CzyPlatnikZus
                    + " FROM " + t.ena.PodmiotDane + " WHERE "
                    + pd.CzyPodLubSpk + " = 1 AND "
                    + glo.WarunekOkresowZawieszeniaPd(pd.Id.ToString(), this.dateOkresOd.DateTime, this.dateOkresDo.DateTime)
                    + (glo.IdZalogowany == 1 ? "" : " AND " + pd.Id + " IN (SELECT * FROM " + eFunkcje.PodmZalogowanegoUzytkownika + "(" + glo.IdZalogowany + ", " + 0 + "))")
                    + WpisEdytowany(pd.Id.ToString(), 0)
                    + " ORDER BY " + pd.PdNazwa;

                DataTable dtl = sql.ExeComToDataTable();

                // Placeholder row with Id 0 and false flags. Later handlers cast these columns to
                // bool without a null check and treat ItemIndex 0 as no choice.
                DataRow nowyRow = dtl.NewRow();
                nowyRow["Id"] = 0;
                nowyRow[pd.CzyPlatnikVat.ToString()] = false;
                nowyRow[pd.PdRodzVat.ToString()] = 0;
                nowyRow[pd.CzyPlatnikPit4.ToString()] = false;
                nowyRow[pd.CzyPlatnikCit2.ToString()] = false;
                nowyRow[pd.UpowaznienieDoVat.ToString()] = false;
                nowyRow[pd.PdNazwa.ToString()] = Utils.ConstU.NieWybrCombo;
                nowyRow[pd.CzyPlatnikZus.ToString()] = false;

                dtl.Rows.InsertAt(nowyRow, 0);

                if (this.lookPodmiot.FindButton != null)
                {
                    // The entity search form gets false and the two period dates as parameters. It
                    // is stored in the find button's Tag, replacing the form set for the other
                    // type.
                    FrmWyborSzukanieOdswierz fws = new FrmWyborSzukanieOdswierz("Wyszukiwanie Podmiotu", Tab.PodmiotyToGrid);
                    fws.listaPar.Add(false);
                    fws.listaPar.Add(this.dateOkresOd.DateTime);
                    fws.listaPar.Add(this.dateOkresDo.DateTime);
                    this.lookPodmiot.FindButton.Tag = fws;
                }
                
                this.lookPodmiot.Properties.DataSource = dtl;
                this.lookPodmiot.Properties.DisplayMember = pd.PdNazwa.ToString();
                this.lookPodmiot.Properties.ValueMember = "Id";

                // Only the name column is shown. The flag columns stay in the data source for
                // comboPodmiot_SelectedIndexChanged and the save statements.
                this.lookPodmiot.Properties.Columns.Add(new LookUpColumnInfo(pd.PdNazwa.ToString(), "Nazwa", 0));
            }
            else
            {              
                // The partner display name is surname, first name and the owning entity's name in
                // brackets, e.g. "Nowak Jan (Firma)". The list shows only current partners whose
                // entity is not suspended in the period, and on edit the row's own partner.
                string sql = "SELECT " + ws.Id + " AS 'Id', "
                     + ws.PzPit + ", " + ws.PzTyp + ", " + ws.Nazwisko + " + ' ' + " + ws.Imie + " + ' (' + (SELECT " + pd.PdNazwa + " FROM " + t.ena.PodmiotDane + " WHERE " + ws.IdPodmAutor + " = " + pd.Id + ") + ')' AS WsNazwiskoImiePodmiot FROM " + t.ena.Wspolnicy + " WHERE "
                    + ws.Aktualny + " = 1 AND "
                    + glo.WarunekOkresowZawieszeniaPd(ws.IdPodmAutor.ToString(), this.dateOkresOd.DateTime, this.dateOkresDo.DateTime)
                    + (glo.IdZalogowany == 1 ? "" : " AND " + ws.Id + " IN (SELECT * FROM " + eFunkcje.PodmZalogowanegoUzytkownika + "(" + glo.IdZalogowany + ", " + 1 + "))")
                    + WpisEdytowany(ws.Id.ToString(), 1)
                    + " ORDER BY WsNazwiskoImiePodmiot";

                DataTable dtl = sql.ExeComToDataTable();

                // Placeholder for partners, holding only the columns read later: PzPit as false
                // and PzTyp as 0.
                DataRow nowyRow = dtl.NewRow();
                nowyRow["Id"] = 0;
                nowyRow[ws.PzPit.ToString()] = false;
                nowyRow[ws.PzTyp.ToString()] = 0;
                nowyRow["WsNazwiskoImiePodmiot"] = Utils.ConstU.NieWybrCombo;

                dtl.Rows.InsertAt(nowyRow, 0);

                if (this.lookPodmiot.FindButton != null)
                {
                    // Unlike the entity search, the partner search gets only the two dates.
                    FrmWyborSzukanieOdswierz fws = new FrmWyborSzukanieOdswierz("Wyszukiwanie Wspólnika", Tab.WspolnicyToGrid);

                    fws.listaPar.Add(this.dateOkresOd.DateTime);
                    fws.listaPar.Add(this.dateOkresDo.DateTime);
                    this.lookPodmiot.FindButton.Tag = fws;
                }
                this.lookPodmiot.Properties.DataSource = dtl;
                this.lookPodmiot.Properties.DisplayMember = "WsNazwiskoImiePodmiot";
                this.lookPodmiot.Properties.ValueMember = "Id";

                this.lookPodmiot.Properties.Columns.Add(new LookUpColumnInfo("WsNazwiskoImiePodmiot", "Nazwa", 0));
            }

            // Selects the placeholder. When this changes the value,
            // comboPodmiot_SelectedIndexChanged runs and locks the amount editors for the empty
            // choice.
            this.lookPodmiot.EditValue = 0;
        }
        /// <summary>
        /// Runs on each change of the lookup value. It shows the tax kind of the chosen row and
        /// unlocks only the amounts the row's flags allow. For partners it refreshes the fetch
        /// button, and then it runs the prefill and the partner check.
        /// </summary>
        private void comboPodmiot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTyp.SelectedIndex == 0)
            {              
                // Index 0 is the placeholder, so only a real entity unlocks anything. The casts
                // rely on the flag columns selected by the entity query.
                if (this.lookPodmiot.ItemIndex > 0)
                {
                    this.txtTypVat.Text = en.Get((eRodzVat)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.PdRodzVat.ToString()]);

                    // An editor is editable only when its flag is true; for example, an entity
                    // with CzyPlatnikVat false keeps txtVatw read-only. PIT-8AR follows
                    // UpowaznienieDoVat.
                    this.txtVatw.Properties.ReadOnly = !((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.CzyPlatnikVat.ToString()]);
                    this.txtPit4w.Properties.ReadOnly = !((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.CzyPlatnikPit4.ToString()]);
                    this.txtCit2w.Properties.ReadOnly = !((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.CzyPlatnikCit2.ToString()]);
                    this.txtPit8arw.Properties.ReadOnly = !((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.UpowaznienieDoVat.ToString()]);
                }
                else
                {
                    this.txtTypVat.EditValue = null;

                    this.txtVatw.Properties.ReadOnly = true;
                    this.txtPit4w.Properties.ReadOnly = true;
                    this.txtCit2w.Properties.ReadOnly = true;
                    this.txtPit8arw.Properties.ReadOnly = true;
                }

                // PIT fields are used only for partners, so they are cleared and locked for an
                // entity.
                this.txtTypPit.EditValue = null;

                this.txtPitw.Properties.ReadOnly = true;
            }
            else
            {
                this.txtTypVat.EditValue = null;

                if (this.lookPodmiot.ItemIndex > 0)
                {
                    this.txtTypPit.Text = en.Get((eRodzPit)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[ws.PzTyp.ToString()]);
                    this.txtPitw.Properties.ReadOnly = !((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[ws.PzPit.ToString()]);
                }
                else
                {
                    this.txtTypPit.EditValue = null;
                    this.txtPitw.Properties.ReadOnly = true;
                }

                // Entity-only fields are locked for a partner whatever its flags.
                this.txtVatw.Properties.ReadOnly = true;
                this.txtPit4w.Properties.ReadOnly = true;
                this.txtCit2w.Properties.ReadOnly = true;
                this.txtPit8arw.Properties.ReadOnly = true;
            }
            // The declared editors and the five VAT breakdown editors copy the lock of their
            // calculated editor, so these lines must run after both branches have set it.
            txtPitz.Properties.ReadOnly = txtPitw.Properties.ReadOnly;
            txtVatz.Properties.ReadOnly = txtVatw.Properties.ReadOnly;
            txtPit4z.Properties.ReadOnly = txtPit4w.Properties.ReadOnly;
            txtCit2z.Properties.ReadOnly = txtCit2w.Properties.ReadOnly;
            txtDo180.Properties.ReadOnly = txtVatw.Properties.ReadOnly;
            txtDo25.Properties.ReadOnly = txtVatw.Properties.ReadOnly;
            txtDo60.Properties.ReadOnly = txtVatw.Properties.ReadOnly;
            txtDoPrzen.Properties.ReadOnly = txtVatw.Properties.ReadOnly;
            txtDoZwr.Properties.ReadOnly = txtVatw.Properties.ReadOnly;

            if (comboTyp.SelectedIndex == 1)    //Przycisk powiaązany z anpisami w WartoscPotrzDlaTrybeaLatwego, które nie dotyczą podmiotów
            {
                // When any PotrzebneDlaTrybuLatwego row names this partner, the fetch button is
                // disabled. For entities the button keeps its last state.
                string sql = "SELECT " + wz.Id + " FROM " + t.ena.PotrzebneDlaTrybuLatwego + " WHERE " + wz.IdWspolnika + " = " + lookPodmiot.EditValue;
                DataTable dt = sql.ExeComToDataTable();
                if (dt.Rows.Count > 0) btnPobierzDane.Enabled = false;
                else
                    btnPobierzDane.Enabled = true;
            }
            // PokazPodatkiWspolnika runs last, so for an entity the partner's PIT values replace
            // anything set before.
            PobierPodatkowPoprz();
            PokazPodatkiWspolnika();
        }
        /// <summary>
        /// For an entity, reads the settings row with id 1. When PowiazWspolWplywyDoPod is set
        /// there and the entity has UpowaznienieDoVat, it looks for a partner of that entity with a
        /// type 1 row for exactly the same period and a profit share of 100.
        /// </summary>
        private void PokazPodatkiWspolnika()
        {
            // Clearing first removes warnings left from an earlier entity or period, also when the
            // method returns early.
            ErrorProvider.ClearErrors();

            // Partners and an empty selection are skipped. The placeholder at index 0 gets through
            // and then stops at the setting or at its false UpowaznienieDoVat.
            if (comboTyp.SelectedIndex != 0 || this.lookPodmiot.ItemIndex < 0) return;
            string sql = "SELECT * FROM " + t.ena.UstawieniaProgramu + " WHERE " + us.Id + " = 1";

            DataRow dr = sql.ExeComToDataRow();

            if ((bool)dr[us.PowiazWspolWplywyDoPod.ToString()])
            {
                if ((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.UpowaznienieDoVat.ToString()] == false) return;

                sql = "SELECT " + wr.Id + ", " + wr.KwotaPitDoZaplaty + ", " + wr.KwotaPit + ", " + wr.KwotaZus + ", " + wr.KwotaZus52 + ", " + wr.KwotaZus53 + ", " + wr.KwotaZus54 + ", " + wr.KwotaZusDoZaplaty + ", " + wr.KwotaZus52DoZaplaty + ", " + wr.KwotaZus53DoZaplaty + ", " + wr.KwotaZus54DoZaplaty + ", " + wr.PzTypPit
                     + " FROM " + t.ena.Wspolnicy + ", " + t.ena.WspolnicyRozliczenia 
                     + " WHERE " + ws.IdPodmAutor + " = " + lookPodmiot.EditValue + " AND " + wr.IdPodmOrazCit2 + " = " + ws.Id + " AND "
                      + wr.Okres_od + " = " + kU.d(dateOkresOd.DateTime) + " AND " + wr.Okres_do + " = " + kU.d(dateOkresDo.DateTime) + " AND " + wr.PzTypPodatnika + " = " + 1 + " AND " + ws.PzUdzialWZyskach + " = 100"; 
                // wspólnik musi mieć swój udział w zyskach, aby wzwiązku z posiadaniem przedsiębiorstwa sprecyzować udział podmiotu w przychodzie zakładu, stąd suma musi wynosić 100% 

                DataRow drWsp = sql.ExeComToDataRow();
                // Without a matching partner row, nothing on the form changes.
                if (drWsp != null)
                {
                    // Maps each partner ZUS column to the editor that gets the warning icon. The
                    // editors' own values are not touched.
                    Dictionary<wr, DevExpress.XtraEditors.CalcEdit> lista = new Dictionary<wr, DevExpress.XtraEditors.CalcEdit>();

                    lista.Add(wr.KwotaZus, txtZus51);
                    lista.Add(wr.KwotaZus52, txtZus52);
                    lista.Add(wr.KwotaZus53, txtZus53);
                    lista.Add(wr.KwotaZus54, txtZus54);

                    lista.Add(wr.KwotaZusDoZaplaty, txtZus51d);
                    lista.Add(wr.KwotaZus52DoZaplaty, txtZus52d);
                    lista.Add(wr.KwotaZus53DoZaplaty, txtZus53d);
                    lista.Add(wr.KwotaZus54DoZaplaty, txtZus54d);

                    foreach (var item in lista)
                    {
                        // The tooltip shows the partner's value in the current culture's currency
                        // format with two decimals; for example, 1234.5 shows as 1234.50 with the
                        // currency symbol. A non-decimal column shows as 0.
                        string tt = "Wartość u Wspólnika: " + (drWsp[item.Key.ToString()] is decimal ? (decimal)drWsp[item.Key.ToString()] : 0).ToString("C2");

                        ErrorProvider.SetError(item.Value, tt, ErrorType.Warning);
                    }

                    // Unlike the ZUS values, the partner's PIT amounts and PIT type are copied
                    // into the editors.
                    txtPitw.Value = (drWsp[wr.KwotaPitDoZaplaty.ToString()] is decimal ? (decimal)drWsp[wr.KwotaPitDoZaplaty.ToString()] : 0);
                    txtPitz.Value = (drWsp[wr.KwotaPit.ToString()] is decimal ? (decimal)drWsp[wr.KwotaPit.ToString()] : 0);

                    txtTypPit.Text = en.Get((eRodzPit)drWsp[wr.PzTypPit.ToString()]);
                }
            }
        }
        /// <summary>
        /// Only in add and duplicate mode, copies chosen amounts from the row of the same entity or
        /// partner and type for the period that CzasU.SetOkresMies derives from the current dates.
        /// Edit mode therefore never overwrites stored amounts here.
        /// </summary>
        private void PobierPodatkowPoprz()
        {
            if (akcja == eAction.Dodaj || akcja == eAction.Powiel)
            {
                DateTime d1 = this.dateOkresOd.DateTime;
                DateTime d2 = this.dateOkresDo.DateTime;
                
                CzasU.SetOkresMies(ref d1, ref d2,  d1, -1);

                string sql = "SELECT " + wr.KwotaCit2DoZaplaty + ", " + wr.KwotaPit4 + ", " + wr.KwotaVat + ", " + wr.KwotaPit
                     + " FROM " + t.ena.WspolnicyRozliczenia + " WHERE (" + wr.IdPodmOrazCit2 + " = " + this.lookPodmiot.EditValue + ") AND (" + wr.PzTypPodatnika + " = " + this.comboTyp.SelectedIndex + ") AND ("
                     + wr.Okres_od + " = " + kU.d(d1) + ") AND (" + wr.Okres_do + " = " + kU.d(d2) + ")";

                DataTable dt = sql.ExeComToDataTable();

                // Only the first matching row is used.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (this.comboTyp.SelectedIndex == 0)
                    {
                        // Each value is carried over only when the list row's flag allows it and
                        // is 0 otherwise. For example, an entity without CzyPlatnikCit2 gets
                        // txtCit2z 0 even when the earlier row holds an amount.
                        if ((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.CzyPlatnikCit2.ToString()])
                            this.txtCit2z.Value = ((dr[wr.KwotaCit2DoZaplaty.ToString()]) is decimal ? (decimal)dr[wr.KwotaCit2DoZaplaty.ToString()] : 0);
                        else
                            this.txtCit2z.Value = 0;

                        if ((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[pd.CzyPlatnikVat.ToString()])
                            this.txtVatz.Value = ((dr[wr.KwotaVat.ToString()]) is decimal ? (decimal)dr[wr.KwotaVat.ToString()] : 0);
                        else
                            this.txtVatz.Value = 0;
                    }
                    else
                    {
                        if ((bool)(this.lookPodmiot.GetSelectedDataRow() as DataRowView).Row[ws.PzPit.ToString()])
                            this.txtPitz.Value = ((dr[wr.KwotaPit.ToString()]) is decimal ? (decimal)dr[wr.KwotaPit.ToString()] : 0);
                        else
                            this.txtPitz.Value = 0;
                    }
                }
                else
                {
                    // With no earlier row, all three prefilled editors are set to 0, whatever the
                    // type.
                    this.txtCit2z.Value =0;
                    this.txtVatz.Value =0;
                    this.txtPitz.Value = 0;
                }
            }
        }
        
        private void btnPobierzDane_Click(object sender, EventArgs e)
        {

            // An EditValue below 1 means the placeholder is chosen. The int cast needs the lookup
            // to hold an int value.
            if ((int)lookPodmiot.EditValue < 1)
            {
                ("Nie wybrano podmiotu").UwagaStandart();
                return;
            }

            // Each fetch catches its own exceptions, so a failure in the first still lets the ZUS
            // values be fetched.
            PobierzDaneInsert();
            PobierzDanePlatnik();
        }  
        /// <summary>
        /// Copies the entries that DaneFromFK.WartosciFromInsert marks as fetched into their
        /// editors. The indices are: 0 VAT, 1 PIT, 2 PIT-4, 3 VAT to the account, 4, 5 and 6 the
        /// 25, 60 and 180 day amounts, 7 VAT carried forward, 8 CIT-2 and 9 PIT-8AR. Unmarked
        /// entries leave the user's values.
        /// </summary>
        private void PobierzDaneInsert()
        {
            try
            {
                InsertWyniki zwrot = DaneFromFK.WartosciFromInsert((int)lookPodmiot.EditValue, (eTypPodmiotu)comboTyp.SelectedIndex, dateOkresOd.DateTime, dateOkresDo.DateTime);

                if (zwrot.tabPobrano[0])
                {
                    txtVatw.Value = zwrot.tabWart[0];
                }
                if (zwrot.tabPobrano[2])
                {
                    txtPit4w.Value = zwrot.tabWart[2];
                }
                if (zwrot.tabPobrano[1])
                {
                    txtPitw.Value = zwrot.tabWart[1];
                }

                if (zwrot.tabPobrano[9])
                {
                    txtPit8arw.Value = zwrot.tabWart[9];
                }

                if (zwrot.tabPobrano[7])
                {
                    txtDoPrzen.Value = zwrot.tabWart[7];
                }
                if (zwrot.tabPobrano[3])
                {
                    txtDoZwr.Value = zwrot.tabWart[3];
                }
                if (zwrot.tabPobrano[6])
                {
                    txtDo180.Value = zwrot.tabWart[6];
                }
                if (zwrot.tabPobrano[4])
                {
                    txtDo25.Value = zwrot.tabWart[4];
                }
                if (zwrot.tabPobrano[5])
                {
                    txtDo60.Value = zwrot.tabWart[5];
                }
                if (zwrot.tabPobrano[8])
                {
                    txtCit2w.Value = zwrot.tabWart[8];
                }
                // Values fetched before a problem are kept; the reason is shown as a warning.
                if (!zwrot.ok)
                    (zwrot.msgOgolny + zwrot.msgSzczeg).UwagaStandart();
            }
            catch (Exception ex)
            {
                // Exceptions are reported by message only. Editors set before the exception keep
                // their new values.
                ex.Message.ErrorStandart();
            }
        }
        /// <summary>
        /// A failed result only shows its message and changes nothing. A good one puts indices 0 to
        /// 3 into the ZUS 51 to 54 editors, 4 to 7 into the matching to-pay editors, and 8 and 9
        /// into the two total editors, and also sets the due-date index and the declaration number.
        /// </summary>
        private void PobierzDanePlatnik() 
        {
            try
            {
                PlatnikWyniki zwrot = DaneFromFK.WartosciFromPlatnik(this.lookPodmiot.EditValue.ToString(), (eTypPodmiotu)comboTyp.SelectedIndex, dateOkresOd.DateTime, dateOkresDo.DateTime);

                if (!zwrot.ok)
                    zwrot.msg.UwagaStandart();
                else
                {
                    txtZus51.Value = zwrot.tabWart[0];
                    txtZus52.Value = zwrot.tabWart[1];
                    txtZus53.Value = zwrot.tabWart[2];
                    txtZus54.Value = zwrot.tabWart[3];
                    txtZusR.Value = zwrot.tabWart[8];
                    txtZusRd.Value = zwrot.tabWart[9];

                    // Termin is used directly as the combo index, so it must be 0 to 5.
                    comboTerminZUS.SelectedIndex = zwrot.Termin;
                    spinZusNrDekl.Value = zwrot.NrDekl;

                    txtZus51d.Value = zwrot.tabWart[4];
                    txtZus52d.Value = zwrot.tabWart[5];
                    txtZus53d.Value = zwrot.tabWart[6];
                    txtZus54d.Value = zwrot.tabWart[7];

                    txtZusR.Value = zwrot.tabWart[8];
                    txtZusRd.Value = zwrot.tabWart[9];
                }
            }
            catch (Exception ex)
            {
                ex.Message.ErrorStandart();
            }
        }
        #endregion
        #region - Daty
        /// <summary>
        /// Both date handlers do the same work: a change of either bound reruns the prefill and the
        /// partner check for the new period.
        /// </summary>
        private void dateOkresOd_EditValueChanged(object sender, EventArgs e)
        {
            PobierPodatkowPoprz();
            PokazPodatkiWspolnika();
        }
        private void dateOkresDo_EditValueChanged(object sender, EventArgs e)
        {
            PobierPodatkowPoprz();
            PokazPodatkiWspolnika();
        }
        /// <summary>
        /// Shared by the period combo and the year spinner. The decimal year is formatted with no
        /// decimals and parsed back to int, then Czas.SetOkres gets it together with the period and
        /// both date editors. An exception from either step is shown as an error message.
        /// </summary>
        private void comboOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {      
                Czas.SetOkres(dateOkresOd, dateOkresDo, (eOkresRozlCombo)comboOkres.EditValue, int.Parse(spinRok.Value.ToString("F0")));
            }
            catch (Exception ex)
            {
                ex.Message.ErrorStandart();
            }
        }
        #endregion

      
    }
}
