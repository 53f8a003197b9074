/*
 * Loads the application's settings row (id 1 of QPBRUstawienia) into the editors of this options
 * form when it opens. The Load handler first attaches validation rules, then reads the row and
 * fills the email, declaration-directory, register and invoicing editors. For the "mikro"
 * sales-program type it also locks several choices. It then connects to the sales program's
 * database and binds one shared product/service table to twelve lookups. Finally it sets the saved
 * ids into those lookups, so the list must be bound before the ids are assigned for names to show.
 */
using DevExpress.XtraEditors;
using FastColoredTextBoxNS;
using Microsoft.Win32;
using Pelmeto.Funkcje;
using Pelmeto.Utils;
using QpbrUtils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;

namespace Pelmeto
{
    public partial class FrmOpcje : DevExpress.XtraEditors.XtraForm
    {

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.TextEdit txtMailCopyUkr;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraTab.XtraTabControl tabOpcje;
        private DevExpress.XtraTab.XtraTabPage pageEmail;
        private DevExpress.XtraTab.XtraTabPage pageEwid;
        private DevExpress.XtraEditors.LabelControl lblKatlpp;
        private DevExpress.XtraEditors.LabelControl lblKatlpk;
        private DevExpress.XtraEditors.LabelControl lblKatpit5;
        private DevExpress.XtraEditors.LabelControl lblKatvat7;
        private DevExpress.XtraEditors.LabelControl lblKatpit4;
        private DevExpress.XtraEditors.LabelControl lblKatzus;
        private DevExpress.XtraEditors.LabelControl lblKatpit4r;
        private DevExpress.XtraEditors.LabelControl lblKatrmua;
        private DevExpress.XtraEditors.CheckEdit checkEwidDrukujSzczeg;
        private DevExpress.XtraEditors.CheckEdit checkEwidSumuj;
        private DevExpress.XtraEditors.CheckEdit checkEwidDrukuj;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEwidZapisz;
        private DevExpress.XtraEditors.TextEdit txtEditSumuj;
        private DevExpress.XtraEditors.RadioGroup radioGroupSposobDruku;
        private DevExpress.XtraEditors.LabelControl lblEwidKatalogDruku;
        private DevExpress.XtraEditors.TextEdit txtEwidKatalogDruku;
        private DevExpress.XtraEditors.SimpleButton btnEwidPrzgladajKatalogDruku;
        private DevExpress.XtraTab.XtraTabPage pageFakturowanie;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFraNazwaUslugi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit comboFraNazwy;
        private DevExpress.XtraEditors.CheckEdit checkFraWybierzNazweSubieta;
        private DevExpress.XtraEditors.CheckEdit checkFraWpiszNazwe;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lookRachunki;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit lookWyplaty;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookVatZakupu;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lookVatSrzedazy;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lookDekret;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lookKpir;
        private DevExpress.XtraEditors.CheckEdit checkFraSzczegoly;
        private DevExpress.XtraEditors.CheckEdit checkFraDrukuj;
        private DevExpress.XtraEditors.CheckEdit checkFraZapisz;
        private DevExpress.XtraEditors.SimpleButton btnFraPrzgladajKatalogDruku;
        private DevExpress.XtraEditors.LabelControl lblFraKatalogDruku;
        private DevExpress.XtraEditors.TextEdit txtFraKatalogDruku;
        private DevExpress.XtraEditors.RadioGroup radioGroupFraSposobDruku;
        private DevExpress.XtraEditors.CheckEdit checkFraDrukujSzczeg;
        private DevExpress.XtraEditors.PanelControl panelFraSzczegoly;
        private DevExpress.XtraEditors.CheckEdit checkOplataZgory;
        private DevExpress.XtraEditors.CheckEdit checkBezOkresu;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit checkEwidOpis;
        private DevExpress.XtraEditors.LookUpEdit lookEwidIdSumuj;
        private DevExpress.XtraEditors.CheckEdit checkEwidIdSumuj;
        private DevExpress.XtraEditors.LookUpEdit lookRachUbZdrow;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit lookUmCp;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit lookUmPrace;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookRachUbPelne;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;

        public LabelControl labelControl15;
        public LabelControl label16;

        private CalcEdit calcOdsetki;
        private ComboBoxEdit comboOdsetki;

        private HelpProvider helpProvider1;

        private CheckEdit checkEwidFaktKonc;
        private CheckEdit checkPrzyjaznyOkres;

        #region Gen
        /// <summary>
        /// Cleared at the start of every load so markers from an earlier validation do not stay
        /// visible when the form is reopened.
        /// </summary>
        ErrorProvider errorProv = new ErrorProvider();
        /// <summary>
        /// Set during load when the stored SubiektTypSub equals 2; from then on it selects the
        /// branch that fixes and hides several register and invoice options.
        /// </summary>
        bool isMikroSub = false;
        /// <summary>
        /// Designer container for components that need disposal together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LabelControl lblKatPit8ar;
        private LabelControl lblKatCit;
        /// <summary>
        /// Directory editors, one per declaration kind; each is paired with the txtFile editor of
        /// the same kind, both by the validation rules and by the katalogFromDb calls in Load.
        /// </summary>
        private ComboBoxEdit txtKatlpp;
        private ComboBoxEdit txtKatlpk;
        private ComboBoxEdit txtKatpit5;
        private ComboBoxEdit txtKatCit;
        private ComboBoxEdit txtKatvat7;
        private ComboBoxEdit txtKatpit4;
        private ComboBoxEdit txtKatpit4r;
        private ComboBoxEdit txtKatPit8ar;
        private ComboBoxEdit txtKatrmua;
        private ComboBoxEdit txtKatzus;
        /// <summary>
        /// File-name editors for the declarations; each one's rule is built with its paired
        /// directory editor, so a rule can refer to the directory chosen alongside it.
        /// </summary>
        private TextEdit txtFileVat7;
        private TextEdit txtFileCit;
        private TextEdit txtFilePit5;
        private TextEdit txtFileLpk;
        private TextEdit txtFileLpp;
        private TextEdit txtFileZus;
        private TextEdit txtFileRmua;
        private TextEdit txtFilePit8ar;
        private TextEdit txtFilePit4r;
        private TextEdit txtFilePit4;
        /// <summary>
        /// Holds every rule set in UstawienieRegulSprawdzania; rules apply only to controls
        /// registered with it.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidatorWiad;
        private TextEdit txtFileVatUe;
        private LabelControl labelControl16;
        private ComboBoxEdit txtKatVatUe;
        private GroupControl groupControl3;
        private CheckEdit checkMailPotwerdzenie;
        private CheckEdit checkPodatkiPokazPit;

        /// <summary>
        /// Only builds the designer controls; validation rules and data are attached later, in the
        /// Load handler.
        /// </summary>
        public FrmOpcje()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers validation rules on the declaration editors and the copy-address box; Load
        /// calls it before any value is read, so rules are in place for the first values shown.
        /// </summary>
        private void UstawienieRegulSprawdzania()
        {
            // One VrDirExists instance is shared by all eleven directory editors, so changing its
            // settings changes the check for every declaration at once.
            VrDirExists WalidacjaDirExists = new VrDirExists(true);
            ValidatorWiad.SetValidationRule(txtKatlpp, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatCit, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatlpk, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatpit4, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatpit4r, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatpit5, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatPit8ar, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatrmua, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatvat7, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatVatUe, WalidacjaDirExists);
            ValidatorWiad.SetValidationRule(txtKatzus, WalidacjaDirExists);

            // Each file rule receives the directory editor of the same declaration (CIT with
            // txtKatCit, ZUS with txtKatzus, and so on); pairing a file editor with the wrong
            // directory would check it against the wrong folder.
            ValidatorWiad.SetValidationRule(txtFileCit, new VrTxtFileDekl(txtKatCit));
            ValidatorWiad.SetValidationRule(txtFileLpk, new VrTxtFileDekl(txtKatlpk));
            ValidatorWiad.SetValidationRule(txtFileLpp, new VrTxtFileDekl(txtKatlpp));
            ValidatorWiad.SetValidationRule(txtFilePit4, new VrTxtFileDekl(txtKatpit4));
            ValidatorWiad.SetValidationRule(txtFilePit4r, new VrTxtFileDekl(txtKatpit4r));
            ValidatorWiad.SetValidationRule(txtFilePit5, new VrTxtFileDekl(txtKatpit5));
            ValidatorWiad.SetValidationRule(txtFilePit8ar, new VrTxtFileDekl(txtKatPit8ar));
            ValidatorWiad.SetValidationRule(txtFileRmua, new VrTxtFileDekl(txtKatrmua));
            ValidatorWiad.SetValidationRule(txtFileVat7, new VrTxtFileDekl(txtKatvat7));
            ValidatorWiad.SetValidationRule(txtFileVatUe, new VrTxtFileDekl(txtKatVatUe));
            ValidatorWiad.SetValidationRule(txtFileZus, new VrTxtFileDekl(txtKatzus));


            // Despite the variable name this is a VrEmail rule, and it is attached only to the
            // copy-address text box.
            VrEmail WalidacjaDirExists2 = new VrEmail(true);
            ValidatorWiad.SetValidationRule(txtMailCopyUkr, WalidacjaDirExists2);
        }
        #endregion

        #region Zdarzenia
        /// <summary>
        /// Fills the form from the stored settings in a fixed order: rules, the settings row, plain
        /// editors, mikro locks, the sales-program lookups, then the saved lookup ids.
        /// </summary>
        void FrmUstawienia_Load(object sender, EventArgs e)
        {
            UstawienieRegulSprawdzania();
            errorProv.Clear();
            // The column name comes from t.us.id and the value is the literal 1, so the form
            // always edits the single settings row with id 1.
            var cnt = @"SELECT * FROM QPBRUstawienia WHERE " + t.us.id + " = 1";
            // Every later step reads this one row; the casts below need the stored columns to be
            // non-null values of exactly the cast types, or the unboxing throws.
            DataRow d = MsSqlU.ExeComToDataRow(cnt);

            // Columns are addressed by the ToString name of t.us members; a stored type 2 turns on
            // the mikro handling further down.
            if ((int)d[t.us.SubiektTypSub.ToString()] == 2) isMikroSub = true;

            // Copy address shown as plain text; the VrEmail rule registered earlier validates what
            // the user types here.
            txtMailCopyUkr.Text = d[t.us.dpStrukKopia.ToString()].ToString();
            checkMailPotwerdzenie.Checked = (bool)d[t.us.MailPotwerdzenie.ToString()];

            // Each declaration's stored value is passed with its directory and file editors; the
            // eleven calls cover the same pairs as the validation rules.
            katalogFromDb(d[t.us.Lpk.ToString()].ToString(), txtKatlpk, txtFileLpk);
            katalogFromDb(d[t.us.Lpp.ToString()].ToString(), txtKatlpp, txtFileLpp);
            katalogFromDb(d[t.us.Pit4.ToString()].ToString(), txtKatpit4, txtFilePit4);
            katalogFromDb(d[t.us.Pit4r.ToString()].ToString(), txtKatpit4r, txtFilePit4r);
            katalogFromDb(d[t.us.Pit5.ToString()].ToString(), txtKatpit5, txtFilePit5);
            katalogFromDb(d[t.us.Rmua.ToString()].ToString(), txtKatrmua, txtFileRmua);
            katalogFromDb(d[t.us.Vat7.ToString()].ToString(), txtKatvat7, txtFileVat7);
            katalogFromDb(d[t.us.VatUe.ToString()].ToString(), txtKatVatUe, txtFileVatUe);
            katalogFromDb(d[t.us.ZUS.ToString()].ToString(), txtKatzus, txtFileZus);
            katalogFromDb(d[t.us.CIT.ToString()].ToString(), txtKatCit, txtFileCit);
            katalogFromDb(d[t.us.Pit8ar.ToString()].ToString(), txtKatPit8ar, txtFilePit8ar);

            // The flags below are stored as bit columns and are unboxed straight to bool.
            checkPodatkiPokazPit.Checked = (bool)d[t.us.PokazPIT.ToString()];

            checkEwidDrukuj.Checked = (bool)d[t.us.EwiDrukuj.ToString()];
            checkEwidZapisz.Checked = (bool)d[t.us.EwiZapisz.ToString()];
            // The radio group takes the stored integer as its EditValue, so the stored number has
            // to match one of the group's item values to select an item.
            radioGroupSposobDruku.EditValue = (int)d[t.us.EwiWidokKatalogDruku.ToString()];
            txtEwidKatalogDruku.Text = d[t.us.EwiKatalogDruku.ToString()].ToString();
            txtEditSumuj.Text = d[t.us.EwiKontoSumujAbo.ToString()].ToString();
            checkEwidDrukujSzczeg.Checked = (bool)d[t.us.EwiDrukujSzczegoly.ToString()];
            checkEwidSumuj.Checked = (bool)d[t.us.EwiSumujac.ToString()];
            checkEwidFaktKonc.Checked = (bool)d[t.us.EwiKsiegujFakturyKorektujace.ToString()];
            checkPrzyjaznyOkres.Checked = (bool)d[t.us.CheckPokazPrzyjaznyOkres.ToString()];
            // The day limit is unboxed as decimal, so the column must hold a decimal value, not an
            // integer.
            calcOdsetki.Value = (decimal)d[t.us.OdsetkiLimitDni.ToString()];
            // Stored ids start at 1 while combo indexes start at 0; for example a stored id of 2
            // selects the second item, index 1.
            comboOdsetki.SelectedIndex = (int)d[t.us.OdsetkiRodzajWyliczaniaId.ToString()] - 1;

            // For the mikro type, summing into one account is forced on and made read-only. The
            // description option is disabled, the print and save boxes for registers and invoices
            // are hidden, and the invoice name must come from the sales program.
            if (isMikroSub)
            {
                checkEwidIdSumuj.Checked = true;
                checkEwidIdSumuj.Properties.ReadOnly = true;
                checkEwidOpis.Enabled = false;

                checkEwidDrukuj.Visible = false;
                checkEwidZapisz.Visible = false;

                checkFraDrukuj.Visible = false;
                checkFraZapisz.Visible = false;
                checkFraWpiszNazwe.Enabled = false;
                checkBezOkresu.Enabled = false;
                checkFraWybierzNazweSubieta.Properties.ReadOnly = true;
                checkFraWybierzNazweSubieta.Checked = true;
                
                isMikroSub = true;
            }
            else
            {
                // Outside mikro the stored flag picks which of the two summing options is checked;
                // only one is set here, and the other keeps its designer state.
                if ((bool)d[t.us.EwiSumujacSpelniajacy.ToString()])
                    checkEwidIdSumuj.Checked = true;
                else
                    checkEwidOpis.Checked = true;
            }
            //FAKTUROWANE
            
            checkFraWpiszNazwe.Checked = !(bool)d[t.us.FraAutomatWstaw.ToString()];
            // Runs after the mikro branch, so the stored value replaces the Checked = true set
            // there, while ReadOnly stays on; the two boxes always receive opposite values of the
            // same flag.
            checkFraWybierzNazweSubieta.Checked = (bool)d[t.us.FraAutomatWstaw.ToString()];

            // The sales database is contacted only when both the database name and the application
            // code are stored; otherwise the lookups get no data source but still receive their
            // saved ids below.
            if (d[t.us.SubiektBaza.ToString()].ToString().Length > 0 && d[t.us.SubiektKodAplik.ToString()].ToString().Length > 0)
            {
                // The connection is built from the settings row itself, so Load needs no other
                // configuration source.
                SqlConnection conSubiekt = MsSql.PolaczSubiekt(d);
                if (conSubiekt.State == ConnectionState.Open)
                {
                    // The sales-program type picks the query: type 1 lists unblocked rows of
                    // tw__Towar with tw_Rodzaj 2, type 2 lists tw__Ewid rows with tw_Rodzaj 1, and
                    // any other type gives an empty query.
                    if ((int)d[t.us.SubiektTypSub.ToString()] == 1)
                    {
                        cnt = @"SELECT tw_Id, tw_Nazwa FROM tw__Towar WHERE tw_Rodzaj = 2 AND tw_Zablokowany <> 1 ORDER BY tw_Nazwa";
                    }
                    else if ((int)d[t.us.SubiektTypSub.ToString()] == 2)
                    {
                        cnt = @"SELECT tw_Id, tw_Nazwa FROM tw__Ewid WHERE tw_Rodzaj = 1 ORDER BY tw_Nazwa";
                    }
                    else
                    {
                        cnt = "";
                    }
                    // An empty query skips binding completely, so for unknown types every lookup
                    // stays without a list.
                    if (cnt.Length > 0)
                    {
                        DataTable dd = MsSqlU.ExeComToDataTable(cnt, conSubiekt);
                        // The connection is closed as soon as the table is in memory; the lookups
                        // work from the DataTable alone.
                        conSubiekt.Close();
                        // A placeholder row with id 0 and the ConstU.NieWybrCombo text is put
                        // first, so a stored id of 0 shows as "nothing chosen" instead of an empty
                        // lookup.
                        DataRow dr = dd.NewRow();
                        dr["tw_Id"] = 0;
                        dr["tw_Nazwa"] = ConstU.NieWybrCombo;
                        dd.Rows.InsertAt(dr, 0);
                        if (dd.Rows.Count > 0)
                        {
                            // The same DataTable is bound to all twelve lookups. Each one shows
                            // tw_Nazwa under the caption "Nazwa", keeps tw_Id as its value, and
                            // starts on the placeholder 0 until the saved id is set below.
                            comboFraNazwy.Properties.DataSource = dd;
                            comboFraNazwy.Properties.DisplayMember = "tw_Nazwa";
                            comboFraNazwy.Properties.ValueMember = "tw_Id";
                            // Columns.Add appends a column each time it runs, so this binding
                            // depends on Load running once per form instance.
                            comboFraNazwy.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            comboFraNazwy.EditValue = 0;

                            lookDekret.Properties.DataSource = dd;
                            lookDekret.Properties.DisplayMember = "tw_Nazwa";
                            lookDekret.Properties.ValueMember = "tw_Id";
                            lookDekret.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookDekret.EditValue = 0;

                            lookKpir.Properties.DataSource = dd;
                            lookKpir.Properties.DisplayMember = "tw_Nazwa";
                            lookKpir.Properties.ValueMember = "tw_Id";
                            lookKpir.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookKpir.EditValue = 0;

                            lookRachunki.Properties.DataSource = dd;
                            lookRachunki.Properties.DisplayMember = "tw_Nazwa";
                            lookRachunki.Properties.ValueMember = "tw_Id";
                            lookRachunki.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookRachunki.EditValue = 0;

                            lookVatSrzedazy.Properties.DataSource = dd;
                            lookVatSrzedazy.Properties.DisplayMember = "tw_Nazwa";
                            lookVatSrzedazy.Properties.ValueMember = "tw_Id";
                            lookVatSrzedazy.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookVatSrzedazy.EditValue = 0;

                            lookVatZakupu.Properties.DataSource = dd;
                            lookVatZakupu.Properties.DisplayMember = "tw_Nazwa";
                            lookVatZakupu.Properties.ValueMember = "tw_Id";
                            lookVatZakupu.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookVatZakupu.EditValue = 0;

                            lookWyplaty.Properties.DataSource = dd;
                            lookWyplaty.Properties.DisplayMember = "tw_Nazwa";
                            lookWyplaty.Properties.ValueMember = "tw_Id";
                            lookWyplaty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookWyplaty.EditValue = 0;

                            lookRachUbPelne.Properties.DataSource = dd;
                            lookRachUbPelne.Properties.DisplayMember = "tw_Nazwa";
                            lookRachUbPelne.Properties.ValueMember = "tw_Id";
                            lookRachUbPelne.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookRachUbPelne.EditValue = 0;

                            lookRachUbZdrow.Properties.DataSource = dd;
                            lookRachUbZdrow.Properties.DisplayMember = "tw_Nazwa";
                            lookRachUbZdrow.Properties.ValueMember = "tw_Id";
                            lookRachUbZdrow.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookRachUbZdrow.EditValue = 0;

                            lookUmPrace.Properties.DataSource = dd;
                            lookUmPrace.Properties.DisplayMember = "tw_Nazwa";
                            lookUmPrace.Properties.ValueMember = "tw_Id";
                            lookUmPrace.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookUmPrace.EditValue = 0;

                            lookUmCp.Properties.DataSource = dd;
                            lookUmCp.Properties.DisplayMember = "tw_Nazwa";
                            lookUmCp.Properties.ValueMember = "tw_Id";
                            lookUmCp.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookUmCp.EditValue = 0;


                            // The summing-account lookup uses the same list as the invoicing
                            // lookups, so a register summing account is chosen from the same
                            // sales-program items.
                            lookEwidIdSumuj.Properties.DataSource = dd;
                            lookEwidIdSumuj.Properties.DisplayMember = "tw_Nazwa";
                            lookEwidIdSumuj.Properties.ValueMember = "tw_Id";
                            lookEwidIdSumuj.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tw_Nazwa", 0, "Nazwa"));
                            lookEwidIdSumuj.EditValue = 0;
                        }
                    }
                }
                else
                {
                    // A failed connection only shows this message; loading continues, and the
                    // remaining settings are still filled.
                    MsgU.ErrorStandart("Nie udało się połączyć z bazą programu sprzedażowego");
                }
            }

            // These invoice print and save flags are set for every type, including mikro where the
            // boxes were hidden above.
            checkFraDrukuj.Checked = (bool)d[t.us.FraDrukuj.ToString()];
            checkFraZapisz.Checked = (bool)d[t.us.FraZapisz.ToString()];

            checkOplataZgory.Checked = (bool)d[t.us.FraPlatnoscZgory.ToString()];
            checkBezOkresu.Checked = (bool)d[t.us.FraBezUmieszczaniaOkresu.ToString()];



            // Free-text service name used when the name is typed rather than taken from the sales
            // program.
            txtFraNazwaUslugi.Text = d[t.us.FraWpisywany.ToString()].ToString();
            // Saved ids are matched against tw_Id in the bound list; an id of 0 shows the
            // placeholder row, and these assignments run whether or not a list was bound.
            comboFraNazwy.EditValue = d[t.us.FraIDwybrany.ToString()];

            // Each lookup receives the id stored in its own settings column; the column-to-lookup
            // pairs must stay matched, or a saved choice appears in the wrong field.
            lookKpir.EditValue = d[t.us.SubiektIdKpir.ToString()];
            lookDekret.EditValue = d[t.us.SubiektIdDekret.ToString()];

            lookRachunki.EditValue = d[t.us.SubiektIdRachunki.ToString()];
            lookVatSrzedazy.EditValue = d[t.us.SubiektIdVatSprz.ToString()];


            lookVatZakupu.EditValue = d[t.us.SubiektIdVatZak.ToString()];
            lookWyplaty.EditValue = d[t.us.SubiektIdWyplaty.ToString()];
            lookRachUbPelne.EditValue = d[t.us.SubiektIdRachUbespPelne.ToString()];
            lookRachUbZdrow.EditValue = d[t.us.SubiektIdRachUbespZdrow.ToString()];
            lookUmCp.EditValue = d[t.us.SubiektIdCompPit.ToString()];

            lookUmPrace.EditValue = d[t.us.SubiektIdUmowaNoPracy.ToString()];
            // The summing account id is restored even in mikro mode, where the option itself was
            // forced on and locked.
            lookEwidIdSumuj.EditValue = d[t.us.EwiKontoSumujacId.ToString()];

            // Like the register group, the invoice print view is restored by unboxing the stored
            // integer into the radio group's EditValue.
            radioGroupFraSposobDruku.EditValue = (int)d[t.us.FraWidokKatalogDruku.ToString()];
            txtFraKatalogDruku.Text = d[t.us.FraKatalogDruku.ToString()].ToString();
            checkFraDrukujSzczeg.Checked = (bool)d[t.us.FraDrukujSzczegoly.ToString()];
            // Last step of Load; the form is fully populated only after this line, and nothing
            // here writes values back to the database.
            checkFraSzczegoly.Checked = (bool)d[t.us.FraZapisywanieMaSzczegoly.ToString()];

        }
        #endregion


    }
}
