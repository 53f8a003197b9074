/*
 * Edits one message template in a dialog. On load it fills the toolbar submenus with clickable
 * markers and sets defaults; for edit or copy it also reads the stored row by id into the
 * controls. Clicking a marker inserts its caption, wrapped in the Znaczniki open and close signs,
 * either at the body caret or into the subject, depending on the toolbar combo. The message-type
 * combo (index 0 is E-mail) turns the subject, HTML, priority and attachment controls on or off,
 * and the recipient-type combo decides which marker submenus and attachment checkboxes apply.
 * Closing with OK checks the name rule, then the markers, then runs INSERT or UPDATE, and any
 * failure keeps the dialog open.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Pelmeto.Properties;
using Pelmeto.Utils;
using QpbrUtils;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static Pelmeto.t;

namespace Pelmeto
{
    public partial class FrmAddSzablon : XtraForm
    {
        /// <summary>
        /// Validation rule attached to txtNazwa. It requires a name of at least three characters
        /// that no other template with the same message-type index already uses.
        /// </summary>
        public class VrOgraniczenie : ValidationRule
        {
            /// <summary>
            /// Id of the record being edited, left out of the duplicate search so that saving a
            /// template under its own name passes; 0 for new records and copies.
            /// </summary>
            int idRekordu = 0;
            /// <summary>
            /// A reference to the live combo, so the message-type index is read when Validate runs,
            /// not when the rule is built.
            /// </summary>
            ComboBoxEdit comboTyp = null;
            public VrOgraniczenie(int IdRekordu, ComboBoxEdit ComboTyp)
            {
                idRekordu = IdRekordu;
                comboTyp = ComboTyp;
            }


            /// <summary>
            /// Reads control.Text rather than the value argument. Returns false with the matching
            /// ErrorText for a short name or a duplicate.
            /// </summary>
            public override bool Validate(Control control, object value)
            {
                // Trimming means padding does not count: "ab " trims to length 2 and fails, while
                // " abc" trims to 3 and goes on to the database check.
                if (control.Text.Trim().Length >= 3)
                {
                    // ErrorText is set before the query, so the duplicate message is in place if
                    // the query finds a row.
                    this.ErrorText = "Szablon o danej nazwie już istnieje";
                    // Matches rows whose name equals the entered text, whose message type equals
                    // the combo index and whose id differs from idRekordu. The same name can
                    // therefore exist once for E-mail (index 0) and once for SMS (index 1).
                    string mComQ = "SELECT " + Sz.IdSzablonu + " FROM " + En.SzablonWiad
                    + " WHERE " + Sz.NazwaSzablonu + " = " + control.Text.s()
                    + " AND (" + Sz.TypWiad + " = " + comboTyp.SelectedIndex
                    + ") AND " + Sz.IdSzablonu + " <> " + idRekordu ;
                                        
                    DataTable dtBase = MsSqlU.ExeComToDataTable(mComQ);
                    // Any returned row means a clash, so the name is accepted only when the result
                    // is empty.
                    return dtBase.Rows.Count == 0;
                }
                else
                {
                    this.ErrorText = "Nazwa szablonu nie może być krótsza niż 3 symbole";
                    return false;
                }
            }
        }
        /// <summary>
        /// InitializeComponent must run before the handlers below are attached, because they reach
        /// into txtTresc's inner editor and split container.
        /// </summary>
        public FrmAddSzablon()
        {
            InitializeComponent();
            // When the inner rich editor moves, the body label and the attachments label are
            // realigned with it.
            txtTresc.rtf.LocationChanged += new EventHandler(rtf_LocationChanged);
            // Resizing the first split panel changes how much room the attachment area gets, so
            // the attachments label is recomputed.
            txtTresc.SplitContainer.Panel1.Resize += new EventHandler(SplitContainer_SplitterPositionChanged);
        }

        /// <summary>
        /// Lines lblZalacznikiErr up with the attachment part of txtTresc, which is the part of its
        /// height not taken by Panel1. Nothing happens while attachments are off.
        /// </summary>
        void SplitContainer_SplitterPositionChanged(object sender, EventArgs e)
        {
            if (txtTresc.AttachementEnabled)
            {
                // Shows the label only when the attachment area is more than 13 pixels tall. For
                // example, with txtTresc at 274 and Panel1 at 250 the area is 24, so the label is
                // shown.
                if (txtTresc.Height - txtTresc.SplitContainer.Panel1.Height > 13) lblZalacznikiErr.Visible = true; else lblZalacznikiErr.Visible = false;
                // Continuing the example, the label height becomes 24 + 10 = 34.
                lblZalacznikiErr.Height = txtTresc.Height - txtTresc.SplitContainer.Panel1.Height + 10;
                // Converts to form coordinates. With panelControl1.Top 116, txtTresc.Top 24,
                // height 274 and SplitterPosition 250, Top = 116 + 24 + 274 - 250 - 2 = 162.
                lblZalacznikiErr.Top = panelControl1.Top + txtTresc.Top + txtTresc.Height - txtTresc.SplitContainer.SplitterPosition - 2;
            }
        }
        /// <summary>
        /// Keeps lblTresc level with the top of the rich editor and then repositions the
        /// attachments label too.
        /// </summary>
        void rtf_LocationChanged(object sender, EventArgs e)
        {
            // Example: 116 + 24 + rtf.Top 0 + 3 gives 143, in form coordinates.
            lblTresc.Top = panelControl1.Top + txtTresc.Top + txtTresc.rtf.Top + 3;
            SplitContainer_SplitterPositionChanged(sender, e);
        }

        /// <summary>
        /// Builds the name rule only after akcja and idSzablonu are known, which is why Load calls
        /// it instead of the constructor.
        /// </summary>
        void UstawienieRegulSprawdzania()
        {
            // Only Edytuj passes the real id. A copy (Powiel) is checked with 0, so it must get a
            // name different from its source, since the source row exists under the same type.
            VrOgraniczenie s = new VrOgraniczenie(akcja == eAction.Edytuj ? idSzablonu : 0, comboTypWiad);
            this.Validator.SetValidationRule(this.txtNazwa, s);
        }
        /// <summary>
        /// Mode of the dialog. The parameterless constructor leaves it as Dodaj with idSzablonu 0.
        /// </summary>
        eAction akcja = eAction.Dodaj;
        int idSzablonu = 0;
        /// <summary>
        /// Chains to the parameterless constructor, so the designer setup and event wiring happen
        /// before the mode and id are stored.
        /// </summary>
        public FrmAddSzablon(eAction funk, int id)
            : this()
        {
            akcja = funk;
            idSzablonu = id;
        }

        /// <summary>
        /// Handler for the form's Load event. It sets the validation rule, default combo values and
        /// markers, then the title and icon, and for edit or copy loads the stored row.
        /// </summary>
        private void FrmAddWiadomosc_Load(object sender, EventArgs e)
        {
            UstawienieRegulSprawdzania();
            // Setting index 0 (E-mail) from the initial -1 raises SelectedIndexChanged, so the
            // e-mail-only controls are enabled before any row is loaded.
            comboTypWiad.SelectedIndex = 0;
            comboPriorytet.SelectedIndex = 0;
            // Index 0 (Podmiot) raises comboTypPodm_SelectedIndexChanged, which hides the partner
            // submenus and disables the PIT checkbox as the starting state.
            comboTypPodm.SelectedIndex = 0;
            // This exact string is what every insert handler compares against, so it must match an
            // item of repositoryItemComboBox1.
            comboWstaw.EditValue = "Wstaw do Treści";

            // Builds the marker submenus once per dialog, before any row data is shown.
            UstawMenuZnacznikow();

            this.Text = Et.Get(En.SzablonWiad) + " - ";

            switch (akcja)
            {
                // A new template needs no database read, so this case leaves Load early.
                case eAction.Dodaj:
                    this.Text = this.Text + "Dodaj";
                    this.Icon = Resources.dodaj;
                    return;
                case eAction.Edytuj:
                    this.Text = this.Text + "Edytuj";
                    this.Icon = Resources.edytuj;
                    // While editing, message type and recipient type cannot be changed; only their
                    // stored values are shown.
                    comboTypPodm.Properties.ReadOnly = true;
                    comboTypWiad.Properties.ReadOnly = true;
                    break;
                case eAction.Powiel:
                    this.Text = this.Text + "Powiel";
                    this.Icon = Resources.powiel;
                    break;
                // Any other mode also returns before the read, leaving only the defaults.
                default:
                    return;
            }
            // Reads the single source row for Edytuj or Powiel by idSzablonu.
            string mQ = "SELECT * FROM " + En.SzablonWiad + " WHERE " + Sz.IdSzablonu + " = " + idSzablonu;
            DataRow rowTmp = MsSqlU.ExeComToDataRow(mQ);
            // If no row comes back, the form keeps its defaults and a copy would be saved as new
            // data.
            if (rowTmp != null)
            {
                // These assignments raise the combo handlers again, so controls are enabled and
                // cleared for the stored types before the checkboxes below are filled. That order
                // lets the stored checkbox values win over the clearing done by the Wspólnik
                // branch.
                comboTypWiad.SelectedIndex = (int)rowTmp[Sz.TypWiad.ToString()];
                comboTypPodm.SelectedIndex = (int)rowTmp[Sz.TypPodm.ToString()];
                txtNazwa.Text = rowTmp[Sz.NazwaSzablonu.ToString()].ToString();
                txtTemat.Text = rowTmp[Sz.TematWiad.ToString()].ToString();
                comboPriorytet.SelectedIndex = (int)rowTmp[Sz.IdPriorytet.ToString()];
                checkPotwOdcz.Checked = (bool)rowTmp[Sz.IsPotwierdzenieOdczytuWiad.ToString()];
                // HTML is set before the body is loaded, both to choose RtfText versus Text below
                // and, through checkIsHtml_CheckedChanged, to switch the editor's HTML mode.
                checkIsHtml.Checked = (bool)rowTmp[Sz.IsHtml.ToString()];
                checkZalLpk.Checked = (bool)rowTmp[Sz.IsZalLPK.ToString()];
                checkZalLpp.Checked = (bool)rowTmp[Sz.IsZalLPP.ToString()];
                checkZalPit.Checked = (bool)rowTmp[Sz.IsZalDekPIT.ToString()];
                checkZalPit4.Checked = (bool)rowTmp[Sz.IsZalDekPIT4.ToString()];
                checkZalPit4r.Checked = (bool)rowTmp[Sz.IsZalDekPIT4R.ToString()];
                checkZalRmua.Checked = (bool)rowTmp[Sz.IsZalZUS_RMUA.ToString()];
                checkZalVat.Checked = (bool)rowTmp[Sz.IsZalDekVAT.ToString()];
                checkZalVatUe.Checked = (bool)rowTmp[Sz.IsZalDekVATue.ToString()];
                checkZalZus.Checked = (bool)rowTmp[Sz.IsZalZUS.ToString()];
                checkZalCit.Checked = (bool)rowTmp[Sz.IsZalDekCIT2.ToString()];
                checkZalPit8ar.Checked = (bool)rowTmp[Sz.IsZalDekPIT8AR.ToString()];
                // The file list is split with Const.ZalaczSep, the same separator FormClosing uses
                // to join it, so the two must stay in step.
                txtTresc.Attachments.AddFiles((string)rowTmp[Sz.ZalacznikPliki.ToString()], Const.ZalaczSep);
                // HTML templates are stored as RTF markup and loaded through RtfText; plain ones
                // go through Text.
                if (checkIsHtml.Checked)
                    txtTresc.rtf.RtfText = rowTmp[Sz.TrescWiad.ToString()].ToString();
                else
                    txtTresc.rtf.Text = rowTmp[Sz.TrescWiad.ToString()].ToString();
            }
        }

        /// <summary>
        /// Fills each toolbar submenu with BarButtonItems whose captions are marker paths: a
        /// prefix, Znaczniki.ZnakPodzialDod or ZnakPodzial, and a field name. Most items route to
        /// bb_ItemClick, which uses the caption itself as the inserted marker text.
        /// </summary>
        void UstawMenuZnacznikow()
        {
            // Reads the settings row with id 1. Here it is used only to decide whether the
            // Rozrachunek marker is offered.
            string mQ = "SELECT * FROM " + En.Ustawienia + " WHERE " + Us.Id + " = 1";
            DataRow rowTmp = MsSqlU.ExeComToDataRow(mQ);


            // The loop relies on the declared order of the enum values between KontoBankZUS and
            // Tytul. Inserting or reordering members changes which items appear in the two address
            // submenus.
            for (wr mEnumZnac = wr.KontoBankZUS; mEnumZnac <= wr.Tytul; mEnumZnac++)
            {
                // Within this loop's range, only values after KodPocztowy2 pass, so the entity
                // address submenu gets just the tail of the range.
                if (mEnumZnac < wr.KontoBankZUS || mEnumZnac > wr.KodPocztowy2)
                {
                    BarButtonItem iPodPodmiot = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzialDod + Et.Get(En.AdresPodm) + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                    iPodPodmiot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                    bmnuPodPodmiot.ItemLinks.Add(iPodPodmiot);
                }
                // The partner address submenu gets everything except the values from KodPocztowy2
                // through Wsp_KodPocztowy2.
                if (mEnumZnac < wr.KodPocztowy2 || mEnumZnac > wr.Wsp_KodPocztowy2)
                {
                    BarButtonItem iWspolnik = new BarButtonItem(barManager1, Et.Get(En.Wspolnik) + Znaczniki.ZnakPodzialDod + Et.Get(En.AdresPodm) + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                    iWspolnik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                    bmnuPodWspolnik.ItemLinks.Add(iWspolnik);
                }
            }

            // Entity fields from Imie1 through Tytul, each under the entity prefix.
            for (pd mEnumZnac = pd.Imie1; mEnumZnac <= pd.Tytul; mEnumZnac++)
            {
                BarButtonItem iPodmiot = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                iPodmiot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                bmnuPodmiot.ItemLinks.Add(iPodmiot);
            }

            // Partner fields from Imie1 through Telefon2, under the partner prefix.
            for (ws mEnumZnac = ws.Imie1; mEnumZnac <= ws.Telefon2; mEnumZnac++)
            {
                BarButtonItem iWspolnik = new BarButtonItem(barManager1, Et.Get(En.Wspolnik) + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                iWspolnik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                bmnuWspolnik.ItemLinks.Add(iWspolnik);
            }

            // Each tax-office field is spread over four submenus, with each IND variant kept only
            // where it belongs.
            for (sk mEnumZnac = sk.Nazwa; mEnumZnac <= sk.Kod; mEnumZnac++)
            {
                // The PIT lists for both partner and entity skip IND_VAT and IND_CIT, keeping IND.
                if (mEnumZnac != sk.IND_VAT && mEnumZnac != sk.IND_CIT)
                {
                    BarButtonItem iUsWspolnik = new BarButtonItem(barManager1, Et.Get(En.Wspolnik) + Znaczniki.ZnakPodzialDod + Et.Get(En.UrSkarbowy) + " (PIT)" + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                    iUsWspolnik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                    bmnuUsWspolnik.ItemLinks.Add(iUsWspolnik);

                    BarButtonItem iPIT = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzialDod + Et.Get(En.UrSkarbowy) + " (PIT)" + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                    iPIT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                    bmnuPit.ItemLinks.Add(iPIT);
                }
                // The VAT list skips IND and IND_CIT, so of the three IND variants only IND_VAT is
                // offered.
                if (mEnumZnac != sk.IND && mEnumZnac != sk.IND_CIT)
                {
                    BarButtonItem iUsVat = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzialDod + Et.Get(En.UrSkarbowy) + " (VAT)" + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                    iUsVat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                    bmnuVat.ItemLinks.Add(iUsVat);
                }
                // The CIT list likewise keeps only IND_CIT.
                if (mEnumZnac != sk.IND && mEnumZnac != sk.IND_VAT)
                {
                    BarButtonItem iUsCit = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzialDod + Et.Get(En.UrSkarbowy) + " (CIT)" + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                    iUsCit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                    bmnuCit.ItemLinks.Add(iUsCit);
                }
            }

            // Staff markers from Imie through E_Wysylka.
            for (pr mEnumZnac = pr.Imie; mEnumZnac <= pr.E_Wysylka; mEnumZnac++)
            {
                BarButtonItem iPersonel = new BarButtonItem(barManager1, Et.Get(En.Personel) + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                iPersonel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                bmnuPersonel.ItemLinks.Add(iPersonel);
            }


            // Generic markers use the literal "Inne" prefix and their text from
            // Znaczniki.GetZnacz, not from Et.
            for (eInne mEnumZnac = eInne.DataBiezaca; mEnumZnac <= eInne.DziennaLiczbaWysEmail; mEnumZnac++)
            {
                BarButtonItem iInnePd = new BarButtonItem(barManager1, "Inne" + Znaczniki.ZnakPodzial + Znaczniki.GetZnacz(mEnumZnac));
                iInnePd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                bmnuInne.ItemLinks.Add(iInnePd);
            }

            // podmiot/wspólnik
            BarButtonItem iInneWs = new BarButtonItem(barManager1, Et.Get(En.Wspolnik) + Znaczniki.ZnakPodzialDod + "Inne" + Znaczniki.ZnakPodzial + Znaczniki.GetZnacz(eInne.Systemowe));
            // A single partner-level item for the Systemowe marker.
            iInneWs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
            bmnuInneWspolnik.ItemLinks.Add(iInneWs);

            // The entity submenu gets two items, Systemowe and AutorWiadomoscii.
            BarButtonItem iInnePd1 = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzialDod + "Inne" + Znaczniki.ZnakPodzial + Znaczniki.GetZnacz(eInne.Systemowe));
            iInnePd1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
            bmnuInnePodmiot.ItemLinks.Add(iInnePd1);

            BarButtonItem iInnePd2 = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzialDod + "Inne" + Znaczniki.ZnakPodzial + Znaczniki.GetZnacz(eInne.AutorWiadomoscii));
            iInnePd2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
            bmnuInnePodmiot.ItemLinks.Add(iInnePd2);
            // podmiot/wspólnik


            foreach (eFaktury mEnumZnac in System.Enum.GetValues(typeof(eFaktury)))
            {
                // Every value of eFaktury gets an item created, but not every item is added to the
                // menu.
                BarButtonItem iRozrachunki = new BarButtonItem(barManager1, "Rozrachunki" + Znaczniki.ZnakPodzial + Znaczniki.GetZnacz(mEnumZnac));
                iRozrachunki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                // Odsetki and every value other than Rozrachunek are always added. Rozrachunek is
                // added only when the settings row's TypSubiekta is profit, and thanks to
                // short-circuiting that row is only read for Rozrachunek or Odsetki.
                if (((mEnumZnac == eFaktury.Rozrachunek || mEnumZnac == eFaktury.Odsetki) && (eTypSubiekta)rowTmp[us.TypSubiekta.ToString()] == eTypSubiekta.profit) || mEnumZnac != eFaktury.Rozrachunek)
                    bmnuRozrachunki.ItemLinks.Add(iRozrachunki);
            }

            // The entity payment-deadline list covers every tax type from VAT through ZUS.
            for (eTypPodatku mEnumZnac = eTypPodatku.VAT; mEnumZnac <= eTypPodatku.ZUS; mEnumZnac++)
            {
                BarButtonItem iTerminyPodmiot = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzialDod + Et.Get(En.TerminPlatnosci) + Znaczniki.ZnakPodzial + en.Get(mEnumZnac));
                iTerminyPodmiot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                bmnuTerminyPodmiot.ItemLinks.Add(iTerminyPodmiot);
            }

            // Entity declaration identifiers run from Delk_Glowne through TPR, skipping VAT_R.
            for (eIdentyfDekl mEnumZnac = eIdentyfDekl.Delk_Glowne; mEnumZnac <= eIdentyfDekl.TPR; mEnumZnac++)
            {
                if (mEnumZnac != eIdentyfDekl.VAT_R)
                {
                    BarButtonItem iZnacznik = new BarButtonItem(barManager1, Et.Get(En.Podmiot) + Znaczniki.ZnakPodzialDod + Znaczniki.GetZnacz(eIdentyfDekl.IdentyfikatorPodmiotu) + Znaczniki.ZnakPodzial + Znaczniki.GetZnacz(mEnumZnac));
                    iZnacznik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                    bmnuIdentyfPodmiot.ItemLinks.Add(iZnacznik);
                }
            }
            // Partner identifiers run from VAT_R through Delk_Glowne_CountLinie, skipping TPR.
            // Both loops depend on the declared order of eIdentyfDekl.
            for (eIdentyfDekl mEnumZnac = eIdentyfDekl.VAT_R; mEnumZnac <= eIdentyfDekl.Delk_Glowne_CountLinie; mEnumZnac++)
            {
                if (mEnumZnac != eIdentyfDekl.TPR)
                {
                    BarButtonItem iZnacznik = new BarButtonItem(barManager1, Et.Get(En.Wspolnik) + Znaczniki.ZnakPodzialDod + Znaczniki.GetZnacz(eIdentyfDekl.IdentyfikatorPodmiotu) + Znaczniki.ZnakPodzial + Znaczniki.GetZnacz(mEnumZnac));
                    iZnacznik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                    bmnuIdentyfWspolnik.ItemLinks.Add(iZnacznik);
                }
            }
            // These captions have no prefix and do not go through bb_ItemClick. Deleg_ZUS inserts
            // a fixed symbol, and the rest insert the part of the caption after "Symbol podatku ".
            for (eIdentyfDekl mEnumZnac = eIdentyfDekl.Symbol_PodatkuDochodowego; mEnumZnac <= eIdentyfDekl.Deleg_ZUS; mEnumZnac++)
            {
                BarButtonItem iZnacznik = new BarButtonItem(barManager1, Znaczniki.GetZnacz(mEnumZnac));
                if (mEnumZnac == eIdentyfDekl.Deleg_ZUS)
                    iZnacznik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbTypWplatyZus_ItemClick);
                else
                    iZnacznik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbSymbol_ItemClick);
                bmnuIdentyfPodmiot.ItemLinks.Add(iZnacznik);
            }
            // This range holds only Deleg_ZUS, so the partner submenu gets exactly one item, wired
            // to bbTypWplatyZus_ItemClick.
            for (eIdentyfDekl mEnumZnac = eIdentyfDekl.Deleg_ZUS; mEnumZnac <= eIdentyfDekl.Deleg_ZUS; mEnumZnac++)
            {
                BarButtonItem iZnacznik = new BarButtonItem(barManager1, Znaczniki.GetZnacz(mEnumZnac));
                if (mEnumZnac == eIdentyfDekl.Deleg_ZUS)
                    iZnacznik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbTypWplatyZus_ItemClick);
                else
                    iZnacznik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbSymbol_ItemClick);
                bmnuIdentyfWspolnik.ItemLinks.Add(iZnacznik);
            }

            // ZUS bank-account markers from KontoBankZUS through KontoBankZUSDRA, under the
            // literal "Nr konta ZUS" prefix.
            for (ui mEnumZnac = ui.KontoBankZUS; mEnumZnac <= ui.KontoBankZUSDRA; mEnumZnac++)
            {
                BarButtonItem iKontaZus = new BarButtonItem(barManager1, "Nr konta ZUS" + Znaczniki.ZnakPodzial + Et.Get(mEnumZnac));
                iKontaZus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
                bmnuUsKontaZus.ItemLinks.Add(iKontaZus);
            }

            // Partners get only the PIT and ZUS deadlines, not the full range offered to the
            // entity.
            BarButtonItem iTerminyPlatnosciWs = new BarButtonItem(barManager1, Et.Get(En.Wspolnik) + Znaczniki.ZnakPodzialDod + Et.Get(En.TerminPlatnosci) + Znaczniki.ZnakPodzial + 
                en.Get(eTypPodatku.PIT));
            iTerminyPlatnosciWs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
            bmnuTerminyWspolnik.ItemLinks.Add(iTerminyPlatnosciWs);

            BarButtonItem iTerminyPlatnosciWs1 = new BarButtonItem(barManager1, Et.Get(En.Wspolnik) + Znaczniki.ZnakPodzialDod + Et.Get(En.TerminPlatnosci) + Znaczniki.ZnakPodzial + 
                en.Get(eTypPodatku.ZUS));
            iTerminyPlatnosciWs1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bb_ItemClick);
            bmnuTerminyWspolnik.ItemLinks.Add(iTerminyPlatnosciWs1);

        }//void UstawMenuZnacznikow()

        /// <summary>
        /// Inserts the fixed symbol "S" as plain text, without the open and close marker signs.
        /// </summary>
        void bbTypWplatyZus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string mSymbolTypWplaty = "S";
            // The same body-or-subject switch is used by every insert handler. Any value other
            // than "Wstaw do Treści" sends the text to the subject.
            if (comboWstaw.EditValue.ToString() == "Wstaw do Treści")
            {
                // Inserts at the current caret of the rich editor, leaving the selection and
                // formatting as they are.
                DocumentPosition mPos = txtTresc.rtf.Document.CaretPosition;
                txtTresc.rtf.Document.InsertText(mPos, mSymbolTypWplaty);
            }
            else
            {
                // The subject is filled through the clipboard: it is cleared, loaded, pasted into
                // txtTemat and cleared again. Whatever the user had on the clipboard is gone
                // afterwards.
                Clipboard.Clear();
                Clipboard.SetText(mSymbolTypWplaty);
                txtTemat.Paste();
                Clipboard.Clear();
            }
        }

        /// <summary>
        /// Inserts the bare tax symbol taken from the item caption.
        /// </summary>
        void bbSymbol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string mSymbol = e.Item.Caption;
            // Drops the "Symbol podatku " prefix, so a caption such as "Symbol podatku X" yields
            // "X". Captions that do not start with that prefix give a different cut or an
            // exception.
            mSymbol = mSymbol.Substring("Symbol podatku ".Length, mSymbol.Length - "Symbol podatku ".Length);

            if (comboWstaw.EditValue.ToString() == "Wstaw do Treści")
            {
                DocumentPosition mPos = txtTresc.rtf.Document.CaretPosition;
                txtTresc.rtf.Document.InsertText(mPos, mSymbol);
            }
            else
            {
                Clipboard.Clear();
                Clipboard.SetText(mSymbol);
                txtTemat.Paste();
                Clipboard.Clear();
            }
        }
        /// <summary>
        /// The ToolStrip handlers below all delegate to mnuDropDownItemClicked, which uses the
        /// clicked item's Text in place of a bar item caption.
        /// </summary>
        private void mnuPodmiot_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }
        private void mnuWspolnik_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuPersonel_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuPodPodmiot_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuPodWspolnik_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuTerminyPodmiot_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuTerminyWspolnik_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuVat_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuCIT_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuUsWspolnik_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuInnePd_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuInneWs_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        private void mnuRozrachunki_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mnuDropDownItemClicked(e);
        }

        /// <summary>
        /// Shared handler for marker items. The item caption, wrapped in Znaczniki.ZnakOpen and
        /// ZnakClose, becomes the marker text, so captions built in UstawMenuZnacznikow are what
        /// end up stored in the template.
        /// </summary>
        void bb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (comboWstaw.EditValue.ToString() == "Wstaw do Treści")
            {
                DocumentPosition mPos = txtTresc.rtf.Document.CaretPosition;
                txtTresc.rtf.Document.InsertText(mPos, Znaczniki.ZnakOpen + e.Item.Caption + Znaczniki.ZnakClose);
            }
            else
            {
                Clipboard.Clear();
                Clipboard.SetText(Znaczniki.ZnakOpen + e.Item.Caption + Znaczniki.ZnakClose);
                txtTemat.Paste();
                Clipboard.Clear();
            }
        }

        /// <summary>
        /// Same insertion as bb_ItemClick, but for ToolStrip menu items.
        /// </summary>
        void mnuDropDownItemClicked(ToolStripItemClickedEventArgs e)
        {
            if (comboWstaw.EditValue.ToString() == "Wstaw do Treści")
            {
                DocumentPosition mPos = txtTresc.rtf.Document.CaretPosition;
                txtTresc.rtf.Document.InsertText(mPos, Znaczniki.ZnakOpen + e.ClickedItem.Text + Znaczniki.ZnakClose);
            }
            else
            {
                Clipboard.Clear();
                Clipboard.SetText(Znaczniki.ZnakOpen + e.ClickedItem.Text + Znaczniki.ZnakClose);
                txtTemat.Paste();
                Clipboard.Clear();
            }
        }

        /// <summary>
        /// Runs the checks and the save only for OK, which btnOk sets through its DialogResult.
        /// Cancel closes without touching the database.
        /// </summary>
        private void FrmAddSzablon_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                try
                {
                    // The name rule runs first; Validate returns false when any rule fails.
                    e.Cancel = !this.Validator.Validate();

                    // SprawdzPoprawnoscZnacznikow returns true when it found a problem, so its
                    // result goes straight into e.Cancel.
                    if (!e.Cancel)
                        e.Cancel = SprawdzPoprawnoscZnacznikow();

                    if (!e.Cancel)
                    {
                        string mQ = "";
                        // Powiel shares Dodaj's INSERT, so a copy becomes a new row; only the
                        // logging call below differs.
                        switch (akcja)
                        {                            
                            case eAction.Dodaj:
                            case eAction.Powiel:
                                // The column list and the VALUES list must stay in the same order.
                                // For a non-E-mail type, the subject is stored as an empty string
                                // and the priority as 0. The body is stored as RTF when HTML is
                                // checked and as plain text otherwise, matching how Load reads it
                                // back.
                                mQ = "INSERT INTO " + En.SzablonWiad + "(" + Sz.NazwaSzablonu +
                                ", " + Sz.TypWiad + ", " + Sz.TypPodm + ", " + Sz.TematWiad + ", " + Sz.TrescWiad + ", " + Sz.IdPriorytet +
                                ", " + Sz.IsPotwierdzenieOdczytuWiad + ", " + Sz.IsHtml + ", " + Sz.IsZalLPK + ", " + Sz.IsZalLPP +
                                ", " + Sz.IsZalDekPIT + ", " + Sz.IsZalDekCIT2 + ", " + Sz.IsZalDekPIT8AR + ", " + Sz.IsZalDekPIT4 + ", " + Sz.IsZalDekPIT4R + ", " + Sz.IsZalZUS_RMUA +
                                ", " + Sz.IsZalDekVAT + ", " + Sz.IsZalDekVATue + ", " + Sz.IsZalZUS + ", " + Sz.ZalacznikPliki +
                                ") VALUES(" + txtNazwa.Text.s() + ", " + comboTypWiad.SelectedIndex + ", " + comboTypPodm.SelectedIndex +
                                ", " + (comboTypWiad.SelectedIndex == 0 ? txtTemat.Text : "").s() + ", " + (checkIsHtml.Checked ? txtTresc.rtf.RtfText : txtTresc.rtf.Text).s() +
                                ", " + (comboTypWiad.SelectedIndex == 0 ? comboPriorytet.SelectedIndex : 0) +
                                ", " + checkPotwOdcz.Checked.b() + ", " + checkIsHtml.Checked.b() + ", " + checkZalLpk.Checked.b() + ", " + checkZalLpp.Checked.b() +
                                ", " + checkZalPit.Checked.b() + ", " + checkZalCit.Checked.b() + ", " + checkZalPit8ar.Checked.b() + ", " + checkZalPit4.Checked.b() + ", " + checkZalPit4r.Checked.b() +
                                ", " + checkZalRmua.Checked.b() + ", " + checkZalVat.Checked.b() + ", " + checkZalVatUe.Checked.b() + ", " + checkZalZus.Checked.b() + ", " + txtTresc.Attachments.FilesToString(Const.ZalaczSep).s() + ")";
                                // ExeCom returns whether the command succeeded. A false result
                                // keeps the dialog open so the user can retry; the Powiel call
                                // also passes the source template's id.
                                if(akcja == eAction.Dodaj)
                                    e.Cancel = !MsSql.ExeCom(mQ, En.SzablonWiad, eOperacje.Dodaj);
                                else
                                    e.Cancel = !MsSql.ExeCom(mQ, En.SzablonWiad, eOperacje.Powiel, 0, idSzablonu);
                                break;
                            case eAction.Edytuj:
                                // Rewrites every editable column of the row with idSzablonu, using
                                // the same subject, priority and body rules as the INSERT.
                                mQ = "UPDATE " + En.SzablonWiad
                                + " SET " + Sz.NazwaSzablonu + " = " + txtNazwa.Text.s() + ", " + Sz.TypWiad + " = " + comboTypWiad.SelectedIndex + ", " + Sz.TypPodm + " = " + comboTypPodm.SelectedIndex +
                                ", " + Sz.TematWiad + " = " + (comboTypWiad.SelectedIndex == 0 ? txtTemat.Text : "").s() + ", " + Sz.TrescWiad + " = " + (checkIsHtml.Checked ? txtTresc.rtf.RtfText : txtTresc.rtf.Text).s() + ", " + Sz.IdPriorytet + " = " + (comboTypWiad.SelectedIndex == 0 ? comboPriorytet.SelectedIndex : 0) +
                                ", " + Sz.IsPotwierdzenieOdczytuWiad + " = " + checkPotwOdcz.Checked.b() + ", " + Sz.IsHtml + " = " + checkIsHtml.Checked.b() + ", " + Sz.IsZalLPK + " = " + checkZalLpk.Checked.b() + ", " + Sz.IsZalLPP + " = " + checkZalLpp.Checked.b() +
                                ", " + Sz.IsZalDekPIT + " = " + checkZalPit.Checked.b() + ", " + Sz.IsZalDekCIT2 + " = " + checkZalCit.Checked.b() + ", " + Sz.IsZalDekPIT8AR + " = " + checkZalPit8ar.Checked.b() + ", " + Sz.IsZalDekPIT4 + " = " + checkZalPit4.Checked.b() + ", " + Sz.IsZalDekPIT4R + " = " + checkZalPit4r.Checked.b() +
                                ", " + Sz.IsZalZUS_RMUA + " = " + checkZalRmua.Checked.b() + ", " + Sz.IsZalDekVAT + " = " + checkZalVat.Checked.b() + ", " + Sz.IsZalDekVATue + " = " + checkZalVatUe.Checked.b() + ", " + Sz.IsZalZUS + " = " + checkZalZus.Checked.b() + ", " + Sz.ZalacznikPliki + " = " + txtTresc.Attachments.FilesToString(Const.ZalaczSep).s() +
                                " WHERE " + Sz.IdSzablonu + " = " + idSzablonu;
                                e.Cancel = !MsSql.ExeCom(mQ, En.SzablonWiad, eOperacje.Edytuj, idSzablonu);
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during checks or saving is shown to the user and keeps the
                    // dialog open.
                    MsgU.ErrorStandart(ex.Message);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Index 0 is E-mail. Any other type turns off the subject, insertion target, HTML,
        /// priority and attachment controls.
        /// </summary>
        private void comboTypWiad_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool mbyl = comboTypWiad.SelectedIndex == 0;
            txtTresc.AttachementEnabled = mbyl;
            lblZalacznikiErr.Visible = mbyl;
            txtTemat.Enabled = mbyl;
            comboWstaw.Enabled = mbyl;
            lblTemat.Enabled = mbyl;
            checkIsHtml.Enabled = mbyl;
            panelCheck.Enabled = mbyl;
            comboPriorytet.Enabled = mbyl;
            lblPriorytet.Enabled = mbyl;
            // For a non-E-mail type, markers can only go into the body and HTML is switched off.
            // Unchecking HTML also turns off the editor's HTML mode through
            // checkIsHtml_CheckedChanged.
            if (!mbyl)
            {
                comboWstaw.EditValue = "Wstaw do Treści";
                checkIsHtml.Checked = false;
            }
        }

        /// <summary>
        /// Returns true when a problem is found, after showing its message and selecting the faulty
        /// span. The checks run in a fixed order and stop at the first failure: marker sign
        /// sequence in the subject, then in the body, then marker validity for the recipient type
        /// in the subject, then in the body, and finally an RTF check for HTML bodies.
        /// </summary>
        bool SprawdzPoprawnoscZnacznikow()
        {
            bool mbl = false;
            // An Index of -1 means no problem; otherwise Index and Lengtch mark the span to
            // select.
            Blad mBlad = Znaczniki.SprawdzKolejZnakowSpec(txtTemat.Text);
            if (mBlad.Index > -1)
            {
                MsgU.UwagaStandart(mBlad.Msg);
                txtTemat.Focus();
                txtTemat.Select(mBlad.Index, mBlad.Lengtch);
                mbl = true;
            }

            if (mbl == false)
            {
                // The body checks run on plain Text, and the error offset is turned into a
                // document position for the selection.
                mBlad = Znaczniki.SprawdzKolejZnakowSpec(txtTresc.rtf.Text);
                if (mBlad.Index > -1)
                {
                    MsgU.UwagaStandart(mBlad.Msg);
                    txtTresc.Focus();
                    DocumentPosition pos1 = txtTresc.rtf.Document.CreatePosition(mBlad.Index);
                    DocumentRange range = txtTresc.rtf.Document.CreateRange(pos1, mBlad.Lengtch);
                    txtTresc.rtf.Document.Selection = range;
                    mbl = true;
                }
            }

            if (mbl == false)
            {
                // The recipient-type combo index is cast to eTypSzab, so the combo's item order
                // decides which marker set counts as valid.
                mBlad = Znaczniki.SprawdzPoprawnosc(txtTemat.Text, (eTypSzab)comboTypPodm.SelectedIndex);
                if (mBlad.Index > -1)
                {
                    MsgU.UwagaStandart(mBlad.Msg);
                    txtTemat.Focus();
                    txtTemat.Select(mBlad.Index, mBlad.Lengtch);
                    mbl = true;
                }

            }
            if (mbl == false)
            {
                mBlad = Znaczniki.SprawdzPoprawnosc(txtTresc.rtf.Text, (eTypSzab)comboTypPodm.SelectedIndex);
                if (mBlad.Index > -1)
                {
                    MsgU.UwagaStandart(mBlad.Msg);
                    txtTresc.Focus();
                    DocumentPosition pos1 = txtTresc.rtf.Document.CreatePosition(mBlad.Index);
                    DocumentRange range = txtTresc.rtf.Document.CreateRange(pos1, mBlad.Lengtch);
                    txtTresc.rtf.Document.Selection = range;
                    mbl = true;
                }

            }

            if (mbl == false)
            {
                // Only HTML bodies get this check, which compares the plain text with the RTF
                // markup.
                if (checkIsHtml.Checked)
                {
                    mBlad = Znaczniki.SprawdzPoprawnoscRtf(txtTresc.rtf.Text, txtTresc.rtf.RtfText);
                    if (mBlad.Index > -1)
                    {
                        MsgU.UwagaStandart(mBlad.Msg);
                        txtTresc.Focus();
                        DocumentPosition pos1 = txtTresc.rtf.Document.CreatePosition(mBlad.Index);
                        DocumentRange range = txtTresc.rtf.Document.CreateRange(pos1, mBlad.Lengtch);
                        txtTresc.rtf.Document.Selection = range;
                        mbl = true;
                    }
                }
            }
            return mbl;
        }

        /// <summary>
        /// Keeps the editor's HTML mode in step with the checkbox, including when code changes it
        /// in Load or comboTypWiad_SelectedIndexChanged.
        /// </summary>
        private void checkIsHtml_CheckedChanged(object sender, EventArgs e)
        {
            txtTresc.IsHtmlEnabled = checkIsHtml.Checked;
        }

        /// <summary>
        /// Index 0 is Podmiot, 1 is Wspólnik and anything else is Rozrachunki. panelCheck.Enabled
        /// is also written by comboTypWiad_SelectedIndexChanged, so whichever handler runs last
        /// decides it.
        /// </summary>
        private void comboTypPodm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The entity hides every partner submenu and the settlement submenu.
            if (comboTypPodm.SelectedIndex == 0)
            {
                bmnuWspolnik.Visibility = BarItemVisibility.Never;
                bmnuPodWspolnik.Visibility = BarItemVisibility.Never;
                bmnuUsWspolnik.Visibility = BarItemVisibility.Never;
                bmnuInneWspolnik.Visibility = BarItemVisibility.Never;
                bmnuRozrachunki.Visibility = BarItemVisibility.Never;

                bmnuWartosc.Visibility = BarItemVisibility.Always;
                bmnuInne.Visibility = BarItemVisibility.Always;
                bmnuUrzedySkarbowe.Visibility = BarItemVisibility.Always;
                bmnuTerminyWspolnik.Visibility = BarItemVisibility.Never;
                bmnuIdentyfWspolnik.Visibility = BarItemVisibility.Never;

                // The panel is enabled only for E-mail, so selecting Podmiot while SMS is chosen
                // leaves the attachment checkboxes off.
                if (comboTypWiad.SelectedIndex == 0)
                {
                    panelCheck.Enabled = true;
                }
                checkZalPit4.Enabled = true;
                checkZalPit4r.Enabled = true;
                checkZalVat.Enabled = true;
                checkZalVatUe.Enabled = true;
                checkZalLpk.Enabled = true;
                checkZalLpp.Enabled = true;
                checkZalPit8ar.Enabled = true;
                checkZalCit.Enabled = true;
                // The PIT attachment belongs to partners, so for the entity it is cleared and
                // locked.
                checkZalPit.Checked = false;
                checkZalPit.Enabled = false;
            }
            else if (comboTypPodm.SelectedIndex == 1)
            {
                // A partner shows all partner submenus. Of the attachment checkboxes, only PIT
                // stays usable.
                bmnuWspolnik.Visibility = BarItemVisibility.Always;
                bmnuPodWspolnik.Visibility = BarItemVisibility.Always;
                bmnuUsWspolnik.Visibility = BarItemVisibility.Always;
                bmnuInneWspolnik.Visibility = BarItemVisibility.Always;
                bmnuRozrachunki.Visibility = BarItemVisibility.Never;

                bmnuWartosc.Visibility = BarItemVisibility.Always;
                bmnuInne.Visibility = BarItemVisibility.Always;
                bmnuUrzedySkarbowe.Visibility = BarItemVisibility.Always;
                bmnuTerminyWspolnik.Visibility = BarItemVisibility.Always;
                bmnuIdentyfWspolnik.Visibility = BarItemVisibility.Always;

                if (comboTypWiad.SelectedIndex == 0)
                {
                    panelCheck.Enabled = true;
                }
                checkZalPit4.Enabled = false;
                checkZalPit4r.Enabled = false;
                checkZalVat.Enabled = false;
                checkZalVatUe.Enabled = false;
                checkZalLpk.Enabled = false;
                checkZalLpp.Enabled = false;
                checkZalPit8ar.Enabled = false;
                checkZalCit.Enabled = false;
                // The entity-only attachments are cleared as well as disabled, so they are not
                // saved as checked for a partner template.
                checkZalPit4.Checked = false;
                checkZalPit4r.Checked = false;
                checkZalVat.Checked = false;
                checkZalVatUe.Checked = false;
                checkZalLpk.Checked = false;
                checkZalLpp.Checked = false;
                checkZalPit8ar.Checked = false;
                checkZalCit.Checked = false;
                checkZalPit.Enabled = true;
            }
            else // dla rozrachunków
            {
                // Settlements show only their own submenu and lock the attachment panel. The
                // checkbox values are left as they were and are still written on save.
                bmnuWspolnik.Visibility = BarItemVisibility.Never;
                bmnuPodWspolnik.Visibility = BarItemVisibility.Never;
                bmnuUsWspolnik.Visibility = BarItemVisibility.Never;
                bmnuInneWspolnik.Visibility = BarItemVisibility.Never;
                bmnuRozrachunki.Visibility = BarItemVisibility.Always;

                bmnuWartosc.Visibility = BarItemVisibility.Never;
                bmnuInne.Visibility = BarItemVisibility.Never;
                bmnuUrzedySkarbowe.Visibility = BarItemVisibility.Never;
                panelCheck.Enabled = false;
            }
        }

    }
}
