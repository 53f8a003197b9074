/*
 * Sets up a WinForms form for adding or editing a podmiot record. The parameterless constructor
 * configures four editable grids, fills the caretaker checklist from the database, and attaches
 * one key filter to several text boxes. The two-argument constructor runs all of that first and
 * only then stores the action and record id. UstawienieRegulSprawdzania reads those two fields
 * when it builds the symbol rule. Validation is split across three providers: main data rules,
 * rules created with ErrorType.Warning, and a positive-amount rule shared by the settlement amount
 * editors.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Qpbr;
using Converter = QUtils.Converter;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using InsERT;

namespace Pelmeto
{
	public partial class FrmAddPodmiot : XtraForm
	{
		#region Zmienne
		DataTable tableUsVat = new DataTable();
		DataTable tableUsCit = new DataTable();
		DataTable tableUsPit = new DataTable();
		DataTable tableKlient = new DataTable();
		bool sprzedarz = false, zakup = false;
		/// <summary>
		/// Set only by the two-argument constructor. When it equals eAction.Edit, the symbol
		/// validation rule receives idPodmiotu instead of 0.
		/// </summary>
		private eAction akcja;
		/// <summary>
		/// Stays 0 unless the two-argument constructor assigns it. It is passed to the symbol rule
		/// only in Edit mode.
		/// </summary>
		private int idPodmiotu = 0;
		private System.ComponentModel.IContainer components = null;
		#endregion

		GridView viewProcesy;
        GridView viewKartaInfo;
        GridView viewOkresyZawieszenia;
        GridView viewPelnomocnictwa;

		#region Okno
		public CheckEdit checkPowFK;
        public TextEdit txtServer;
        public LabelControl label1;
        public LabelControl label2;
        public TextEdit txtLogin;
        public LabelControl label3;
        public TextEdit txtHaslo;
        public LabelControl label4;
        public LabelControl label5;
        public TextEdit txtUlica;
        public LabelControl label6;
        public TextEdit txtNrDomu;
        public LabelControl label7;
        public TextEdit txtNrLokalu;
        public LabelControl label8;
        public TextEdit txtKodPt;
        public LabelControl label9;
        public TextEdit txtMiejsc;
        public LabelControl label10;
        public TextEdit txtPoczta;
        public LabelControl label11;
        public TextEdit txtRegon;
        public LabelControl label12;
        public TextEdit txtNip;
        public LabelControl label13;
        public TextEdit txtEmail1;
        public LabelControl label14;
        public TextEdit txtEmail2;
        public CheckEdit checkVat;
        public CheckEdit checkCit2;
        public CheckEdit checkDlp;
        public CheckEdit checkDlpk;
        public CheckEdit checkDzus;
        public CheckEdit checkDrmua;
        public CheckEdit checkDvat;
        public LabelControl label15;
        public TextEdit txtNazwa;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private SimpleButton btnPobierzDane;
        public CheckEdit checkAutenty;
        public LabelControl label16;
        public LabelControl label17;
        public TextEdit txtNazwaZus;
        public CheckEdit checkAktywny;
        public TextEdit txtSymbol;
        public LabelControl label18;
        public LabelControl label20;
        private Panel panelPowFK;
        public LabelControl label19;
        public TextEdit txtTelKom2;
        public LabelControl label21;
        public TextEdit txtTelKom1;
        public CheckEdit checkPit4;
        public CheckEdit checkDpit4r;
        public CheckEdit checkDpit4;
        public CheckEdit checkOsobaFiz;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypVat;
        public LabelControl label22;
        private LookUpEdit lookBaza;
        private SimpleButton btnPobierzListeBaz;
        private LookUpEdit lookUsVat;
        private LookUpEdit lookUsCit;
        private HelpProvider helpProvider1;
        private ComboBoxEdit comboTypKsiegowosci;

        #endregion

        public FrmAddPodmiot()
        {
            InitializeComponent();

            // The NIP, both phone boxes and the postal code box reuse the same KeyPress handler as
            // the REGON box, so they share its keystroke filtering.
            txtNip.KeyPress += txtRegon_KeyPress;
			txtTelKom1.KeyPress += txtRegon_KeyPress;
			txtTelKom2.KeyPress += txtRegon_KeyPress;
			txtKodPt.KeyPress += txtRegon_KeyPress;


			#region Procesy
			// The cast expects the grid's main view to be a GridView. The option calls below use
			// the result directly.
			viewProcesy = gridProcesy.MainView as GridView;
            viewProcesy.OptionsView.ShowGroupPanel = false;
            viewProcesy.OptionsView.ShowFooter = false;
            viewProcesy.OptionsBehavior.Editable = true;
            // The process, information card and suspension period grids all use a 24-pixel column
            // header. The powers-of-attorney grid further down uses 56.
            viewProcesy.ColumnPanelRowHeight = 24;
            // The handler is attached to CellValueChanging, not CellValueChanged. It therefore
            // runs while the edit is in progress and takes the newly chosen value from e.Value.
            viewProcesy.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(viewProcesy_CellValueChanged);
			#endregion

			#region Karta informacyjna
			viewKartaInfo = gridKartaInfo.MainView as GridView;
            viewKartaInfo.OptionsView.ShowGroupPanel = false;
            viewKartaInfo.OptionsView.ShowFooter = false;
            viewKartaInfo.OptionsView.RowAutoHeight = true;
            viewKartaInfo.OptionsBehavior.Editable = true;
            viewKartaInfo.ColumnPanelRowHeight = 24;

            // Turning off the focused-row and hide-selection appearances keeps the auto-height
            // info rows from being highlighted when focused or when the grid loses focus.
            viewKartaInfo.OptionsSelection.EnableAppearanceFocusedRow = false;
			viewKartaInfo.OptionsSelection.EnableAppearanceHideSelection = false;
			#endregion

			#region Okresy zawieszenia
			viewOkresyZawieszenia = gridOkresyZawieszenia.MainView as GridView;
			viewOkresyZawieszenia.OptionsView.ShowGroupPanel = false;
			viewOkresyZawieszenia.OptionsView.ShowFooter = false;
			viewOkresyZawieszenia.OptionsBehavior.Editable = true;
			viewOkresyZawieszenia.ColumnPanelRowHeight = 24;
			#endregion

			#region Pełnomocnictwa
			viewPelnomocnictwa = gridPelnomocnictwa.MainView as GridView;
			viewPelnomocnictwa.OptionsView.ShowGroupPanel = false;
			viewPelnomocnictwa.OptionsView.ShowFooter = false;
			viewPelnomocnictwa.OptionsView.RowAutoHeight = true;
			viewPelnomocnictwa.OptionsBehavior.Editable = true;
			viewPelnomocnictwa.ColumnPanelRowHeight = 56;
			#endregion

			// The query aliases its columns as Id and Nazwa, which the loop below reads by those
			// names. Nazwa joins first name and surname with a space, for example "Anna" and
			// "Nowak" become "Anna Nowak". Rows are ordered by first name, then surname. The
			// record whose id is 1 is left out.
			string sel = "SELECT " + t.coo + " AS 'Id', " + t.im + " + ' ' + " + t.naz + " AS 'Nazwa' "
				+ "FROM " + t.kancelaria_opiekunowie + " WHERE " + t.coo + " <> 1 ORDER BY "
				+ t.im + ", " + t.naz;
			DataTable source = MsSqlU.ExeComToDataTable(sel);
            foreach (DataRow row in source.Rows)
				checkedcomboOpiekuni.Properties.Items.Add((int)row["Id"], row["Nazwa"].ToString());
			// Only the logged-in user with id 1 can change the caretaker selection. For every
			// other user the list is filled but read-only.
			if (glo.IdZalogowany != 1)
				checkedcomboOpiekuni.Properties.ReadOnly = true;


		}
		/// <summary>
		/// When a process is picked in a row, this copies the realization from that process's
		/// lookup row into the same grid row. Negative row handles, such as the new-item row or
		/// group rows, are skipped.
		/// </summary>
		private void viewProcesy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			try
			{
				if (e.RowHandle >= 0)
				{
					if (e.Column.FieldName == t.Get(t.pr_proces))
					{
						// The lookup's data source is read from the column editor itself, so the
						// copied realization always comes from the same table the user picked
						// from.
						DataTable tabela = ((RepositoryItemLookUpEdit)e.Column.ColumnEdit).DataSource as DataTable;
						// The filter is built by concatenating text. If e.Value is null the
						// expression becomes "Id = ", which DataTable.Select rejects. That
						// exception, like a failed cast of the column editor, ends up in the catch
						// below as a message box.
						DataRow[] rows = tabela.Select("Id = " + e.Value);
						// If the chosen id has no matching lookup row, the realization is left
						// unchanged.
						if (rows.Count() > 0)
						{
							// The value is taken from the lookup row's column named by t.usaw_nrUs
							// and written into the grid column t.Get(t.ustPod_nrUrzedu) of the row
							// being edited.
							viewProcesy.SetRowCellValue(e.RowHandle, t.Get(t.ustPod_nrUrzedu), rows[0][t.usaw_nrUs.ToString()]);
						}
					}
				}
			}
			catch (Exception er)
			{
				MsgU.ErrorStandart(er.Message);
			}
		}
		void UstawienieRegulSprawdzania()
		{
			try
			{
				// The symbol rule gets the current record id only when akcja is Edit, and 0 for
				// any other action. Because this method reads akcja and idPodmiotu, it only sees
				// the real values after the two-argument constructor has assigned them.
				ValidatorDane.SetValidationRule(this.txtSymbol, new VrOgraniczenie(this.akcja == eAction.Edit ? this.idPodmiotu : 0));
				// A name of 0 or 1 characters fails this rule. A name of 2 or more characters
				// passes.
				ValidatorDane.SetValidationRule(this.txtNazwa, new VrTextNieKrotszeNiz("Nazwa podmiotu nie może być któtsza niż 2 symbole", 2));
				// Each second contact field is compared with its first. The rule rejects entering
				// the same e-mail, or below the same phone number, twice.
				ValidatorDane.SetValidationRule(this.txtEmail2, new VrTextCompare(txtEmail1, @"Wprowadzono jeden e-mail dwa razy"));
				ValidatorDane.SetValidationRule(this.txtTelKom2, new VrTextCompare(txtTelKom1, @"Wprowadzono jeden numer telefonu dwa razy"));


				// These rules are all built with ErrorType.Warning and live in their own provider,
				// separate from the ValidatorDane rules above. For phones and e-mails, the first
				// field's rule gets false and the second field's rule gets true.
				ValidatorDaneUwaga.SetValidationRule(txtNip, new VrNip(ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtRegon, new VrRegon(ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtTelKom1, new VrTelKom(false, ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtTelKom2, new VrTelKom(true, ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtEmail1, new VrEmail(false, ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtEmail2, new VrEmail(true, ErrorType.Warning));

				// One rule instance is shared by all ten amount editors below.
				VrCalcWielszeOdZera validatorCalcNieZero = new VrCalcWielszeOdZera();

				// The settlement amounts use their own provider, so they can be validated apart
				// from the data fields.
				ValidatorZasadyRozl.SetValidationRule(calcDekret, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcKpir, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcRachunek, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcVatSprzedarzy, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcVatZakupu, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcWyplata, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcRachUbPelne, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcRachUbZdr, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcUmCp, validatorCalcNieZero);
				ValidatorZasadyRozl.SetValidationRule(calcUmPrace, validatorCalcNieZero);

				
			}
			catch (Exception er)
			{
				MsgU.ErrorStandart(er.Message);
			}
		}




        #region Utils

        /// <summary>
        /// Chaining to this() means all grid setup and the caretaker query run first, while akcja
        /// still has its default and idPodmiotu is still 0. The action and id are stored only after
        /// that.
        /// </summary>
        public FrmAddPodmiot(eAction funk, int id) : this()
        {
            akcja = funk;
            idPodmiotu = id;
        }

        #endregion

		private XtraTabPage pageZasadyRozliczen;
		private GroupControl groupZasadyRozliczen;
        public SpinEdit spinRachUbPelne;
        public CalcEdit calcRachUbPelne;
        public CheckEdit checkRachUbPelne;
        public SpinEdit spinRachUbZdr;
        public CalcEdit calcRachUbZdr;
        public CheckEdit checkRachUbZdr;
        public SpinEdit spinUmCp;
        public CalcEdit calcUmCp;
        public CheckEdit checkUmCp;
        public SpinEdit spinUmPrace;
        public CalcEdit calcUmPrace;
        public CheckEdit checkUmPrace;
        public SpinEdit spinRachunek;
        public SpinEdit spinWyplata;
        public SpinEdit spinVatZakupu;
        public SpinEdit spinVatSprzedarzy;
        public SpinEdit spinDekret;
        public SpinEdit spinKpir;
        public CalcEdit calcDekret;
        public CalcEdit calcVatSprzedarzy;
        public CalcEdit calcVatZakupu;
        public CalcEdit calcWyplata;
        public CalcEdit calcRachunek;
        public CalcEdit calcKpir;
        public CheckEdit checkRachunek;
        public CheckEdit checkWyplata;
        public CheckEdit checkVatZakupu;
        public CheckEdit checkVatSprzedarzy;
        public CheckEdit checkDekret;
        public CheckEdit checkKpir;
        public LabelControl labelControl4;
        public LabelControl labelControl3;
        public LabelControl labelControl2;
        public CalcEdit calcKwotaOslugi;
        public LabelControl lblKwotaObslugi;
        public LookUpEdit lookSubiekt;
        public LabelControl txtKlient;
        /// <summary>
        /// ValidatorDane, ValidatorDaneUwaga and ValidatorZasadyRozl each hold one group of rules
        /// assigned in UstawienieRegulSprawdzania. A group can be checked on its own.
        /// </summary>
        private DXValidationProvider ValidatorDane;
        private DXValidationProvider ValidatorDaneUwaga;
		private DXValidationProvider ValidatorZasadyRozl;
		public LabelControl lblPowiazana;
		public CheckEdit checkDpit8ar;
        public CheckEdit checkDcit;

        public ComboBoxEdit comboOkresRozlCit;
		/// <summary>
		/// Each item's value is the caretaker id and its text is the Nazwa from the constructor's
		/// query.
		/// </summary>
		private CheckedComboBoxEdit checkedcomboOpiekuni;
		private LookUpEdit lookUsPit;
        public LabelControl labelControl1;
		private XtraTabControl tabpageControl;
		private XtraTabPage pageDane;
		private XtraTabPage pageProcesy;
		private GridPodstawowy gridProcesy;
		private HyperLinkEdit llblProcDodaj;
		private HyperLinkEdit llblUsun;
		private HyperLinkEdit llblProcDomyslne;
		private XtraTabPage pageKartaInfo;
		private GridPodstawowy gridKartaInfo;
		public CheckEdit checkDvatUe;
        private XtraTabPage pageOkresyZawieszenia;
        private HyperLinkEdit llblOkresyDodaj;
        private HyperLinkEdit llblOkresyUsun;
        private GridPodstawowy gridOkresyZawieszenia;
		private XtraTabPage pagePelnomocnictwa;
		private HyperLinkEdit llblDodajPelnomocnictwa;
		private HyperLinkEdit llblUsunPelnomocnictwa;
		private GridPodstawowy gridPelnomocnictwa;
		public TextEdit txtRachBankUS;
		public LabelControl lbl101;
		public TextEdit txtRachBankZUS;
		public LabelControl label100;
		public CheckEdit checkPit8ar;

	}
}
