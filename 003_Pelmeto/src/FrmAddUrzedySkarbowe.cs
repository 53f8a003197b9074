/*
 * A dialog for adding, editing or copying one record of the table named by t.ena.UrzedySkarbowe,
 * with a number, name, address fields and four bank accounts. The constructor picks the mode and
 * record id, and the Load handler fills the fields from the database for edit and copy. When the
 * dialog closes with OK, FormClosing runs the validator and then the duplicate-number check. It
 * then builds an INSERT or UPDATE from the text boxes and sends it through MsSql.ExeCom. If any
 * step fails, the close is cancelled so the user stays on the form with the entered data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using Pelmeto.Properties;
using Pelmeto.Utils;

namespace Pelmeto
{
    public class FrmAddUrzedySkarbowe : FrmStandart
    {
        public LabelControl label15;
        public TextEdit txtNazwa;
        public LabelControl label10;
        public TextEdit txtPoczta;
        public LabelControl label9;
        public TextEdit txtMiejsc;
        public LabelControl label8;
        public TextEdit txtKodPt;
        public LabelControl label7;
        public TextEdit txtNrLokalu;
        public LabelControl label6;
        public TextEdit txtNrDomu;
        public LabelControl label5;
        public TextEdit txtUlica;
        public LabelControl labelControl1;
        public TextEdit txtKontoPit;
        public LabelControl labelControl2;
        public TextEdit txtKontoCit;
        public LabelControl labelControl3;
        public TextEdit txtKontoVat;
        public LabelControl labelControl4;
        public TextEdit txtKontoZus;
        public TextEdit txtNumer;
        public LabelControl labelControl5;
        private DXValidationProvider Validator;
        /// <summary>
        /// Mode and record key used by Load, FormClosing and SprawdzOgraniczenie; they stay Dodaj1
        /// and 0 unless the second constructor gets a positive id.
        /// </summary>
        private eAction akcja = eAction.Dodaj1;
        private int idUrzedu = 0;
        /// <summary>
        /// Holds the DXValidationProvider created in InitializeComponent, so Dispose releases it
        /// with the form.
        /// </summary>
        private IContainer components = null;

        public FrmAddUrzedySkarbowe()
        {
            this.InitializeComponent();
            this.UstawienieRegulSprawdzania();
        }

        /// <summary>
        /// Must run after InitializeComponent, because Validator is null until then. Only txtNumer
        /// and txtNazwa get a rule, and both share one VrNiePuste instance. Validator.Validate in
        /// FormClosing checks these two controls, so the other fields are saved without this check.
        /// </summary>
        private void UstawienieRegulSprawdzania()
        {
            VrNiePuste validationRule = new VrNiePuste();
            this.Validator.SetValidationRule(this.txtNumer, validationRule);
            this.Validator.SetValidationRule(this.txtNazwa, validationRule);
        }

        /// <summary>
        /// A non-positive id discards akc as well, so new FrmAddUrzedySkarbowe(eAction.Edytuj2, 0)
        /// opens as an add dialog with empty fields.
        /// </summary>
        public FrmAddUrzedySkarbowe(eAction akc, int id) : this()
        {
            if (id > 0)
            {
                this.akcja = akc;
                this.idUrzedu = id;
            }
        }

        private void FrmAddUrzedySkarbowe_Load(object sender, EventArgs e)
        {
            this.Text = t.Get(t.ena.UrzedySkarbowe);
            // Add mode and any unhandled mode return before the query, leaving the fields blank.
            // Edit and copy break out of the switch to load the row.
            switch (this.akcja)
            {
                case eAction.Dodaj1:
                    this.Text = this.Text + " - Dodaj";
                    base.Icon = Resources.dodaj;
                    return;

                case eAction.Edytuj2:
                case eAction.Powiel3:
                    if (this.akcja == eAction.Edytuj2)
                    {
                        this.Text = this.Text + " - Edytuj";
                        base.Icon = Resources.edytuj;
                    }
                    else
                    {
                        this.Text = this.Text + " - Powiel";
                        base.Icon = Resources.powiel;
                    }
                    break;

                default:
                    return;
            }
            // Reads the row whose key column equals idUrzedu. In copy mode the loaded values
            // become the starting point for a new record.
            DataRow row =  MsSqlU.ExeComToDataRow("SELECT * FROM " + t.ena.UrzedySkarbowe + " WHERE " + t.sk.UrzadSkarbPrefix + " = " + this.idUrzedu);
            this.txtNumer.Text = row[t.sk.UrzadSkarbPrefix.ToString()].ToString();
            this.txtNazwa.Text = row[t.sk.Nazwa.ToString()].ToString();
            this.txtUlica.Text = row[t.sk.Ulica.ToString()].ToString();
            this.txtNrDomu.Text = row[t.sk.NrDomu.ToString()].ToString();
            this.txtNrLokalu.Text = row[t.sk.NrLokalu.ToString()].ToString();
            this.txtKodPt.Text = row[t.sk.Kod.ToString()].ToString();
            this.txtMiejsc.Text = row[t.sk.Miejscowosc.ToString()].ToString();
            this.txtPoczta.Text = row[t.sk.Poczta.ToString()].ToString();
            this.txtNazwa.Text = row[t.sk.Nazwa.ToString()].ToString();
            this.txtNazwa.Text = row[t.sk.Nazwa.ToString()].ToString();
            this.txtKontoCit.Text = row[t.sk.KontoBankoweCIT.ToString()].ToString();
            this.txtKontoPit.Text = row[t.sk.KontoBankowePIT.ToString()].ToString();
            this.txtKontoVat.Text = row[t.sk.KontoBankoweVAT.ToString()].ToString();
            this.txtKontoZus.Text = row[t.sk.KontoBankoweZUS.ToString()].ToString();
        }

        /// <summary>
        /// Runs only when DialogResult is OK, so Cancel closes without checks. The order matters:
        /// validation first, then the number check, then the write. Setting e.Cancel to true at any
        /// step keeps the form open.
        /// </summary>
        private void FrmAddUrzedySkarbowe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (base.DialogResult == DialogResult.OK)
            {
                try
                {
                    e.Cancel = this.Validator.Validate() == false;
                    if (!e.Cancel)
                    {
                        // A false result means another row already uses the typed number, so the
                        // user gets a warning and nothing is written.
                        if (!this.SprawdzOgraniczenie())
                        {
                            MsgU.UwagaStandart("Już istnieje urząd skarbowy o danym numerze");
                            e.Cancel = true;
                        }
                        else
                        {
                            // Add and copy share one INSERT text and differ only in the operation
                            // and ids passed to ExeCom. Copy also passes idUrzedu as the source
                            // record.
                            switch (this.akcja)
                            {
                                case eAction.Dodaj1:
                                case eAction.Powiel3:
                                    {
                                        string Sql = "INSERT INTO " + t.ena.UrzedySkarbowe + "(" + t.sk.UrzadSkarbPrefix +", "
                                                     + t.sk.KontoBankoweCIT+", "+t.sk.KontoBankoweZUS +", "+t.sk.Kod+", "
                                                     + t.sk.Miejscowosc +", " + t.sk.Nazwa+", " + t.sk.NrDomu +", "
                                                     + t.sk.NrLokalu +", " + t.sk.KontoBankowePIT+", " + t.sk.Poczta+", "
                                                     +t.sk.Ulica+", " + t.sk.KontoBankoweVAT+ ") VALUES (" + kU.s( this.txtNumer.Text) +", "
                                                     + kU.s(this.txtKontoCit.Text)+", " + kU.s(this.txtKontoZus.Text) + ", "
                                                     + kU.s(this.txtKodPt.Text) + ", " + kU.s(this.txtMiejsc.Text) +", "
                                                     + kU.s(this.txtNazwa.Text) + ", " + kU.s(this.txtNrDomu.Text) +", " 
                                                     + kU.s(this.txtNrLokalu.Text) +", "+ kU.s(this.txtKontoPit.Text) +", "
                                                     + kU.s(this.txtPoczta.Text) +", " + kU.s(this.txtUlica.Text) +", "
                                                     + kU.s(this.txtKontoVat.Text) + ")";
                                        if (this.akcja == eAction.Dodaj1)
                                        {
                                           // ExeCom returning false cancels the close, so a failed
                                           // write leaves the dialog open for another try.
                                           e.Cancel = MsSql.ExeCom(Sql, t.ena.UrzedySkarbowe, eOperacje.Dodaj1) == false;
                                        }
                                        else
                                        {
                                           e.Cancel = MsSql.ExeCom(Sql, t.ena.UrzedySkarbowe, eOperacje.kopiuj_obiekt, 0, this.idUrzedu) == false;
                                        }
                                        break;
                                    }
                                case eAction.Edytuj2:
                                    {
                                        // The WHERE clause uses the original idUrzedu while SET
                                        // writes the typed number into the same key column. This
                                        // lets an edit change the record's number, which
                                        // SprawdzOgraniczenie has already checked for clashes.
                                        string Sql = "UPDATE " + t.ena.UrzedySkarbowe + " SET " + t.sk.UrzadSkarbPrefix + " = " + kU.s(this.txtNumer.Text) + ", " 
                                                     + t.sk.KontoBankoweCIT + " = " + kU.s(this.txtKontoCit.Text) + ", " 
                                                     + t.sk.KontoBankoweZUS + " = " + kU.s(this.txtKontoZus.Text) + ", " + t.sk.Kod + " = " 
                                                     + kU.s(this.txtKodPt.Text) + ", " + t.sk.Miejscowosc + " = "
                                                     + kU.s(this.txtMiejsc.Text) + ", " + t.sk.Nazwa + " = " + kU.s(this.txtNazwa.Text) + ", " + t.sk.NrDomu + " = " 
                                                     + kU.s(this.txtNrDomu.Text) + ", " + t.sk.NrLokalu + " = " + kU.s(this.txtNrLokalu.Text) + ", " + 
                                                     t.sk.KontoBankowePIT + " = " + kU.s(this.txtKontoPit.Text) + ", " + t.sk.Poczta + " = " + 
                                                     kU.s(this.txtPoczta.Text) + ", " + t.sk.Ulica + " = " + kU.s(this.txtUlica.Text) + ", " + 
                                                     t.sk.KontoBankoweVAT + " = " + kU.s(this.txtKontoVat.Text)  + " WHERE " +
                                                     t.sk.UrzadSkarbPrefix + " = " + idUrzedu;
                                        e.Cancel = !MsSql.ExeCom(Sql, t.ena.UrzedySkarbowe, eOperacje.Aktualizuj2, this.idUrzedu);
                                        break;
                                    }
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Any exception from validation, the check or the write is shown to the user,
                    // and the close is cancelled instead of being raised further.
                    MsgU.ErrorStandart(exception.Message);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Returns true when no other row has the number in txtNumer. In edit mode the record's own
        /// id is excluded. For example, editing record 1471 with its number unchanged finds row
        /// 1471 but drops it through the "&lt;&gt; 1471" condition. The count is then 0 and the
        /// check passes. In add and copy modes the excluded value is 0.
        /// </summary>
        private bool SprawdzOgraniczenie()
        {
            int num = 0;
            if (this.akcja == eAction.Edytuj2)
            {
                num = this.idUrzedu;
            } 
            string Sql = "SELECT " + t.sk.UrzadSkarbPrefix + " FROM " + t.ena.UrzedySkarbowe + " WHERE " + t.sk.UrzadSkarbPrefix + " = " + kU.s(this.txtNumer.Text) +
                               " AND " + t.sk.UrzadSkarbPrefix + " <> " + kU.s(num);
            DataTable dataTable =  MsSqlU.ExeComToDataTable(Sql);
            return dataTable.Rows.Count == 0;
        }

        /// <summary>
        /// Disposes the components container, which holds Validator, before the base form is
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load and FormClosing handlers; without these lines
        /// neither handler would run. The four account boxes use a numeric "d" mask and txtNumer
        /// uses "0000". btnOk and btnCancel come from FrmStandart and are only moved here. Each
        /// SetChildIndex(…, 0) puts that control at the front of the z-order, so the last call
        /// leaves labelControl5 frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label15 = new LabelControl();
            this.txtNazwa = new TextEdit();
            this.label10 = new LabelControl();
            this.txtPoczta = new TextEdit();
            this.label9 = new LabelControl();
            this.txtMiejsc = new TextEdit();
            this.label8 = new LabelControl();
            this.txtKodPt = new TextEdit();
            this.label7 = new LabelControl();
            this.txtNrLokalu = new TextEdit();
            this.label6 = new LabelControl();
            this.txtNrDomu = new TextEdit();
            this.label5 = new LabelControl();
            this.txtUlica = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.txtKontoPit = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txtKontoCit = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txtKontoVat = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.txtKontoZus = new TextEdit();
            this.txtNumer = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.Validator = new DXValidationProvider(this.components);
            this.txtNazwa.Properties.BeginInit();
            this.txtPoczta.Properties.BeginInit();
            this.txtMiejsc.Properties.BeginInit();
            this.txtKodPt.Properties.BeginInit();
            this.txtNrLokalu.Properties.BeginInit();
            this.txtNrDomu.Properties.BeginInit();
            this.txtUlica.Properties.BeginInit();
            this.txtKontoPit.Properties.BeginInit();
            this.txtKontoCit.Properties.BeginInit();
            this.txtKontoVat.Properties.BeginInit();
            this.txtKontoZus.Properties.BeginInit();
            this.txtNumer.Properties.BeginInit();
            ((ISupportInitialize)this.Validator).BeginInit();
            base.SuspendLayout();
            this.btnOk.Location = new Point(0x15a, 210);
            this.btnCancel.Location = new Point(0x1ad, 210);
            this.label15.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label15.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.label15.Location = new Point(0x99, 15);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x24, 13);
            this.label15.TabIndex = 0xdf;
            this.label15.Text = "Nazwa:";
            this.txtNazwa.Location = new Point(0xc3, 12);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new Size(0x134, 20);
            this.txtNazwa.TabIndex = 210;
            this.label10.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label10.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.label10.Location = new Point(0x15f, 0x43);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x24, 13);
            this.label10.TabIndex = 0xde;
            this.label10.Text = "Poczta:";
            this.txtPoczta.Location = new Point(0x189, 0x40);
            this.txtPoczta.Name = "txtPoczta";
            this.txtPoczta.Size = new Size(110, 20);
            this.txtPoczta.TabIndex = 0xdd;
            this.label9.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label9.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.label9.Location = new Point(0x99, 0x43);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x3f, 13);
            this.label9.TabIndex = 220;
            this.label9.Text = "Miejscowość:";
            this.txtMiejsc.Location = new Point(0xde, 0x40);
            this.txtMiejsc.Name = "txtMiejsc";
            this.txtMiejsc.Size = new Size(110, 20);
            this.txtMiejsc.TabIndex = 0xdb;
            this.label8.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label8.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.label8.Location = new Point(14, 0x43);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x47, 13);
            this.label8.TabIndex = 0xda;
            this.label8.Text = "Kod pocztowy:";
            this.txtKodPt.Location = new Point(0x5b, 0x40);
            this.txtKodPt.Name = "txtKodPt";
            this.txtKodPt.Size = new Size(0x2a, 20);
            this.txtKodPt.TabIndex = 0xd9;
            this.label7.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label7.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.label7.Location = new Point(0x17e, 0x29);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x2d, 13);
            this.label7.TabIndex = 0xd8;
            this.label7.Text = "Nr lokalu:";
            this.txtNrLokalu.Location = new Point(0x1b1, 0x26);
            this.txtNrLokalu.Name = "txtNrLokalu";
            this.txtNrLokalu.Size = new Size(70, 20);
            this.txtNrLokalu.TabIndex = 0xd6;
            this.label6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label6.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.label6.Location = new Point(0xf3, 0x29);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x2c, 13);
            this.label6.TabIndex = 0xd7;
            this.label6.Text = "Nr domu:";
            this.txtNrDomu.Location = new Point(0x125, 0x26);
            this.txtNrDomu.Name = "txtNrDomu";
            this.txtNrDomu.Size = new Size(70, 20);
            this.txtNrDomu.TabIndex = 0xd5;
            this.label5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label5.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.label5.Location = new Point(0x3b, 0x29);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x1a, 13);
            this.label5.TabIndex = 0xd3;
            this.label5.Text = "Ulica:";
            this.txtUlica.Location = new Point(0x5b, 0x26);
            this.txtUlica.Name = "txtUlica";
            this.txtUlica.Size = new Size(0x86, 20);
            this.txtUlica.TabIndex = 0xd4;
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new Point(0x70, 0x66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x68, 13);
            this.labelControl1.TabIndex = 0xe1;
            this.labelControl1.Text = "Konto bankowe PIT:";
            this.txtKontoPit.Location = new Point(0xde, 0x63);
            this.txtKontoPit.Name = "txtKontoPit";
            this.txtKontoPit.Properties.Mask.EditMask = "d";
            this.txtKontoPit.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtKontoPit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKontoPit.Size = new Size(0x119, 20);
            this.txtKontoPit.TabIndex = 0xe0;
            this.labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new Point(0x60, 0x80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x78, 13);
            this.labelControl2.TabIndex = 0xe3;
            this.labelControl2.Text = "Konto bankowe CIT:";
            this.txtKontoCit.Location = new Point(0xde, 0x7d);
            this.txtKontoCit.Name = "txtKontoCit";
            this.txtKontoCit.Properties.Mask.EditMask = "d";
            this.txtKontoCit.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtKontoCit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKontoCit.Size = new Size(0x119, 20);
            this.txtKontoCit.TabIndex = 0xe2;
            this.labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new Point(0x60, 0x9a);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x78, 13);
            this.labelControl3.TabIndex = 0xe5;
            this.labelControl3.Text = "Konto bankowe VAT:";
            this.txtKontoVat.Location = new Point(0xde, 0x97);
            this.txtKontoVat.Name = "txtKontoVat";
            this.txtKontoVat.Properties.Mask.EditMask = "d";
            this.txtKontoVat.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtKontoVat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKontoVat.Size = new Size(0x119, 20);
            this.txtKontoVat.TabIndex = 0xe4;
            this.labelControl4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new Point(0x60, 0xb4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(120, 13);
            this.labelControl4.TabIndex = 0xe7;
            this.labelControl4.Text = "Konto bankowe inne:";
            this.txtKontoZus.Location = new Point(0xde, 0xb1);
            this.txtKontoZus.Name = "txtKontoZus";
            this.txtKontoZus.Properties.Mask.EditMask = "d";
            this.txtKontoZus.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtKontoZus.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKontoZus.Size = new Size(0x119, 20);
            this.txtKontoZus.TabIndex = 230;
            this.txtNumer.Location = new Point(0x5b, 12);
            this.txtNumer.Name = "txtNumer";
            this.txtNumer.Properties.Mask.EditMask = "0000";
            this.txtNumer.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtNumer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtNumer.Size = new Size(0x2a, 20);
            this.txtNumer.TabIndex = 0xe8;
            this.labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new Point(6, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x4f, 13);
            this.labelControl5.TabIndex = 0xe9;
            this.labelControl5.Text = "Numer:";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x205, 0xf6);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.txtNumer);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.txtKontoZus);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.txtKontoVat);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.txtKontoCit);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.txtKontoPit);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.txtNazwa);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.txtPoczta);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.txtMiejsc);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.txtKodPt);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.txtNrLokalu);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.txtNrDomu);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txtUlica);
            base.Name = "FrmAddUrzedySkarbowe";
            base.ShowIcon = true;
            this.Text = "FrmAddUrzedySkarbowe";
            base.Load += new EventHandler(this.FrmAddUrzedySkarbowe_Load);
            base.FormClosing += new FormClosingEventHandler(this.FrmAddUrzedySkarbowe_FormClosing);
            base.Controls.SetChildIndex(this.btnOk, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.txtUlica, 0);
            base.Controls.SetChildIndex(this.label5, 0);
            base.Controls.SetChildIndex(this.txtNrDomu, 0);
            base.Controls.SetChildIndex(this.label6, 0);
            base.Controls.SetChildIndex(this.txtNrLokalu, 0);
            base.Controls.SetChildIndex(this.label7, 0);
            base.Controls.SetChildIndex(this.txtKodPt, 0);
            base.Controls.SetChildIndex(this.label8, 0);
            base.Controls.SetChildIndex(this.txtMiejsc, 0);
            base.Controls.SetChildIndex(this.label9, 0);
            base.Controls.SetChildIndex(this.txtPoczta, 0);
            base.Controls.SetChildIndex(this.label10, 0);
            base.Controls.SetChildIndex(this.txtNazwa, 0);
            base.Controls.SetChildIndex(this.label15, 0);
            base.Controls.SetChildIndex(this.txtKontoPit, 0);
            base.Controls.SetChildIndex(this.labelControl1, 0);
            base.Controls.SetChildIndex(this.txtKontoCit, 0);
            base.Controls.SetChildIndex(this.labelControl2, 0);
            base.Controls.SetChildIndex(this.txtKontoVat, 0);
            base.Controls.SetChildIndex(this.labelControl3, 0);
            base.Controls.SetChildIndex(this.txtKontoZus, 0);
            base.Controls.SetChildIndex(this.labelControl4, 0);
            base.Controls.SetChildIndex(this.txtNumer, 0);
            base.Controls.SetChildIndex(this.labelControl5, 0);
            this.txtNazwa.Properties.EndInit();
            this.txtPoczta.Properties.EndInit();
            this.txtMiejsc.Properties.EndInit();
            this.txtKodPt.Properties.EndInit();
            this.txtNrLokalu.Properties.EndInit();
            this.txtNrDomu.Properties.EndInit();
            this.txtUlica.Properties.EndInit();
            this.txtKontoPit.Properties.EndInit();
            this.txtKontoCit.Properties.EndInit();
            this.txtKontoVat.Properties.EndInit();
            this.txtKontoZus.Properties.EndInit();
            this.txtNumer.Properties.EndInit();
            ((ISupportInitialize)this.Validator).EndInit();
            base.ResumeLayout(false);
        }
    }
}
