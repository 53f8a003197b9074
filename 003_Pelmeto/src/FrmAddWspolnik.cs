/*
 * Dialog for adding, editing or duplicating one partner row of the entity identified by
 * idPodmiotu. The constructors wire up the three grids and the key filters. FrmAddWspolnik_Load
 * registers the validation rules and fills the lookups, and for edit or duplicate it also fills
 * the fields from the stored row. Closing with OK runs both validators and the process-grid check,
 * then builds an INSERT or UPDATE statement from the controls. Only after that succeeds are the
 * info-card and process grids written, keyed by idWspolnika. In the add and duplicate paths
 * idWspolnika must first be replaced by the new row's id, so that step has to come before
 * ZapiszKarteInfo and ZapiszProcesy.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelmeto.Utils;

namespace Pelmeto
{
	public class FrmAddWspolnik : XtraForm
	{
		/// <summary>
		/// Validation rule for the symbol box. The value passes only when its trimmed length is at
		/// least 2 and no other partner row has the same symbol. The row whose id equals idRekordu
		/// is left out of that search, so a record being edited does not clash with itself.
		/// </summary>
		public class VrOgraniczenie : ValidationRule
		{
			private int idRekordu = 0;

			public VrOgraniczenie(int IdRekordu)
			{
				this.idRekordu = IdRekordu;
			}

			public override bool Validate(Control control, object value)
			{
				// The length test trims the text, but the query below compares the text exactly as
				// typed.
				if ((control.Text.Trim().Length >= 2))
				{
					// ErrorText is set before the query runs, so a duplicate found by the query is
					// reported with this message.
					base.ErrorText = @"Już istnieje Wspólnik o takim symbolu";
					string q = @"SELECT " + t.ws.WsId + @" FROM " + t.ena.QPBRWspolnicy + @" WHERE " + t.ws.WsSymbol + @" = " + kU.s(control.Text) + @" AND " + t.ws.WsId + @" <> " + idRekordu;
					System.Data.DataTable DT = MsSqlU.ExeComToDataTable(q);
					// Valid only when the query finds no other row with this symbol.
					return (DT.Rows.Count == 0);
				}
				else
				{
					base.ErrorText = "Wartość nie może być krótsza niż 2 symbole";
					return false;
				}
			}
		}

		/// <summary>
		/// Backing table for the tax-office lookup. It is filled once in FrmAddWspolnik_Load and
		/// bound as the lookUsPit data source.
		/// </summary>
		private System.Data.DataTable tableUsPit = new System.Data.DataTable();
		private System.Data.DataTable tableFirmy = new System.Data.DataTable();
		/// <summary>
		/// Stored partner row, read only in the edit and duplicate paths. The linked-entities grid
		/// reloads read PESEL and NIP from it.
		/// </summary>
		private System.Data.DataRow rowWspolnik;
		/// <summary>
		/// Id of the partner being edited or copied; it stays 0 when adding. After a successful
		/// insert it is replaced by the new row's id.
		/// </summary>
		private int idWspolnika = 0;
		/// <summary>
		/// Owning entity id. It is written into every inserted partner row and used by the share
		/// validator.
		/// </summary>
		private int idPodmiotu = 0;
		/// <summary>
		/// Selected mode (add, edit or duplicate). It drives the window title, the validator
		/// exclusions and whether closing inserts or updates.
		/// </summary>
		private eAction akcja;

		private DevExpress.XtraGrid.Views.Grid.GridView viewFirmy;
		private DevExpress.XtraGrid.Views.Grid.GridView viewProcesy;
		private DevExpress.XtraGrid.Views.Grid.GridView viewKartaInfo;
		private System.Windows.Forms.ErrorProvider errorProv = new ErrorProvider();
		public DevExpress.XtraEditors.LabelControl label19;
		public DevExpress.XtraEditors.TextEdit txtTelKom2;
		public DevExpress.XtraEditors.LabelControl label21;
		public DevExpress.XtraEditors.TextEdit txtTelKom1;
		public DevExpress.XtraEditors.LabelControl label20;
		public DevExpress.XtraEditors.LabelControl label18;
		public DevExpress.XtraEditors.TextEdit txtSymbol;
		public DevExpress.XtraEditors.CheckEdit checkAktywny;
		public DevExpress.XtraEditors.LabelControl label17;
		public DevExpress.XtraEditors.TextEdit txtNazwaZus;
		public DevExpress.XtraEditors.LabelControl label15;
		public DevExpress.XtraEditors.TextEdit txtNazwisko;
		public DevExpress.XtraEditors.CheckEdit checkDpit5;
		public DevExpress.XtraEditors.CheckEdit checkDrmua;
		public DevExpress.XtraEditors.CheckEdit checkDzus;
		public DevExpress.XtraEditors.CheckEdit checkPit;
		public DevExpress.XtraEditors.LabelControl label14;
		public DevExpress.XtraEditors.TextEdit txtEmail2;
		public DevExpress.XtraEditors.LabelControl label13;
		public DevExpress.XtraEditors.TextEdit txtEmail1;
		public DevExpress.XtraEditors.LabelControl label12;
		public DevExpress.XtraEditors.TextEdit txtNip;
		public DevExpress.XtraEditors.LabelControl label11;
		public DevExpress.XtraEditors.TextEdit txtPesel;
		public DevExpress.XtraEditors.LabelControl label10;
		public DevExpress.XtraEditors.TextEdit txtPoczta;
		public DevExpress.XtraEditors.LabelControl label9;
		public DevExpress.XtraEditors.TextEdit txtMiejsc;
		public DevExpress.XtraEditors.LabelControl label8;
		public DevExpress.XtraEditors.TextEdit txtKodPt;
		public DevExpress.XtraEditors.LabelControl label7;
		public DevExpress.XtraEditors.TextEdit txtNrLokalu;
		public DevExpress.XtraEditors.LabelControl label6;
		public DevExpress.XtraEditors.TextEdit txtNrDomu;
		public DevExpress.XtraEditors.LabelControl label5;
		public DevExpress.XtraEditors.TextEdit txtUlica;
		public DevExpress.XtraEditors.TextEdit txtImie;
		public DevExpress.XtraEditors.TextEdit txtImie2;
		public DevExpress.XtraEditors.LabelControl label1;
		public DevExpress.XtraEditors.LabelControl label2;
		private SimpleButton btnCancel;
		private SimpleButton btnOk;
		public DevExpress.XtraEditors.LabelControl label3;
		public DevExpress.XtraEditors.ComboBoxEdit comboOkresRozl;
		public DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.ComboBoxEdit comboTypPit;
		public DevExpress.XtraEditors.CheckEdit checkPobZus52;
		private DevExpress.XtraEditors.LabelControl label22;
		private DevExpress.XtraEditors.LookUpEdit lookUsPit;
		private Pelmeto.Utils.GridPodstawowy gridDevFirmy;
		public DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.LabelControl lblPodmiot;
		private DevExpress.XtraEditors.CalcEdit calcUdzial;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private DevExpress.XtraTab.XtraTabControl tabpageControl;
		private DevExpress.XtraTab.XtraTabPage pageDane;
		private DevExpress.XtraTab.XtraTabPage pageProcesy;
		private Pelmeto.Utils.GridPodstawowy gridProcesy;
		private HyperLinkEdit llblProcDomyslne;
		private HyperLinkEdit llblProcDodaj;
		private HyperLinkEdit llblUsun;
		private DevExpress.XtraTab.XtraTabPage pageKartaInfo;
		private Pelmeto.Utils.GridPodstawowy gridKartaInfo;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidatorDane;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidatorDaneUwaga;
		public DevExpress.XtraEditors.TextEdit txtRachBankUSWs;
		public DevExpress.XtraEditors.LabelControl lbl101;
		public TextEdit txtRachBankZUSWs;
		public LabelControl label100;

		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Base constructor. It wires the three grid views (firms, processes, info card) and stores
		/// the entity id. Only the process and info-card grids are made editable here. The
		/// digit-and-dash key filter txtNip_KeyPress is shared by the NIP, postal-code and both
		/// phone boxes; PESEL gets its stricter filter from InitializeComponent.
		/// </summary>
		public FrmAddWspolnik(int idPd)
		{
			InitializeComponent();

			viewFirmy = ((DevExpress.XtraGrid.GridControl)gridDevFirmy).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
			viewFirmy.OptionsView.ShowFooter = false;
			viewFirmy.OptionsView.ShowGroupPanel = false;
			viewFirmy.ColumnPanelRowHeight = 24;
			viewFirmy.RowCellClick += new RowCellClickEventHandler(FrmAddWspolnik_RowCellClick);
			viewFirmy.RowStyle += new RowStyleEventHandler(viewFirmy_RowStyle);

			viewProcesy = ((DevExpress.XtraGrid.GridControl)gridProcesy).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
			viewProcesy.OptionsView.ShowGroupPanel = false;
			viewProcesy.OptionsView.ShowFooter = false;
			viewProcesy.OptionsBehavior.Editable = true;
			viewProcesy.ColumnPanelRowHeight = 24;
			viewProcesy.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(viewProcesy_CellValueChanging);

			viewKartaInfo = ((DevExpress.XtraGrid.GridControl)gridKartaInfo).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
			viewKartaInfo.OptionsView.ShowGroupPanel = false;
			viewKartaInfo.OptionsView.ShowFooter = false;
			viewKartaInfo.OptionsView.RowAutoHeight = true;
			viewKartaInfo.OptionsBehavior.Editable = true;
			viewKartaInfo.ColumnPanelRowHeight = 24;
			viewKartaInfo.OptionsSelection.EnableAppearanceFocusedRow = false;
			viewKartaInfo.OptionsSelection.EnableAppearanceHideSelection = false;

			idPodmiotu = idPd;
			txtNip.KeyPress += new KeyPressEventHandler(txtNip_KeyPress);
			txtKodPt.KeyPress += new KeyPressEventHandler(txtNip_KeyPress);
            txtTelKom1.KeyPress += new KeyPressEventHandler(txtNip_KeyPress);
            txtTelKom2.KeyPress += new KeyPressEventHandler(txtNip_KeyPress);
		}

		/// <summary>
		/// Fires while a process cell changes. When the process-id column of a data row is set, the
		/// chosen id is looked up in the column editor's own DataTable and that row's name is
		/// copied into the symbol column. For example, picking id 5 runs Select("Id = 5") and
		/// writes the first match's name. Negative row handles are skipped because they are not
		/// data rows.
		/// </summary>
		void viewProcesy_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			try
			{
				if ((e.RowHandle >= 0))
				{
					if ((e.Column.FieldName == t.Get(t.epu.EpIdProcesu)))
					{
						System.Data.DataTable tb = (e.Column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).DataSource as System.Data.DataTable;
						System.Data.DataRow[] d = tb.Select("Id = " + e.Value);
						if ((d.Count() > 0))
						{
							viewProcesy.SetRowCellValue(e.RowHandle, t.Get(t.epu.EpSymbolProc), d[0][t.eps.nazwa.ToString()]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MsgU.ErrorStandart(ex.Message);
			}
		}

		/// <summary>
		/// Darkens the row whose Id equals the current partner's id. Alpha and every colour channel
		/// drop by 48, clamped at zero. For example, (255,240,240,240) becomes (207,192,192,192),
		/// and a channel of 30 becomes 0. HighPriority lets this colour take effect over other row
		/// appearances.
		/// </summary>
		void viewFirmy_RowStyle(object sender, RowStyleEventArgs e)
		{
			if ((e.RowHandle >= 0))
			{
				if (((int)viewFirmy.GetRowCellValue(e.RowHandle, @"Id") == idWspolnika))
				{
					e.HighPriority = true;
					System.Drawing.Color color = e.Appearance.BackColor;
					e.Appearance.BackColor = System.Drawing.Color.FromArgb(okr(color.A - 48), okr(color.R - 48), okr(color.G - 48), okr(color.B - 48));
				}
			}
		}

		/// <summary>
		/// Lower clamp only. Callers only subtract from values already between 0 and 255, so
		/// nothing can exceed 255.
		/// </summary>
		private int okr(int value)
		{
			if (value < 0) value = 0;
			return value;
		}

		/// <summary>
		/// Chains to the base constructor first, so the grids are wired before the mode and partner
		/// id are stored.
		/// </summary>
		public FrmAddWspolnik(eAction akc, int id, int idPod)
			: this(idPod)
		{
			idWspolnika = id;
			akcja = akc;
		}

		/// <summary>
		/// Registers the rules on two providers. ValidatorDane holds errors that block saving;
		/// ValidatorDaneUwaga holds warnings that only prompt. Edit passes idWspolnika so the
		/// record's own symbol and share are not counted against it; add and duplicate pass 0. This
		/// must run after akcja and idWspolnika are set, which is why it is called from Load.
		/// </summary>
		private void UstawienieRegulSprawdzania()
		{
			try
			{
				ValidatorDane.SetValidationRule(txtSymbol, new FrmAddWspolnik.VrOgraniczenie(akcja == eAction.edytuj ? idWspolnika : 0));
				ValidatorDane.SetValidationRule(txtNazwisko, (ValidationRule)new VrTextNieKrotszeNiz("Nazwisko wspólnika nie może być któtsza niż 2 symbole", 2));
				ValidatorDane.SetValidationRule(txtEmail2, new VrTextCompare(txtEmail1, "Wprowadzono jeden e-mail dwa razy"));
				ValidatorDane.SetValidationRule(txtTelKom2, new VrTextCompare(txtTelKom1, "Wprowadzono jeden numer telefonu dwa razy"));
				ValidatorDane.SetValidationRule(calcUdzial, new VrUdzial(akcja == eAction.edytuj ? idWspolnika : 0, idPodmiotu));

				ValidatorDaneUwaga.SetValidationRule(txtImie, new VrNiePuste("Brak imienia", ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtNip, new VrNip(ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtPesel, new VrPesel(ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtTelKom1, new VrTelKom(false, ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtTelKom2, new VrTelKom(true, ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtEmail1, new VrEmail(false, ErrorType.Warning));
				ValidatorDaneUwaga.SetValidationRule(txtEmail2, new VrEmail(true, ErrorType.Warning));
			}
			catch (Exception ex)
			{
				MsgU.ErrorStandart(ex.Message);
			}
		}

		private void FrmAddWspolnik_Load(object sender, EventArgs e)
		{
			UstawienieRegulSprawdzania();
			// Tax-office list with three columns. Display concatenates the id, " - " and the name,
			// and is the text shown in the closed editor.
			string q = @"SELECT " + t.sk.UsId + @" AS 'Id', " + t.sk.UsNazwa + @" AS 'Nazwa' , " + t.sk.UsId + @" + ' - ' + " + t.sk.UsNazwa + @" AS 'Display' FROM " + t.ena.PomUrzedyS;
			Pelmeto.Utils.MsSqlU.ExeComToDataTable(q, tableUsPit);

			lookUsPit.Properties.DataSource = tableUsPit;
			lookUsPit.Properties.DisplayMember = "Display";
			lookUsPit.Properties.ValueMember = "Id";
			lookUsPit.Properties.Columns.Add(new LookUpColumnInfo("Id", 0));
			lookUsPit.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

			// Default period for a new partner. The edit and duplicate paths overwrite it with the
			// stored index.
			comboOkresRozl.SelectedIndex = 0;

			// Items follow the enum's declaration order. Saving writes SelectedIndex + 1, so the
			// position of each item here decides the number that is stored.
			foreach (object item in Enum.GetValues(typeof(eRodzPit)))
				comboTypPit.Properties.Items.Add(en.Get((eRodzPit)item));
			comboTypPit.SelectedItem = comboTypPit.Properties.Items[0];

			// Shows the owning entity's name above the form fields.
			q = @"SELECT " + t.pd.PdRejPelna + @" FROM " + t.ena.Podmioty + @" WHERE " + t.pd.PdId + @" = " + idPodmiotu;
            lblPodmiot.Text = Pelmeto.Utils.MsSqlU.ExeComToString(q);

			this.Text = Pelmeto.t.Get(t.ena.QPBRWspolnicy) + @" - ";
			switch (akcja)
			{
				case eAction.dodaj:
					this.Text += @"Dodaj";
					this.Icon = Properties.Resources.dodaj;
					break;
				case eAction.edytuj:
				// Edit and duplicate load the same stored row and differ here only in title and
				// icon. When closing, duplicate inserts a new row instead of updating.
				case eAction.powiel:
					if (akcja == eAction.edytuj)
					{
						this.Text += @"Edytuj";
						this.Icon = Properties.Resources.edytuj;
					}
					else
					{
						this.Text += @"Powiel";
						this.Icon = Properties.Resources.powiel;
					}

					q = @"SELECT * FROM " + t.ena.QPBRWspolnicy + @" WHERE " + t.ws.WsId + @" = " + idWspolnika;
					rowWspolnik = MsSqlU.ExeComToDataRow(q);
					// Fields are filled only when the stored row is found.
					if (rowWspolnik != null)
					{
						txtSymbol.Text = rowWspolnik[t.ws.WsSymbol.ToString()].ToString();
						checkAktywny.Checked = (bool)rowWspolnik[t.ws.WsAktywny.ToString()];
						txtNazwisko.Text = rowWspolnik[t.ws.WsNazwisko.ToString()].ToString();
						txtImie.Text = rowWspolnik[t.ws.WsImie.ToString()].ToString();
						txtImie2.Text = rowWspolnik[t.ws.WsImie2.ToString()].ToString();
						txtUlica.Text = rowWspolnik[t.ws.WsUlica.ToString()].ToString();
						txtNrDomu.Text = rowWspolnik[t.ws.WsNrDomu.ToString()].ToString();
						txtNrLokalu.Text = rowWspolnik[t.ws.WsNrLokalu.ToString()].ToString();
						txtKodPt.Text = rowWspolnik[t.ws.WsKodPt.ToString()].ToString();
						txtMiejsc.Text = rowWspolnik[t.ws.WsMiejsc.ToString()].ToString();
						txtPoczta.Text = rowWspolnik[t.ws.WsPoczta.ToString()].ToString();
						txtPesel.Text = rowWspolnik[t.ws.WsPesel.ToString()].ToString();
						txtNip.Text = rowWspolnik[t.ws.WsNip.ToString()].ToString();
						// A stored share that is not a decimal, such as a database null, shows as
						// 0.
						calcUdzial.Value = (rowWspolnik[t.ws.WsUdzial.ToString()] is decimal) ? (decimal)rowWspolnik[t.ws.WsUdzial.ToString()] : 0;
						txtNazwaZus.Text = rowWspolnik[t.ws.WsNazwaZUS.ToString()].ToString();
						lookUsPit.EditValue = rowWspolnik[t.ws.WsUSPIT.ToString()];
						txtTelKom1.Text = rowWspolnik[t.ws.WsTelKom1.ToString()].ToString();
						txtTelKom2.Text = rowWspolnik[t.ws.WsTelKom2.ToString()].ToString();
						txtEmail1.Text = rowWspolnik[t.ws.WsEmail1.ToString()].ToString();
						txtEmail2.Text = rowWspolnik[t.ws.WsEmail2.ToString()].ToString();
						txtRachBankZUSWs.Text = rowWspolnik[t.ws.WsRachBankZUS.ToString()].ToString();
						txtRachBankUSWs.Text = rowWspolnik[t.ws.WsRachBankUS.ToString()].ToString();

						// The stored period number is used directly as the combo index: 0 is the
						// first item, 1 the second.
						comboOkresRozl.SelectedIndex = (int)rowWspolnik[t.ws.WsOkresRozl.ToString()];
						checkPit.Checked = (bool)rowWspolnik[t.ws.WsPit.ToString()];
						// The stored type number is cast to the enum and matched against the combo
						// items by its display text.
						comboTypPit.SelectedItem = en.Get((eRodzPit)rowWspolnik[t.ws.WsTypPit.ToString()]);
						checkDzus.Checked = (bool)rowWspolnik[t.ws.WsDzus.ToString()];
						checkDrmua.Checked = (bool)rowWspolnik[t.ws.WsDrmua.ToString()];
						checkPobZus52.Checked = (bool)rowWspolnik[t.ws.WsPobZus52.ToString()];
						checkDpit5.Checked = (bool)rowWspolnik[t.ws.WsDpit.ToString()];
					}
					// Loads the partner's other links, matched by id, PESEL and NIP from the
					// stored row.
					Tab.PowiazaniaWspolnikowToGrid(gridDevFirmy, idWspolnika, rowWspolnik[t.ws.WsPesel.ToString()].ToString(), rowWspolnik[t.ws.WsNip.ToString()].ToString());
					break;
			}

			// The process and info-card grids are loaded in every mode. When adding, the id is 0.
			Tab.EwidProcUstToGrid(gridProcesy, eTypProc.Wspol, idWspolnika);
			Tab.KartaInfoToGrid(gridKartaInfo, efTypPodm.Wspl, idWspolnika);
		}

		/// <summary>
		/// Unchecking PIT also clears and disables the PIT-declaration box and the PIT type combo.
		/// Both start disabled in the designer and are enabled again only while PIT is checked.
		/// </summary>
		private void checkPit5_CheckedChanged(object sender, EventArgs e)
		{
			if (checkPit.Checked)
			{
				checkDpit5.Enabled = true;
				comboTypPit.Enabled = true;
			}
			else
			{
				checkDpit5.Checked = false;
				checkDpit5.Enabled = false;
				comboTypPit.Enabled = false;
			}
		}

		/// <summary>
		/// Only an OK close is checked and saved; Cancel closes without touching the database. Both
		/// validators and the process check always run, so every error marker is shown. The first
		/// failing page is brought to the front. The warning prompt appears only when the blocking
		/// checks pass, and answering anything but Yes keeps the dialog open.
		/// </summary>
		private void FrmAddWspolnik_FormClosing(object sender, FormClosingEventArgs e)
		{
			if ((this.DialogResult == System.Windows.Forms.DialogResult.OK))
			{
				bool validateW = ValidatorDaneUwaga.Validate();
				bool validate = ValidatorDane.Validate();
				bool ValidateProc = SprawdzGridProcesy();
				e.Cancel = !(validate & ValidateProc);
				if (!validate)
				{
					tabpageControl.SelectedTabPage = pageDane;
				}
				else if (!ValidateProc)
				{
					tabpageControl.SelectedTabPage = pageProcesy;
				}
				else if (!validateW)
				{
					if ((MsgU.PytanieStandart("W danych podmiotu są błędy, które mogą spowodawać nieprawidłowe działanie programu, czy na pewno chcesz je zapisać?") != System.Windows.Forms.DialogResult.Yes))
						e.Cancel = true;
				}

				if (!e.Cancel)
				{
					string q = @"";
					switch (akcja)
					{
						case eAction.powiel:
						case eAction.dodaj:
							// Used for both add and duplicate. The column list and the VALUES list
							// must stay in the same order. The PIT type is stored as index + 1.
							// The tax office becomes a SQL null when the lookup holds DBNull, or
							// when kU.s returns null for its value.
							q = @"INSERT INTO " + t.ena.QPBRWspolnicy + @"(WsIdPodmiotu, WsSymbol, WsAktywny, WsNazwisko, WsImie, WsImie2, WsUlica, WsNrDomu, WsNrLokalu, WsKodPt, WsMiejsc, WsPoczta, WsPesel, WsNip, "
							  + @"WsUdzial, WsNazwaZUS, WsTelKom1, WsTelKom2, WsEmail1, WsEmail2, WsOkresRozl, WsPit, WsTypPit, WsDzus, WsDrmua, "
							  + t.ws.WsPobZus52.ToString() + @", WsDpit, WsUsPIT, WsRachBankZUS, WsRachBankUS) VALUES("
							  + idPodmiotu + @", "
							  + Pelmeto.Utils.kU.s(txtSymbol.Text) + @", "
							  + Pelmeto.Utils.kU.b(checkAktywny.Checked) + @", "
							  + Pelmeto.Utils.kU.s(txtNazwisko.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtImie.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtImie2.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtUlica.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtNrDomu.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtNrLokalu.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtKodPt.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtMiejsc.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtPoczta.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtPesel.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtNip.Text) + @", "
							  + Pelmeto.Utils.kU.m(calcUdzial.Value) + @", "
							  + Pelmeto.Utils.kU.s(txtNazwaZus.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtTelKom1.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtTelKom2.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtEmail1.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtEmail2.Text) + @", "
							  + comboOkresRozl.SelectedIndex + @", "
							  + Pelmeto.Utils.kU.b(checkPit.Checked) + @", "
							  + (comboTypPit.SelectedIndex + 1) + @", "
							  + Pelmeto.Utils.kU.b(checkDzus.Checked) + @", "
							  + Pelmeto.Utils.kU.b(checkDrmua.Checked) + @", "
							  + Pelmeto.Utils.kU.b(checkPobZus52.Checked) + @", "
							  + Pelmeto.Utils.kU.b(checkDpit5.Checked) + @", "
							  + ((lookUsPit.EditValue is System.DBNull) ? "null" : (Pelmeto.Utils.kU.s(lookUsPit.EditValue) ?? "null")) + ", "
							  + Pelmeto.Utils.kU.s(txtRachBankZUSWs.Text) + @", "
							  + Pelmeto.Utils.kU.s(txtRachBankUSWs.Text) + @")";
							// ExeCom's result decides whether the dialog closes. A failed write
							// sets e.Cancel and leaves the form open. Duplicate also passes the
							// source partner's id.
							if (akcja == eAction.dodaj)
								e.Cancel = !MsSql.ExeCom(q, t.ena.QPBRWspolnicy, eOperacje.insert);
							else
								e.Cancel = !MsSql.ExeCom(q, t.ena.QPBRWspolnicy, eOperacje.powiel, 0, idWspolnika);

							if (!e.Cancel)
							{
								// Recovers the new row's id as the highest WsId with this entity,
								// symbol and surname. The grids below are saved under that id.
								q = @"SELECT MAX(" + t.ws.WsId + @") FROM " + t.ena.QPBRWspolnicy
								  + @" WHERE WsIdPodmiotu = " + idPodmiotu + @" AND WsSymbol = " + Pelmeto.Utils.kU.s(txtSymbol.Text) + @" AND WsNazwisko = " + Pelmeto.Utils.kU.s(txtNazwisko.Text);
								idWspolnika = Pelmeto.Utils.MsSqlU.ExeComToInt(q);
								ZapiszKarteInfo();
								ZapiszProcesy();
							}
							break;
						case eAction.edytuj:
							// Updates every editable column of the row whose WsId is idWspolnika.
							// The process and info-card grids are saved only if this statement
							// succeeds.
							q = @"UPDATE QPBRWspolnicy SET "
							  + @"WsSymbol = " + Pelmeto.Utils.kU.s(txtSymbol.Text) + @", "
							  + @"WsAktywny = " + Pelmeto.Utils.kU.b(checkAktywny.Checked) + @", "
							  + @"WsNazwisko = " + Pelmeto.Utils.kU.s(txtNazwisko.Text) + @", "
							  + @"WsImie = " + Pelmeto.Utils.kU.s(txtImie.Text) + @", "
							  + @"WsImie2 = " + Pelmeto.Utils.kU.s(txtImie2.Text) + @", "
							  + @"WsUlica = " + Pelmeto.Utils.kU.s(txtUlica.Text) + @", "
							  + @"WsNrDomu = " + Pelmeto.Utils.kU.s(txtNrDomu.Text) + @", "
							  + @"WsNrLokalu = " + Pelmeto.Utils.kU.s(txtNrLokalu.Text) + @", "
							  + @"WsKodPt = " + Pelmeto.Utils.kU.s(txtKodPt.Text) + @", "
							  + @"WsMiejsc = " + Pelmeto.Utils.kU.s(txtMiejsc.Text) + @", "
							  + @"WsPoczta = " + Pelmeto.Utils.kU.s(txtPoczta.Text) + @", "
							  + @"WsPesel = " + Pelmeto.Utils.kU.s(txtPesel.Text) + @", "
							  + @"WsNip = " + Pelmeto.Utils.kU.s(txtNip.Text) + @", "
							  + @"WsUdzial = " + Pelmeto.Utils.kU.m(calcUdzial.Value) + @", "
							  + @"WsNazwaZUS = " + Pelmeto.Utils.kU.s(txtNazwaZus.Text) + @", "
							  + @"WsTelKom1 = " + Pelmeto.Utils.kU.s(txtTelKom1.Text) + @", "
							  + @"WsTelKom2 = " + Pelmeto.Utils.kU.s(txtTelKom2.Text) + @", "
							  + @"WsEmail1 = " + Pelmeto.Utils.kU.s(txtEmail1.Text) + @", "
							  + @"WsEmail2 = " + Pelmeto.Utils.kU.s(txtEmail2.Text) + @", "
							  + @"WsOkresRozl = " + comboOkresRozl.SelectedIndex + @", "
							  + @"WsPit = " + Pelmeto.Utils.kU.b(checkPit.Checked) + @", "
							  + @"WsTypPit = " + (comboTypPit.SelectedIndex + 1) + @", "
							  + @"WsDzus = " + Pelmeto.Utils.kU.b(checkDzus.Checked) + @", "
							  + @"WsDrmua = " + Pelmeto.Utils.kU.b(checkDrmua.Checked) + @", "
							  + @"WsPobZus52 = " + Pelmeto.Utils.kU.b(checkPobZus52.Checked) + @", "
							  + @"WsUSPIT = " + ((lookUsPit.EditValue is System.DBNull) ? "null" : (Pelmeto.Utils.kU.s(lookUsPit.EditValue) ?? "null")) + ", "
							  + @"WsDpit = " + Pelmeto.Utils.kU.b(checkDpit5.Checked) + @", "
							  + @"WsRachBankZUS = " + Pelmeto.Utils.kU.s(txtRachBankZUSWs.Text) + @", "
							  + @"WsRachBankUS = " + Pelmeto.Utils.kU.s(txtRachBankUSWs.Text)
							  + @" WHERE WsId = " + idWspolnika;
							e.Cancel = !MsSql.ExeCom(q, t.ena.QPBRWspolnicy, eOperacje.update, idWspolnika);
							if (!e.Cancel)
							{
								ZapiszKarteInfo();
								ZapiszProcesy();
							}
							break;
					}
				}
			}
		}

		/// <summary>
		/// Handles clicks on the action cell that reads "Edytuj". A non-empty "Powiązany z" value
		/// means the link belongs to another partner, so that partner's id from the WzIdWspolnika
		/// column is passed instead of the current one. The grid is reloaded after the dialog
		/// closes, whatever result it returns.
		/// </summary>
		private void FrmAddWspolnik_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			if ((e.Column.FieldName == "colAkcja") && ((e.RowHandle >= 0)))
			{
				if (e.CellValue.ToString() == "Edytuj")
				{
					int idw = idWspolnika;
					if (viewFirmy.GetRowCellValue(e.RowHandle, viewFirmy.Columns["Powiązany z"]).ToString().Length > 0)
						idw = (int)viewFirmy.GetRowCellValue(e.RowHandle, viewFirmy.Columns[t.wz.WzIdWspolnika.ToString()]);
					FrmWsPowiazZus frm = new FrmWsPowiazZus((int)viewFirmy.GetRowCellValue(e.RowHandle, viewFirmy.Columns[@"Id"]), idw);
					if (frm.ShowDialog() == DialogResult.OK)
					{
					}
					Tab.PowiazaniaWspolnikowToGrid(gridDevFirmy, idWspolnika, rowWspolnik[t.ws.WsPesel.ToString()].ToString(), rowWspolnik[t.ws.WsNip.ToString()].ToString());
				}
			}
		}

		/// <summary>
		/// PESEL box: only digits and control characters, such as backspace, are let through.
		/// </summary>
		private void txtPesel_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
				e.Handled = true;
		}

		/// <summary>
		/// Like the PESEL filter, but it also allows '-'.
		/// </summary>
		private void txtNip_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == '-')))
				e.Handled = true;
		}

		/// <summary>
		/// Appends a blank process row. Id 0 marks it as new, so ZapiszProcesy inserts it. Process
		/// id 0 makes SprawdzWierszProcesy reject it until a process is chosen.
		/// </summary>
		private void llblProcDodaj_OpenLink(object sender, OpenLinkEventArgs e)
		{
			try
			{
				System.Data.DataTable tb = (gridProcesy.DataSource as System.Data.DataTable);
				System.Data.DataRow newRow = tb.NewRow();
				newRow["Id"] = 0;
				newRow[t.Get(t.epu.EpIdProcesu)] = 0;
				tb.Rows.Add(newRow);
			}
			catch (Exception ex)
			{
				MsgU.ErrorStandart(ex.Message);
			}
		}

		/// <summary>
		/// Removes the ticked rows (colCheck = 1) from the grid table. AcceptChanges drops them
		/// completely, so their Ids are missing from the NOT IN list that ZapiszProcesy builds, and
		/// its DELETE removes them from the database on save.
		/// </summary>
		private void llblUsun_OpenLink(object sender, OpenLinkEventArgs e)
		{
			try
			{
				if ((viewProcesy.RowCount > 0))
				{
					System.Data.DataRow[] r = ((System.Data.DataTable)gridProcesy.DataSource).Select("colCheck = 1");
					if (r.Length > 0)
					{
						foreach (System.Data.DataRow row in r)
							row.Delete();
                        
						(gridProcesy.DataSource as System.Data.DataTable).AcceptChanges();
					}
					else
						MsgU.UwagaStandart("Brak zaznaczonych wierszy");
				}
			}
			catch (Exception ex)
			{
				MsgU.ErrorStandart(ex.Message);
			}

		}

		/// <summary>
		/// Replaces the grid contents with the default process set for partners.
		/// </summary>
		private void llblProcDomyslne_OpenLink(object sender, OpenLinkEventArgs e)
		{
			try
			{
				Tab.EwidProcUstDomyslToGrid(gridProcesy, eTypProc.Wspol);
			}
			catch (Exception ex)
			{
				MsgU.ErrorStandart(ex.Message);
			}
		}

		/// <summary>
		/// Checks every row without stopping at the first failure, so each bad row gets its own
		/// error marker.
		/// </summary>
		private bool SprawdzGridProcesy()
		{
			System.Data.DataTable tb = (gridProcesy.DataSource as System.Data.DataTable);
			bool res = true;
			foreach (System.Data.DataRow row in tb.Rows)
			{
				if (!SprawdzWierszProcesy(row))
					res = false;
			}
			return res;
		}

		/// <summary>
		/// Old errors are cleared first, so a corrected row loses its marker. A process id of 0
		/// means none was chosen. Otherwise the Select count includes the row itself, so more than
		/// one match means a duplicate; two rows holding process 3 are both flagged.
		/// </summary>
		private bool SprawdzWierszProcesy(System.Data.DataRow row)
		{
			bool res = true;
			row.ClearErrors();
			if ((int)row[Pelmeto.t.Get(t.epu.EpIdProcesu)] == 0)
			{
				res = false;
				row.SetColumnError(Pelmeto.t.Get(t.epu.EpIdProcesu), "Nie wybrano procesu");
			}
			else
			{
				System.Data.DataRow[] rows = row.Table.Select("[" + Pelmeto.t.Get(t.epu.EpIdProcesu) + "] = " + row[Pelmeto.t.Get(t.epu.EpIdProcesu)]);
				if (rows.Length > 1)
				{
					res = false;
					row.SetColumnError(Pelmeto.t.Get(t.epu.EpIdProcesu), "Proces jest wpisany więcej niż jeden raz");
				}

			}
			return res;
		}

		/// <summary>
		/// First deletes this partner's info-card rows of kind 2 whose Id is no longer in the grid.
		/// The list starts with 0 so the IN clause is never empty: grid Ids 4 and 9 give NOT IN (0,
		/// 4, 9). Rows with Id 0 are then inserted, and so is every row when duplicating. Other
		/// rows update only their info text, not their description.
		/// </summary>
		private void ZapiszKarteInfo()
		{
			try
			{
				string q = @"DELETE FROM " + t.ena.QPBRKartaInfo + @" WHERE " + t.kii.KiIdPodmiotu + @" = " + idWspolnika + @" AND " + t.kii.KiRodzaj + @" = " + 2 + @" AND " + t.kii.KiId + @" NOT IN (0";
				foreach (System.Data.DataRow row in (gridKartaInfo.DataSource as System.Data.DataTable).Rows)
				{
					q += @", " + row["Id"];
				}
				q += @")";
				// The delete result is not checked, and the inserts and updates still run.
				MsSql.ExeCom(q, t.ena.QPBRKartaInfo, eOperacje.delete, "N");

				foreach (System.Data.DataRow row in (gridKartaInfo.DataSource as System.Data.DataTable).Rows)
				{
					if ((int)row["Id"] == 0 || akcja == eAction.powiel)
					{
						q = @"INSERT INTO " + t.ena.QPBRKartaInfo + @"(" + t.kii.KiIdPodmiotu + @", " + t.kii.KiRodzaj + @", " + t.kii.KiOpis + @", " + t.kii.KiInfo + @") VALUES (" + idWspolnika + @", " + 2 + @", " + kU.s(row[t.Get(t.kii.KiOpis)]) + @", " + kU.s(row[t.Get(t.kii.KiInfo)]) + @")";
						MsSql.ExeCom(q, t.ena.QPBRKartaInfo, eOperacje.insert);
					}
					else
					{
						q = @"UPDATE " + t.ena.QPBRKartaInfo + @" SET " + t.kii.KiInfo + @" = " + kU.s(row[t.Get(t.kii.KiInfo)]) + @" WHERE " + t.kii.KiId + @" = " + row["Id"];
						MsSql.ExeCom(q, t.ena.QPBRKartaInfo, eOperacje.update, row["Id"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				MsgU.ErrorStandart(ex.Message);
			}
		}

		/// <summary>
		/// Same delete-then-upsert pattern as ZapiszKarteInfo, applied to the process rows of kind
		/// 2. The update path rewrites both the process id and its symbol.
		/// </summary>
		private void ZapiszProcesy()
		{
			try
			{
				string q = @"DELETE FROM " + t.ena.QPBREwidProc + @" WHERE " + t.epu.EpIdPodmiotu + @" = " + idWspolnika + @" AND " + t.epu.EpRodzaj + @" = " + 2 + @" AND " + t.epu.EpId + @" NOT IN (0";
				foreach (System.Data.DataRow row in (gridProcesy.DataSource as System.Data.DataTable).Rows)
				{
					q += @", " + row["Id"];
				}
				q += @")";
				MsSql.ExeCom(q, t.ena.QPBREwidProc, eOperacje.delete, "N");

				foreach (System.Data.DataRow row in (gridProcesy.DataSource as System.Data.DataTable).Rows)
				{
					if ((int)row["Id"] == 0 || akcja == eAction.powiel)
					{
						q = @"INSERT INTO " + t.ena.QPBREwidProc + @"(" + t.epu.EpIdPodmiotu + @", " + t.epu.EpRodzaj + @", " + t.epu.EpIdProcesu + @", " + t.epu.EpSymbolProc + @") VALUES (" + idWspolnika + @", " + 2 + @", " + row[t.Get(t.epu.EpIdProcesu)] + @", " + kU.s(row[t.Get(t.epu.EpSymbolProc)]) + @")";
						MsSql.ExeCom(q, t.ena.QPBREwidProc, eOperacje.insert);
					}
					else
					{
						q = @"UPDATE " + t.ena.QPBREwidProc + @" SET " + t.epu.EpIdProcesu + @" = " + row[t.Get(t.epu.EpIdProcesu)] + @", " + t.epu.EpSymbolProc + @" = " + kU.s(row[t.Get(t.epu.EpSymbolProc)]) + @" WHERE " + t.epu.EpId + @" = " + row["Id"];
						MsSql.ExeCom(q, t.ena.QPBREwidProc, eOperacje.update, row["Id"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				MsgU.ErrorStandart(ex.Message);
			}
		}

		private void pageDane_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Disposes the designer container, which owns both validation providers.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The symbol box has a regex mask allowing only letters, digits, '-' and
		/// '_'. The share editor uses the percent mask "P". The OK button's DialogResult is what
		/// sends closing down the save path. The ZUS 52 checkbox is hidden, but its value is still
		/// loaded and saved.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddWspolnik));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.label19 = new DevExpress.XtraEditors.LabelControl();
			this.txtTelKom2 = new DevExpress.XtraEditors.TextEdit();
			this.label21 = new DevExpress.XtraEditors.LabelControl();
			this.txtTelKom1 = new DevExpress.XtraEditors.TextEdit();
			this.label20 = new DevExpress.XtraEditors.LabelControl();
			this.label18 = new DevExpress.XtraEditors.LabelControl();
			this.txtSymbol = new DevExpress.XtraEditors.TextEdit();
			this.checkAktywny = new DevExpress.XtraEditors.CheckEdit();
			this.label17 = new DevExpress.XtraEditors.LabelControl();
			this.txtNazwaZus = new DevExpress.XtraEditors.TextEdit();
			this.label15 = new DevExpress.XtraEditors.LabelControl();
			this.txtNazwisko = new DevExpress.XtraEditors.TextEdit();
			this.checkDpit5 = new DevExpress.XtraEditors.CheckEdit();
			this.checkDrmua = new DevExpress.XtraEditors.CheckEdit();
			this.checkDzus = new DevExpress.XtraEditors.CheckEdit();
			this.checkPit = new DevExpress.XtraEditors.CheckEdit();
			this.label14 = new DevExpress.XtraEditors.LabelControl();
			this.txtEmail2 = new DevExpress.XtraEditors.TextEdit();
			this.label13 = new DevExpress.XtraEditors.LabelControl();
			this.txtEmail1 = new DevExpress.XtraEditors.TextEdit();
			this.label12 = new DevExpress.XtraEditors.LabelControl();
			this.txtNip = new DevExpress.XtraEditors.TextEdit();
			this.label11 = new DevExpress.XtraEditors.LabelControl();
			this.txtPesel = new DevExpress.XtraEditors.TextEdit();
			this.label10 = new DevExpress.XtraEditors.LabelControl();
			this.txtPoczta = new DevExpress.XtraEditors.TextEdit();
			this.label9 = new DevExpress.XtraEditors.LabelControl();
			this.txtMiejsc = new DevExpress.XtraEditors.TextEdit();
			this.label8 = new DevExpress.XtraEditors.LabelControl();
			this.txtKodPt = new DevExpress.XtraEditors.TextEdit();
			this.label7 = new DevExpress.XtraEditors.LabelControl();
			this.txtNrLokalu = new DevExpress.XtraEditors.TextEdit();
			this.label6 = new DevExpress.XtraEditors.LabelControl();
			this.txtNrDomu = new DevExpress.XtraEditors.TextEdit();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.txtUlica = new DevExpress.XtraEditors.TextEdit();
			this.txtImie = new DevExpress.XtraEditors.TextEdit();
			this.txtImie2 = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.comboOkresRozl = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.comboTypPit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkPobZus52 = new DevExpress.XtraEditors.CheckEdit();
			this.label22 = new DevExpress.XtraEditors.LabelControl();
			this.lookUsPit = new DevExpress.XtraEditors.LookUpEdit();
			this.gridDevFirmy = new Pelmeto.Utils.GridPodstawowy();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblPodmiot = new DevExpress.XtraEditors.LabelControl();
			this.calcUdzial = new DevExpress.XtraEditors.CalcEdit();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.tabpageControl = new DevExpress.XtraTab.XtraTabControl();
			this.pageDane = new DevExpress.XtraTab.XtraTabPage();
			this.pageKartaInfo = new DevExpress.XtraTab.XtraTabPage();
			this.gridKartaInfo = new Pelmeto.Utils.GridPodstawowy();
			this.pageProcesy = new DevExpress.XtraTab.XtraTabPage();
			this.llblProcDomyslne = new DevExpress.XtraEditors.HyperLinkEdit();
			this.llblProcDodaj = new DevExpress.XtraEditors.HyperLinkEdit();
			this.llblUsun = new DevExpress.XtraEditors.HyperLinkEdit();
			this.gridProcesy = new Pelmeto.Utils.GridPodstawowy();
			this.ValidatorDane = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.ValidatorDaneUwaga = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.txtRachBankUSWs = new DevExpress.XtraEditors.TextEdit();
			this.lbl101 = new DevExpress.XtraEditors.LabelControl();
			this.txtRachBankZUSWs = new DevExpress.XtraEditors.TextEdit();
			this.label100 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtTelKom2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelKom1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAktywny.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwaZus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwisko.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDpit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDrmua.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDzus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPesel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoczta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiejsc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKodPt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNrLokalu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNrDomu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtImie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtImie2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboOkresRozl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboTypPit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPobZus52.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUsPit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDevFirmy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcUdzial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabpageControl)).BeginInit();
			this.tabpageControl.SuspendLayout();
			this.pageDane.SuspendLayout();
			this.pageKartaInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridKartaInfo)).BeginInit();
			this.pageProcesy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.llblProcDomyslne.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.llblProcDodaj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.llblUsun.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProcesy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidatorDane)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidatorDaneUwaga)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRachBankUSWs.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRachBankZUSWs.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label19
			// 
			this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label19.Location = new System.Drawing.Point(312, 212);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(57, 13);
			this.label19.TabIndex = 123;
			this.label19.Text = "Tel. kom. 2:";
			// 
			// txtTelKom2
			// 
			this.txtTelKom2.Location = new System.Drawing.Point(375, 209);
			this.txtTelKom2.Name = "txtTelKom2";
			this.txtTelKom2.Properties.MaxLength = 15;
			this.txtTelKom2.Size = new System.Drawing.Size(161, 20);
			this.txtTelKom2.TabIndex = 98;
			// 
			// label21
			// 
			this.label21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label21.Location = new System.Drawing.Point(312, 187);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(57, 13);
			this.label21.TabIndex = 122;
			this.label21.Text = "Tel. kom. 1:";
			// 
			// txtTelKom1
			// 
			this.txtTelKom1.Location = new System.Drawing.Point(375, 184);
			this.txtTelKom1.Name = "txtTelKom1";
			this.txtTelKom1.Properties.MaxLength = 15;
			this.txtTelKom1.Size = new System.Drawing.Size(161, 20);
			this.txtTelKom1.TabIndex = 97;
			// 
			// label20
			// 
			this.label20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label20.Location = new System.Drawing.Point(14, 264);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(160, 13);
			this.label20.TabIndex = 120;
			this.label20.Text = "Urząd skarbowy dla podatku PIT:";
			// 
			// label18
			// 
			this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label18.Location = new System.Drawing.Point(80, 30);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(38, 13);
			this.label18.TabIndex = 118;
			this.label18.Text = "Symbol:";
			// 
			// txtSymbol
			// 
			this.txtSymbol.Location = new System.Drawing.Point(124, 27);
			this.txtSymbol.Name = "txtSymbol";
			this.txtSymbol.Properties.Mask.EditMask = "[a-zA-Z0-9\\-_]+";
			this.txtSymbol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtSymbol.Properties.MaxLength = 50;
			this.txtSymbol.Size = new System.Drawing.Size(261, 20);
			this.txtSymbol.TabIndex = 73;
			// 
			// checkAktywny
			// 
			this.checkAktywny.EditValue = true;
			this.checkAktywny.Location = new System.Drawing.Point(398, 27);
			this.checkAktywny.Name = "checkAktywny";
			this.checkAktywny.Properties.Caption = "Aktywny";
			this.checkAktywny.Size = new System.Drawing.Size(68, 19);
			this.checkAktywny.TabIndex = 72;
			// 
			// label17
			// 
			this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label17.Location = new System.Drawing.Point(62, 238);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(112, 13);
			this.label17.TabIndex = 116;
			this.label17.Text = "Symbol w Płatniku ZUS:";
			// 
			// txtNazwaZus
			// 
			this.txtNazwaZus.Location = new System.Drawing.Point(180, 235);
			this.txtNazwaZus.Name = "txtNazwaZus";
			this.txtNazwaZus.Properties.MaxLength = 100;
			this.txtNazwaZus.Size = new System.Drawing.Size(170, 20);
			this.txtNazwaZus.TabIndex = 99;
			// 
			// label15
			// 
			this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label15.Location = new System.Drawing.Point(70, 56);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(48, 13);
			this.label15.TabIndex = 111;
			this.label15.Text = "Nazwisko:";
			// 
			// txtNazwisko
			// 
			this.txtNazwisko.Location = new System.Drawing.Point(124, 53);
			this.txtNazwisko.Name = "txtNazwisko";
			this.txtNazwisko.Properties.MaxLength = 255;
			this.txtNazwisko.Size = new System.Drawing.Size(412, 20);
			this.txtNazwisko.TabIndex = 74;
			// 
			// checkDpit5
			// 
			this.checkDpit5.Enabled = false;
			this.checkDpit5.Location = new System.Drawing.Point(122, 398);
			this.checkDpit5.Name = "checkDpit5";
			this.checkDpit5.Properties.Caption = "Dołączać deklarację PIT";
			this.checkDpit5.Size = new System.Drawing.Size(140, 19);
			this.checkDpit5.TabIndex = 107;
			// 
			// checkDrmua
			// 
			this.checkDrmua.Location = new System.Drawing.Point(326, 396);
			this.checkDrmua.Name = "checkDrmua";
			this.checkDrmua.Properties.Caption = "Dołączać ZUS RMUA";
			this.checkDrmua.Size = new System.Drawing.Size(123, 19);
			this.checkDrmua.TabIndex = 115;
			// 
			// checkDzus
			// 
			this.checkDzus.Location = new System.Drawing.Point(326, 371);
			this.checkDzus.Name = "checkDzus";
			this.checkDzus.Properties.Caption = "Dołączać dokumenty rozliczeniowe ZUS";
			this.checkDzus.Size = new System.Drawing.Size(213, 19);
			this.checkDzus.TabIndex = 114;
			// 
			// checkPit
			// 
			this.checkPit.Location = new System.Drawing.Point(122, 371);
			this.checkPit.Name = "checkPit";
			this.checkPit.Properties.Caption = "Podatek PIT";
			this.checkPit.Size = new System.Drawing.Size(84, 19);
			this.checkPit.TabIndex = 102;
			this.checkPit.CheckedChanged += new System.EventHandler(this.checkPit5_CheckedChanged);
			// 
			// label14
			// 
			this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label14.Location = new System.Drawing.Point(77, 212);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(41, 13);
			this.label14.TabIndex = 96;
			this.label14.Text = "E-mail 2:";
			// 
			// txtEmail2
			// 
			this.txtEmail2.Location = new System.Drawing.Point(124, 209);
			this.txtEmail2.Name = "txtEmail2";
			this.txtEmail2.Properties.MaxLength = 100;
			this.txtEmail2.Size = new System.Drawing.Size(178, 20);
			this.txtEmail2.TabIndex = 95;
			// 
			// label13
			// 
			this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label13.Location = new System.Drawing.Point(77, 186);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(41, 13);
			this.label13.TabIndex = 94;
			this.label13.Text = "E-mail 1:";
			// 
			// txtEmail1
			// 
			this.txtEmail1.Location = new System.Drawing.Point(124, 183);
			this.txtEmail1.Name = "txtEmail1";
			this.txtEmail1.Properties.MaxLength = 100;
			this.txtEmail1.Size = new System.Drawing.Size(178, 20);
			this.txtEmail1.TabIndex = 93;
			// 
			// label12
			// 
			this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label12.Location = new System.Drawing.Point(234, 160);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(21, 13);
			this.label12.TabIndex = 92;
			this.label12.Text = "NIP:";
			// 
			// txtNip
			// 
			this.txtNip.Location = new System.Drawing.Point(261, 157);
			this.txtNip.Name = "txtNip";
			this.txtNip.Properties.MaxLength = 13;
			this.txtNip.Size = new System.Drawing.Size(104, 20);
			this.txtNip.TabIndex = 91;
			// 
			// label11
			// 
			this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label11.Location = new System.Drawing.Point(85, 161);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(33, 13);
			this.label11.TabIndex = 90;
			this.label11.Text = "PESEL:";
			// 
			// txtPesel
			// 
			this.txtPesel.Location = new System.Drawing.Point(124, 157);
			this.txtPesel.Name = "txtPesel";
			this.txtPesel.Properties.MaxLength = 15;
			this.txtPesel.Size = new System.Drawing.Size(100, 20);
			this.txtPesel.TabIndex = 89;
			this.txtPesel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesel_KeyPress);
			// 
			// label10
			// 
			this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label10.Location = new System.Drawing.Point(384, 134);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(36, 13);
			this.label10.TabIndex = 88;
			this.label10.Text = "Poczta:";
			// 
			// txtPoczta
			// 
			this.txtPoczta.Location = new System.Drawing.Point(426, 131);
			this.txtPoczta.Name = "txtPoczta";
			this.txtPoczta.Properties.MaxLength = 30;
			this.txtPoczta.Size = new System.Drawing.Size(110, 20);
			this.txtPoczta.TabIndex = 87;
			// 
			// label9
			// 
			this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label9.Location = new System.Drawing.Point(192, 134);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(63, 13);
			this.label9.TabIndex = 86;
			this.label9.Text = "Miejscowość:";
			// 
			// txtMiejsc
			// 
			this.txtMiejsc.Location = new System.Drawing.Point(261, 131);
			this.txtMiejsc.Name = "txtMiejsc";
			this.txtMiejsc.Properties.MaxLength = 30;
			this.txtMiejsc.Size = new System.Drawing.Size(104, 20);
			this.txtMiejsc.TabIndex = 85;
			// 
			// label8
			// 
			this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label8.Location = new System.Drawing.Point(47, 134);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(71, 13);
			this.label8.TabIndex = 84;
			this.label8.Text = "Kod pocztowy:";
			// 
			// txtKodPt
			// 
			this.txtKodPt.Location = new System.Drawing.Point(124, 131);
			this.txtKodPt.Name = "txtKodPt";
			this.txtKodPt.Properties.MaxLength = 10;
			this.txtKodPt.Size = new System.Drawing.Size(56, 20);
			this.txtKodPt.TabIndex = 83;
			// 
			// label7
			// 
			this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label7.Location = new System.Drawing.Point(415, 108);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(45, 13);
			this.label7.TabIndex = 82;
			this.label7.Text = "Nr lokalu:";
			// 
			// txtNrLokalu
			// 
			this.txtNrLokalu.Location = new System.Drawing.Point(466, 105);
			this.txtNrLokalu.Name = "txtNrLokalu";
			this.txtNrLokalu.Properties.MaxLength = 15;
			this.txtNrLokalu.Size = new System.Drawing.Size(70, 20);
			this.txtNrLokalu.TabIndex = 80;
			// 
			// label6
			// 
			this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label6.Location = new System.Drawing.Point(276, 108);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 13);
			this.label6.TabIndex = 81;
			this.label6.Text = "Nr domu:";
			// 
			// txtNrDomu
			// 
			this.txtNrDomu.Location = new System.Drawing.Point(326, 105);
			this.txtNrDomu.Name = "txtNrDomu";
			this.txtNrDomu.Properties.MaxLength = 15;
			this.txtNrDomu.Size = new System.Drawing.Size(70, 20);
			this.txtNrDomu.TabIndex = 79;
			// 
			// label5
			// 
			this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label5.Location = new System.Drawing.Point(92, 108);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(26, 13);
			this.label5.TabIndex = 78;
			this.label5.Text = "Ulica:";
			// 
			// txtUlica
			// 
			this.txtUlica.Location = new System.Drawing.Point(124, 105);
			this.txtUlica.Name = "txtUlica";
			this.txtUlica.Properties.MaxLength = 100;
			this.txtUlica.Size = new System.Drawing.Size(134, 20);
			this.txtUlica.TabIndex = 77;
			// 
			// txtImie
			// 
			this.txtImie.Location = new System.Drawing.Point(124, 79);
			this.txtImie.Name = "txtImie";
			this.txtImie.Properties.MaxLength = 255;
			this.txtImie.Size = new System.Drawing.Size(175, 20);
			this.txtImie.TabIndex = 75;
			// 
			// txtImie2
			// 
			this.txtImie2.Location = new System.Drawing.Point(378, 79);
			this.txtImie2.Name = "txtImie2";
			this.txtImie2.Properties.MaxLength = 255;
			this.txtImie2.Size = new System.Drawing.Size(158, 20);
			this.txtImie2.TabIndex = 76;
			// 
			// label1
			// 
			this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label1.Location = new System.Drawing.Point(94, 82);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(24, 13);
			this.label1.TabIndex = 126;
			this.label1.Text = "Imię:";
			// 
			// label2
			// 
			this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label2.Location = new System.Drawing.Point(316, 82);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 127;
			this.label2.Text = "Drugie imię:";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(542, 712);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 51;
			this.btnCancel.Text = "Anuluj";
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(459, 712);
			this.btnOk.Margin = new System.Windows.Forms.Padding(4);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 50;
			this.btnOk.Text = "OK";
			// 
			// label3
			// 
			this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label3.Location = new System.Drawing.Point(379, 161);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 205;
			this.label3.Text = "Udział (%):";
			// 
			// comboOkresRozl
			// 
			this.comboOkresRozl.Location = new System.Drawing.Point(124, 342);
			this.comboOkresRozl.Name = "comboOkresRozl";
			this.comboOkresRozl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboOkresRozl.Properties.Items.AddRange(new object[] {
			"Miesięczny",
			"Kwartalny"});
			this.comboOkresRozl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboOkresRozl.Size = new System.Drawing.Size(88, 20);
			this.comboOkresRozl.TabIndex = 101;
			// 
			// label4
			// 
			this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label4.Location = new System.Drawing.Point(23, 345);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(95, 13);
			this.label4.TabIndex = 207;
			this.label4.Text = "Okres rozliczeń PIT:";
			// 
			// comboTypPit
			// 
			this.comboTypPit.Enabled = false;
			this.comboTypPit.Location = new System.Drawing.Point(214, 369);
			this.comboTypPit.Name = "comboTypPit";
			this.comboTypPit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboTypPit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboTypPit.Size = new System.Drawing.Size(88, 20);
			this.comboTypPit.TabIndex = 103;
			// 
			// checkPobZus52
			// 
			this.checkPobZus52.Location = new System.Drawing.Point(249, 342);
			this.checkPobZus52.Name = "checkPobZus52";
			this.checkPobZus52.Properties.Caption = "Nie pobierać wartości składek ZUS (52 - zdrowotne) z systemów FK";
			this.checkPobZus52.Size = new System.Drawing.Size(347, 19);
			this.checkPobZus52.TabIndex = 217;
			this.checkPobZus52.Visible = false;
			// 
			// label22
			// 
			this.label22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label22.Location = new System.Drawing.Point(34, 423);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(190, 13);
			this.label22.TabIndex = 218;
			this.label22.Text = "Inne podmioty Wspólnika/udziałowca:";
			// 
			// lookUsPit
			// 
			this.lookUsPit.Location = new System.Drawing.Point(180, 261);
			this.lookUsPit.Name = "lookUsPit";
			this.lookUsPit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.lookUsPit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUsPit.Properties.DropDownRows = 10;
			this.lookUsPit.Properties.NullText = "(nie wybrano)";
			this.lookUsPit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.lookUsPit.Size = new System.Drawing.Size(353, 20);
			this.lookUsPit.TabIndex = 100;
			// 
			// gridDevFirmy
			// 
			this.gridDevFirmy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridDevFirmy.Location = new System.Drawing.Point(34, 442);
			this.gridDevFirmy.MeniWidok = false;
			this.gridDevFirmy.Name = "gridDevFirmy";
			this.gridDevFirmy.NumberDirectAsc = true;
			this.gridDevFirmy.Size = new System.Drawing.Size(519, 211);
			this.gridDevFirmy.TabIndex = 740;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(70, 10);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 13);
			this.labelControl1.TabIndex = 741;
			this.labelControl1.Text = "Podmiot:";
			// 
			// lblPodmiot
			// 
			this.lblPodmiot.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblPodmiot.Location = new System.Drawing.Point(124, 10);
			this.lblPodmiot.Name = "lblPodmiot";
			this.lblPodmiot.Size = new System.Drawing.Size(412, 13);
			this.lblPodmiot.TabIndex = 742;
			this.lblPodmiot.Text = "Nazwisko:";
			// 
			// calcUdzial
			// 
			this.calcUdzial.Location = new System.Drawing.Point(440, 156);
			this.calcUdzial.Name = "calcUdzial";
			this.calcUdzial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcUdzial.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.calcUdzial.Properties.Mask.EditMask = "P";
			this.calcUdzial.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.calcUdzial.Size = new System.Drawing.Size(96, 22);
			this.calcUdzial.TabIndex = 743;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
			// 
			// tabpageControl
			// 
			this.tabpageControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabpageControl.Location = new System.Drawing.Point(12, 12);
			this.tabpageControl.Name = "tabpageControl";
			this.tabpageControl.SelectedTabPage = this.pageDane;
			this.tabpageControl.Size = new System.Drawing.Size(614, 693);
			this.tabpageControl.TabIndex = 744;
			this.tabpageControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.pageDane,
			this.pageKartaInfo,
			this.pageProcesy});
			// 
			// pageDane
			// 
			this.pageDane.Controls.Add(this.txtRachBankUSWs);
			this.pageDane.Controls.Add(this.lblPodmiot);
			this.pageDane.Controls.Add(this.lbl101);
			this.pageDane.Controls.Add(this.calcUdzial);
			this.pageDane.Controls.Add(this.txtRachBankZUSWs);
			this.pageDane.Controls.Add(this.label2);
			this.pageDane.Controls.Add(this.label100);
			this.pageDane.Controls.Add(this.txtUlica);
			this.pageDane.Controls.Add(this.labelControl1);
			this.pageDane.Controls.Add(this.label5);
			this.pageDane.Controls.Add(this.gridDevFirmy);
			this.pageDane.Controls.Add(this.txtNrDomu);
			this.pageDane.Controls.Add(this.lookUsPit);
			this.pageDane.Controls.Add(this.label6);
			this.pageDane.Controls.Add(this.label22);
			this.pageDane.Controls.Add(this.txtNrLokalu);
			this.pageDane.Controls.Add(this.checkPobZus52);
			this.pageDane.Controls.Add(this.label7);
			this.pageDane.Controls.Add(this.comboTypPit);
			this.pageDane.Controls.Add(this.txtKodPt);
			this.pageDane.Controls.Add(this.comboOkresRozl);
			this.pageDane.Controls.Add(this.label8);
			this.pageDane.Controls.Add(this.label4);
			this.pageDane.Controls.Add(this.txtMiejsc);
			this.pageDane.Controls.Add(this.label3);
			this.pageDane.Controls.Add(this.label9);
			this.pageDane.Controls.Add(this.txtPoczta);
			this.pageDane.Controls.Add(this.label10);
			this.pageDane.Controls.Add(this.label1);
			this.pageDane.Controls.Add(this.txtPesel);
			this.pageDane.Controls.Add(this.txtImie2);
			this.pageDane.Controls.Add(this.label11);
			this.pageDane.Controls.Add(this.txtImie);
			this.pageDane.Controls.Add(this.txtNip);
			this.pageDane.Controls.Add(this.label19);
			this.pageDane.Controls.Add(this.label12);
			this.pageDane.Controls.Add(this.txtTelKom2);
			this.pageDane.Controls.Add(this.txtEmail1);
			this.pageDane.Controls.Add(this.label21);
			this.pageDane.Controls.Add(this.label13);
			this.pageDane.Controls.Add(this.txtTelKom1);
			this.pageDane.Controls.Add(this.txtEmail2);
			this.pageDane.Controls.Add(this.label20);
			this.pageDane.Controls.Add(this.label14);
			this.pageDane.Controls.Add(this.label18);
			this.pageDane.Controls.Add(this.checkPit);
			this.pageDane.Controls.Add(this.txtSymbol);
			this.pageDane.Controls.Add(this.checkDzus);
			this.pageDane.Controls.Add(this.checkAktywny);
			this.pageDane.Controls.Add(this.checkDrmua);
			this.pageDane.Controls.Add(this.label17);
			this.pageDane.Controls.Add(this.checkDpit5);
			this.pageDane.Controls.Add(this.txtNazwaZus);
			this.pageDane.Controls.Add(this.txtNazwisko);
			this.pageDane.Controls.Add(this.label15);
			this.pageDane.Name = "pageDane";
			this.pageDane.Size = new System.Drawing.Size(608, 665);
			this.pageDane.Text = "Dane wspólnika";
			this.pageDane.Paint += new System.Windows.Forms.PaintEventHandler(this.pageDane_Paint);
			// 
			// pageKartaInfo
			// 
			this.pageKartaInfo.Controls.Add(this.gridKartaInfo);
			this.pageKartaInfo.Name = "pageKartaInfo";
			this.pageKartaInfo.Size = new System.Drawing.Size(608, 553);
			this.pageKartaInfo.Text = "Karta informacyjna";
			// 
			// gridKartaInfo
			// 
			this.gridKartaInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridKartaInfo.Location = new System.Drawing.Point(0, 0);
			this.gridKartaInfo.MeniWidok = false;
			this.gridKartaInfo.Name = "gridKartaInfo";
			this.gridKartaInfo.NumberDirectAsc = true;
			this.gridKartaInfo.Size = new System.Drawing.Size(608, 553);
			this.gridKartaInfo.TabIndex = 742;
			// 
			// pageProcesy
			// 
			this.pageProcesy.Controls.Add(this.llblProcDomyslne);
			this.pageProcesy.Controls.Add(this.llblProcDodaj);
			this.pageProcesy.Controls.Add(this.llblUsun);
			this.pageProcesy.Controls.Add(this.gridProcesy);
			this.pageProcesy.Name = "pageProcesy";
			this.pageProcesy.Size = new System.Drawing.Size(608, 553);
			this.pageProcesy.Text = "Procesy";
			// 
			// llblProcDomyslne
			// 
			this.llblProcDomyslne.EditValue = "Ustawienie domyślne";
			this.llblProcDomyslne.Location = new System.Drawing.Point(143, 12);
			this.llblProcDomyslne.Name = "llblProcDomyslne";
			this.llblProcDomyslne.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.llblProcDomyslne.Properties.Appearance.Options.UseBackColor = true;
			this.llblProcDomyslne.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.llblProcDomyslne.Size = new System.Drawing.Size(106, 18);
			this.llblProcDomyslne.TabIndex = 748;
			this.llblProcDomyslne.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblProcDomyslne_OpenLink);
			// 
			// llblProcDodaj
			// 
			this.llblProcDodaj.EditValue = "Dodaj";
			this.llblProcDodaj.Location = new System.Drawing.Point(7, 12);
			this.llblProcDodaj.Name = "llblProcDodaj";
			this.llblProcDodaj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.llblProcDodaj.Properties.Appearance.Options.UseBackColor = true;
			this.llblProcDodaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.llblProcDodaj.Size = new System.Drawing.Size(35, 18);
			this.llblProcDodaj.TabIndex = 746;
			this.llblProcDodaj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblProcDodaj_OpenLink);
			// 
			// llblUsun
			// 
			this.llblUsun.EditValue = "Usuń zaznaczone";
			this.llblUsun.Location = new System.Drawing.Point(48, 12);
			this.llblUsun.Name = "llblUsun";
			this.llblUsun.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.llblUsun.Properties.Appearance.Options.UseBackColor = true;
			this.llblUsun.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.llblUsun.Size = new System.Drawing.Size(89, 18);
			this.llblUsun.TabIndex = 747;
			this.llblUsun.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblUsun_OpenLink);
			// 
			// gridProcesy
			// 
			this.gridProcesy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridProcesy.Location = new System.Drawing.Point(3, 36);
			this.gridProcesy.MeniWidok = false;
			this.gridProcesy.Name = "gridProcesy";
			this.gridProcesy.NumberDirectAsc = true;
			this.gridProcesy.Size = new System.Drawing.Size(601, 514);
			this.gridProcesy.TabIndex = 741;
			// 
			// txtRachBankUSWs
			// 
			this.txtRachBankUSWs.Location = new System.Drawing.Point(180, 314);
			this.txtRachBankUSWs.Name = "txtRachBankUSWs";
			this.txtRachBankUSWs.Properties.MaxLength = 100;
			this.txtRachBankUSWs.Size = new System.Drawing.Size(353, 20);
			this.txtRachBankUSWs.TabIndex = 748;
			// 
			// lbl101
			// 
			this.lbl101.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lbl101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbl101.Location = new System.Drawing.Point(-1, 318);
			this.lbl101.Name = "lbl101";
			this.lbl101.Size = new System.Drawing.Size(174, 13);
			this.lbl101.TabIndex = 747;
			this.lbl101.Text = "Mikrorachunek podatkowy:";
			// 
			// txtRachBankZUSWs
			// 
			this.txtRachBankZUSWs.Location = new System.Drawing.Point(180, 288);
			this.txtRachBankZUSWs.Name = "txtRachBankZUSWs";
			this.txtRachBankZUSWs.Properties.MaxLength = 100;
			this.txtRachBankZUSWs.Size = new System.Drawing.Size(353, 20);
			this.txtRachBankZUSWs.TabIndex = 746;
			// 
			// label100
			// 
			this.label100.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label100.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label100.Location = new System.Drawing.Point(-1, 292);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(174, 13);
			this.label100.TabIndex = 745;
			this.label100.Text = "Indyw. rachunek składkowy ZUS:";
			// 
			// FrmAddWspolnik
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(632, 748);
			this.Controls.Add(this.tabpageControl);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.helpProvider1.SetHelpKeyword(this, "wspolnicy.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.MinimumSize = new System.Drawing.Size(640, 590);
			this.Name = "FrmAddWspolnik";
			this.helpProvider1.SetShowHelp(this, false);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FrmAddWspolnik";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddWspolnik_FormClosing);
			this.Load += new System.EventHandler(this.FrmAddWspolnik_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtTelKom2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelKom1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAktywny.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwaZus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwisko.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDpit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDrmua.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDzus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPesel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoczta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiejsc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKodPt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNrLokalu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNrDomu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtImie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtImie2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboOkresRozl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboTypPit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPobZus52.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUsPit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDevFirmy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcUdzial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabpageControl)).EndInit();
			this.tabpageControl.ResumeLayout(false);
			this.pageDane.ResumeLayout(false);
			this.pageKartaInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridKartaInfo)).EndInit();
			this.pageProcesy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.llblProcDomyslne.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.llblProcDodaj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.llblUsun.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProcesy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidatorDane)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidatorDaneUwaga)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRachBankUSWs.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRachBankZUSWs.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
