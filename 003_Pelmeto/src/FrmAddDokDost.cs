/*
 * Lets a user add, duplicate or edit one DokDost row: a subject, a settlement period picked as a
 * period item plus a year, and a delivery date tied to a confirmation checkbox. The period combo
 * and the year spin both call comboOkres_SelectedIndexChanged, which has Czas.SetOkres fill the
 * hidden dateOkresOd and dateOkresDo editors. Those hidden dates are what the validation rule and
 * the saved SQL read. Load attaches the rule and, for edit or duplicate, fills the controls from
 * the stored row. Closing with OK validates first, then runs an INSERT or UPDATE, and keeps the
 * form open if either step fails.
 */
using System;
using Pelmeto.Utils;
using Pelmeto.Properties;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data;
namespace Pelmeto
{
    public partial class FrmAddDokDost : Pelmeto.Utils.FrmStandart
    {
        /// <summary>
        /// Stays Brak unless a constructor receives a positive id; Brak is treated as add mode in
        /// both Load and FormClosing.
        /// </summary>
        eAction akcja = eAction.Brak;
        Int32 idRekordu = 0;
        public FrmAddDokDost()
        {
            InitializeComponent();

            // Buttons[0] is the glyph button defined in the designer, so it becomes the lookup's
            // find button.
            comboPodmiot.FindButton = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)comboPodmiot.Properties).Buttons[0];
            Tab.PodmiotyToCombo(comboPodmiot, ConstU.NieWybrCombo, 0, false, false);

            //Okres
            for (eOkresRozlCombo i = (eOkresRozlCombo)1; (int)i <= 12; i++)
                comboOkres.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(en.Get(i), (int)i, -1));
            // The default period is what Czas.GetOkres returns with today as both bounds. Setting
            // spinRok raises its EditValueChanged handler, which refreshes the hidden dates; the
            // designer limits the spin to 2010–2020.
            DateTime dataDni = DateTime.Now;
            comboOkres.EditValue = (int)Czas.GetOkres(dataDni, dataDni);

            spinRok.EditValue = dataDni.Year;
        }
        /// <summary>
        /// Tworzy nowy obiekt klasy FrmAddDokDost
        /// </summary>
        /// <param name="akc">Typ akcji</param>
        /// <param name="id">Identyfikator</param>
        public FrmAddDokDost(eAction akc, Int32 id) : this()
        {
            // Only a positive id changes the mode, so an id of 0 or less leaves the form adding a
            // new row whatever akc says.
            if (id > 0)
            {
                akcja = akc;
                idRekordu = id;
            }
        }
        public FrmAddDokDost(eAction akc, Int32 id, Int32 idPodmiotu, DateTime okresOd, DateTime okresDo)
            : this()
        {
            if (id > 0)
            {
                akcja = akc;
                idRekordu = id;
            }
            // The year is set before the period, so the last handler call sees both new values.
            this.comboPodmiot.EditValue = idPodmiotu;
            this.spinRok.EditValue = okresOd.Year;
            this.comboOkres.EditValue = (int)Czas.GetOkres(okresOd, okresDo);

        }

        /// <summary>
        /// Rule for the subject lookup. An ItemIndex of 0 or less fails with a "no subject chosen"
        /// message. Otherwise it queries for another row with the same subject and exactly the same
        /// period bounds, and passes only if none is found. The SQL uses the hidden date editors,
        /// so they must already hold the chosen period.
        /// </summary>
        public class VrOgraniczenie : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            /// <summary>
            /// Always overwritten by the constructor.
            /// </summary>
            private Int32 idRekordu = eAction.Brak.GetHashCode();
            private DevExpress.XtraEditors.DateEdit okresOd = null;
            private DevExpress.XtraEditors.DateEdit okresDo = null;

            public VrOgraniczenie(Int32 IdRekordu, DevExpress.XtraEditors.DateEdit OkresOd, DevExpress.XtraEditors.DateEdit OkresDo)
            {
                idRekordu = IdRekordu;
                okresOd = OkresOd;
                okresDo = OkresDo;
            }
            public override bool Validate(System.Windows.Forms.Control control, object value)
            {
                // The period bounds come from the editors at the moment of validation, not from
                // when the rule was created.
                if ((control as DevExpress.XtraEditors.LookUpEdit).ItemIndex > 0)
                {
                    // Set before the query so that a false result shows this text.
                    this.ErrorText = "Już istnieje wpis dla danego okresu";
                    string com = "SELECT " + t.dd.idDp + " FROM " + t.ena.DokDost
                    + " WHERE " + t.dd.idPodm + " = " + (control as DevExpress.XtraEditors.LookUpEdit).EditValue
                    + " AND (" + t.dd.okresOd + " = " + kU.d(okresOd.DateTime) + ") AND ("
                    + t.dd.okresDo + " = " + kU.d(okresDo.DateTime) + ") AND " + t.dd.idDp + " <> " + idRekordu;
                    // The <> idRekordu condition excludes the row being edited; with 0 it excludes
                    // nothing in practice, so any matching row blocks the save.
                    DataTable tb = MsSqlU.ExeComToDataTable(com);
                    return (tb.Rows.Count == 0);
                }
                else
                {
                    this.ErrorText = "Nie wybrano podmiotu";
                    return false;
                }
            }
        }
        private void UstawienieRegulSprawdzania()
        {
            // Only Edycja passes the real id. Powielenie passes 0, so a copy into the same subject
            // and period as its source is rejected.
            VrOgraniczenie vr = new VrOgraniczenie(this.akcja.Equals(eAction.Edycja) ? this.idRekordu : 0, this.dateOkresOd, this.dateOkresDo);
            Validator.SetValidationRule(this.comboPodmiot, vr);
        }

        private void FrmDokDost_Load(object sender, EventArgs e)
        {
            UstawienieRegulSprawdzania();
            // Today is only a default; the stored delivery date replaces it when present.
            dateDataDost.DateTime = DateTime.Today;

            this.Text = t.Get(t.ena.DokDost);
            switch (akcja)
            {
                case eAction.Brak:
                    {
                        this.Text += " - Dodaj";
                        this.Icon = Resources.dodaj;
                        break;
                    }
                case eAction.Powielenie:
                case eAction.Edycja:
                    {
                        if (akcja.Equals(eAction.Edycja))
                        {
                            this.Text += " - Edytuj";
                            this.Icon = Resources.edytuj;
                        }
                        else
                        {
                            this.Text += " - Powiel";
                            this.Icon = Resources.powiel;
                        }
                        // Edit and duplicate both load the source row. dataDost may hold DBNull
                        // when nothing was confirmed, hence the type test before assigning it.
                        string com = "SELECT * FROM " + t.ena.DokDost + " WHERE " + t.dd.idDp + " = " + idRekordu;
                        DataRow dt = MsSqlU.ExeComToDataRow(com);
                        comboPodmiot.EditValue = dt[t.dd.idPodm.ToString()];
                        checkPotwDost.Checked = (bool)dt[t.dd.potwDost.ToString()];
                        spinRok.EditValue = ((DateTime)dt[t.dd.okresOd.ToString()]).Year;
                        // The year is set before the period, as in the constructor, so the hidden
                        // dates end up matching the stored bounds.
                        comboOkres.EditValue = (int)Czas.GetOkres((DateTime)dt[t.dd.okresOd.ToString()], (DateTime)dt[t.dd.okresDo.ToString()]);
                        if (dt[t.dd.dataDost.ToString()] is DateTime)
                            dateDataDost.DateTime = (DateTime)dt[t.dd.dataDost.ToString()];
                        break;
                    }

            }
        }

        private void FrmDokDost_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // A failed rule cancels the close, leaving the dialog open with the error
                    // shown on the lookup.
                    if (!Validator.Validate()) e.Cancel = true;
                    else
                    {
                        String com = "";
                        switch (akcja)
                        {
                            case eAction.Brak:
                            case eAction.Powielenie:
                                {
                                    // When the box is unchecked, NULL is written for the delivery
                                    // date even if the date editor holds a value.
                                    com = "INSERT INTO " + t.ena.DokDost
                                        + "(" + t.dd.idPodm + ", " + t.dd.okresOd + ", "
                                        + t.dd.okresDo + ", " + t.dd.dataDost + ", " + t.dd.potwDost + ") VALUES("
                                        + this.comboPodmiot.EditValue + ", "
                                        + kU.d(this.dateOkresOd.DateTime) + ", "
                                        + kU.d(this.dateOkresDo.DateTime) + ", "
                                        + (checkPotwDost.Checked ? kU.d(dateDataDost.DateTime) : "null") + ", "
                                        + kU.b(checkPotwDost.Checked) + ")";

                                    if (akcja.Equals(eAction.Brak))
                                    {
                                        // e.Cancel is the negated ExeCom result, so a false return
                                        // keeps the form open for another try.
                                        e.Cancel = !MsSql.ExeCom(com, t.ena.DokDost, eOperacje.DodajRekord);
                                    }
                                    else
                                    {
                                        // The duplicate call also passes the source record id
                                        // alongside the new INSERT.
                                        e.Cancel = !MsSql.ExeCom(com, t.ena.DokDost, eOperacje.PowielRekord, 0, idRekordu);
                                    }
                                    break;
                                }
                            case eAction.Edycja:
                                {
                                    // Rewrites every column of the edited row, using the same null
                                    // rule for the delivery date as the INSERT.
                                    com = "UPDATE " + t.ena.DokDost
                                        + " SET " + t.dd.idPodm + " = " + comboPodmiot.EditValue
                                        + ", " + t.dd.okresOd + " = " + kU.d(dateOkresOd.DateTime) + ", "
                                        + t.dd.okresDo + " = " + kU.d(dateOkresDo.DateTime) + ", "
                                        + t.dd.dataDost + " = " + (checkPotwDost.Checked ? kU.d(dateDataDost.DateTime) : "null") + ", "
                                        + t.dd.potwDost + " = " + kU.b(checkPotwDost.Checked)
                                        + " WHERE " + t.dd.idDp + " = " + idRekordu;

                                    e.Cancel = !MsSql.ExeCom(com, t.ena.DokDost, eOperacje.EdytujRekord, idRekordu);
                                    break;
                                }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during validation or saving is reported and cancels the close.
                    MsgU.ErrorStandart(ex.Message);
                    e.Cancel = true;
                }
            }
        }

        private void comboOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The year is formatted without decimals and parsed to an int. An empty comboOkres
                // makes the enum cast throw, and the message box reports it.
                Czas.SetOkres(this.dateOkresOd, this.dateOkresDo, (eOkresRozlCombo)this.comboOkres.EditValue, Int32.Parse(spinRok.Value.ToString("F0")));

            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void checkPotwDost_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the date editable only while confirmation is ticked, matching the NULL written
            // on save when it is not.
            dateDataDost.Enabled = checkPotwDost.Checked;
        }
    }
}
