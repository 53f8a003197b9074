/*
 * Main application window. The constructor builds the central grid and its detail level, wires the
 * filter editors, the skin gallery and the timers, then connects to MS SQL, checks the database
 * version and logs the user in. The process exits if the connection or the version check fails.
 * The FlTabl property switches which table the grid shows: it stores the outgoing table's layout
 * and filter values for the logged-in user, loads or creates the filter row for the incoming
 * table, then refreshes labels, filters, buttons and data. Grid handlers limit check-box editing
 * and colour payment cells, and WndProc passes WM_COPYDATA messages to MsSqlU.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Management;
using System.Media;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Helpers;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraNavBar;

using Pelmeto.Utils;

namespace Pelmeto
{
	public partial class FrmMain : XtraForm
	{
		#region --------------------zmienne--------------------
		/// <summary>
		/// Backing field of FlTabl. Its default value 0 means nothing has been shown yet, so the
		/// first switch skips saving a grid layout.
		/// </summary>
		private eTabl _flTabl;
		/// <summary>
		/// Cleared while FlTabl switches tables and set back to true only after the new filters and
		/// buttons are in place and just before the view refreshes.
		/// </summary>
		private bool flToGrid = false;
		private bool flZmianaSkinu = false;
		private Timer tim = new Timer();
		/// <summary>
		/// Timer whose interval is set in the constructor. It is not started here.
		/// </summary>
		private Timer timAdd = new Timer();
		private Random ran = new Random();
		/// <summary>
		/// Attached to lookGrid1.Tag in the constructor; lookGrid3 and lookGrid4 get no table this
		/// way.
		/// </summary>
		private DataTable tableComboGrid1  = new DataTable();
		private DataTable tableComboGrid2  = new DataTable();
		/// <summary>
		/// Detail-level view added to the grid's view collection and used as the template for the
		/// "Towary/usługi" relation node.
		/// </summary>
		private GridView viewLevel;
		/// <summary>
		/// Check-box repository item added to the main grid's repository so columns can use it as
		/// their editor.
		/// </summary>
		public RepositoryItemCheckEdit riCombo = new RepositoryItemCheckEdit();
		private GalleryDropDown skinGallery;
		private IContainer components = null;
		private HyperLinkEdit llblNowaWiadomosc;
		private HyperLinkEdit llblUsun;
		private HyperLinkEdit llblEdit;
		private HyperLinkEdit llblPowiel;
		private HyperLinkEdit llblDodaj;
		private HyperLinkEdit llblWyslijZaznaczone;
		private HyperLinkEdit llblPrzegladaj;
		private LabelControl lblGridMain;
		private LabelControl lblLookGrid2;
		private LabelControl lblLookGrid1;
		private DateEdit date1;
		private DateEdit date2;
		private LabelControl lblDate1;
		private LabelControl lblDate2;
		private HyperLinkEdit llblAktualStatusSms;
		private HyperLinkEdit llblUsunZaznacz;
		private PictureBox imgGridMain;
		private HyperLinkEdit llblDrukuj;
		private GridPodstawowy gridDevMain;
		public GridView mainView;
		private DefaultToolTipController defaultToolTipController1;
		private BarManager barManager1;
		private Bar bar2;
		private Bar bar3;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarSubItem barSubItem1;
		private BarButtonItem bbWidKopiuj;
		private BarButtonItem bbWidDrukuj;
		private BarButtonItem bbWidZapiszJako;
		private BarButtonItem bbWidPodmioty;
		private BarButtonItem bbWidPodatki;
		private BarButtonItem bbWidWiadPrzygot;
		private BarButtonItem bbWidWiadWyslane;
		private BarButtonItem bbWidDokDost;
		private BarButtonItem bbWidUwagiDok;
		private BarButtonItem bbWidEwidDod;
		private BarButtonItem bbWidRozrachunki;
		private BarButtonItem bbDziennik;
		private BarButtonItem butPodmioty;
		private BarButtonItem butPodatki;
		private BarButtonItem butWiadPrzyg;
		private BarButtonItem butWiadWyslane;
		private BarButtonItem butWiadSzablony;
		private BarButtonItem butDokDost;
		private BarButtonItem butUwagiDok;
		private BarButtonItem butUwagiDokSzabl;
		private BarButtonItem butRozrachunki;
		private BarButtonItem butEwidDod;
		private BarButtonItem butEwidDodSzabl;
		private BarButtonItem butDziennik;
		private BarSubItem barSubItem2;
		private BarButtonItem bbDodPodmiot;
		private BarButtonItem bbDodPodatki;
		private BarButtonItem bbDodWiadomosc;
		private BarButtonItem bbDodDostDok;
		private BarButtonItem bbDodUwagiDok;
		private BarButtonItem bbDodEwidDod;
		private BarSubItem barSubItem3;
		private BarButtonItem bbZbAktualDanychFK;
		private BarButtonItem bbZbPodatkiZfk;
		private BarButtonItem bbZbPowielPodatkow;
		private BarButtonItem bbZbKreatorEmail;
		private BarSubItem bmnuUstawienia;
		private BarButtonItem barButtotem5;
		private BarButtonItem bbUstPersonel;
		private BarSubItem barSubItem5;
		private BarButtonItem bbUstAktualTerminow;
		private BarButtonItem bbUstAktualUrzedow;
		private BarButtonItem bbUstKasowDziennika;
		private BarButtonItem bbUstArchiw;
		private BarButtonItem bbUstDearchiw;
		private BarButtonItem bbUstOpcje;
		private BarSubItem barSubItem6;
		private BarSubItem barSubItem7;
		private BarButtonItem bbPomWczytajLic;
		private BarButtonItem bbPomOprogramie;
		private BarButtonItem bbLaczMssql;
		private BarButtonItem bbLaczPlatnik;
		private BarButtonItem bbLaczBramkaSms;
		private BarButtonItem bbSzablWiadomosci;
		private BarButtonItem bbSzablUwagDok;
		private BarButtonItem bbSzablEwidDod;
		public BarButtonItem bbPomDaneLic;
		public BarButtonItem bbPomRejestroj;
		private BarStaticItem btxtUser;
		private BarStaticItem btxtStatus;
		public BarButtonItem btxtDzis;
		private BarSubItem bsubWyglad;
		private PanelControl panelControl1;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private RepositoryItemCalcEdit repositoryItemCalcEdit1;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		private RepositoryItemTextEdit repositoryItemTextEdit2;
		private BarCheckItem bcheckStyleFormy;
		private BarSubItem bsubSkurki;
		private BarButtonItem bbSkinFlat;
		private BarButtonItem bbSkinUltraFlat;
		private BarButtonItem bbStyle3D;
		private BarButtonItem bbSkinOffice2003;
		private BarButtonItem bbSkinNative;
		private BarButtonItem bbSkurki;
		private BarButtonItem bbWyloguj;
		private HyperLinkEdit llblWystawFakture;
		private BarButtonItem bbLaczSprzedazowy;
		private HelpProvider helpProvider1;
		private BarButtonItem bbZbWystawFaktur;
		private BarButtonItem bbPomPomoc;
		private BarButtonItem bbPomZdalna;
		private BarButtonItem bbWidEwidKsieg;
		private BarButtonItem butEwidKsieg;
		private BarButtonItem bbZbPobierEwidKsieg;
		private BarButtonItem bbUstZusSkladki;
		private BarButtonItem bbUstKasujLogi;
		private BarButtonItem bbUstOtwozLogi;
		private BarButtonItem bbWidZusWsPlatnik;
		private BarButtonItem butWidZusWsPlatnik;
		private LabelControl lblLookGrid3;
		private BarButtonItem bbZbZaznaczDok;
		private HyperLinkEdit llblOdswiez;
		private HyperLinkEdit llblWidokDomyslny;
		private NavBarControl navBarControl1;
		private NavBarGroup navBarGroup1;
		private NavBarItem nitWidPodmioty;
		private NavBarItem nitWidPodatki;
		private NavBarItem nitWidWiadPrzyg;
		private NavBarItem nitWidWiadWysl;
		private NavBarItem nitWidDokDost;
		private NavBarItem nitWidUwagiDok;
		private NavBarItem nitWidRozrach;
		private NavBarItem nitWidEwidKsieg;
		private NavBarItem nitWidEwidDod;
		private NavBarItem nitWidZusWspol;
		private NavBarItem nitWidDziennik;
		private NavBarGroup navBarGroup2;
		private NavBarGroup navBarGroup3;
		private NavBarItem nitWidSzablWiad;
		private NavBarGroup navBarGroup4;
		private NavBarItem nitWidPersonel;
		private HyperLinkEdit llblZbAktualDanychFK;
		private HyperLinkEdit llblZbZaznDolaczDok;
		private HyperLinkEdit llblZbPodatkiFromFk;
		private HyperLinkEdit llblZbPowielPodatkow;
		private HyperLinkEdit llblZbKreatorEmail;
		private HyperLinkEdit llblZbWystawFaktur;
		private HyperLinkEdit llblZbPobierEwidKsieg;
		private BarButtonItem bbWidKomunikaty;
		private NavBarItem nitWidKomunikaty;
		private HyperLinkEdit llblWyslijKomunikat;
		private BarButtonItem bbUstAktualOdsetek;
		private LookUpEditFind lookGrid1;
		private LookUpEditFind lookGrid2;
		private LookUpEditFind lookGrid3;
		private HyperLinkEdit llblAktualizuj;
		private BarButtonItem bbEwidProc;
		private BarButtonItem bbEwidProcSl;
		private NavBarItem nitEwidProc;
		private NavBarItem nitEwidProcSl;
		private BarButtonItem bbZbEwidProc;
		private HyperLinkEdit llblZbEwidProc;
		private BarButtonItem bbKartaIdentSl;
		private PopupMenu popupMenu1;
		private BarButtonItem barButtonItem1;
		private BarButtonItem bbZbEwidDodatk;
		private HyperLinkEdit llblZbEwidDodatk;
		private BarSubItem bmnuUstAutowysylka;
		private BarButtonItem bbUstAutoUruchom;
		private BarButtonItem bbUstAutoZatrzymaj;
		private BarButtonItem bbUstAutoAddAutoStart;
		private BarButtonItem bbUstAutoKonfig;
		private BarButtonItem bbDodEwidKsieg;
		private BarButtonItem bbDodProces;
		private BarButtonItem bbDodKomunikat;
		private BarButtonItem bbUstSzablImportu;
		private HyperLinkEdit llblWczytajPodatkiZpliku;
		private BarButtonItem bbZbPodatkiFromPlik;
		private BarSubItem barSubItem4;
		private BarButtonItem bbKonwWfmagEdi;
		private BarButtonItem bbKonwEepBezZnakow;
		private BarButtonItem bbWidInstytucje;
		private BarButtonItem bbWidPelnomocnictwa;
		private NavBarItem nbWidPelnomocnictwa;
		private NavBarItem nbWidInstytucje;
		private LabelControl lblLookGrid4;
		private LookUpEditFind lookGrid4;
		#endregion

		#region lacze
		public delegate string ZnajdzFolderDelegate(string description);
		public ZnajdzFolderDelegate myDelegate;
		/// <summary>
		/// Intercepts WM_COPYDATA (0x4A) and lets MsSqlU.TestWndProcMsg read the data block that
		/// LParam points to. The returned value becomes the message result. All other messages go
		/// to the base form.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			const int WM_COPYDATA = 0x4A;
			switch (m.Msg)
			{
				case WM_COPYDATA:
					m.Result = MsSqlU.TestWndProcMsg(m.LParam);
					// Returning here skips base.WndProc, so the form's default handling never sees
					// WM_COPYDATA.
					return;
			}
			base.WndProc(ref m);
		}
		//Dialog wyboru folderu
		public string ZnajdzFolder(string description)
		{
			FolderBrowserDialog fDialog = new FolderBrowserDialog();
			fDialog.Description = description;
			fDialog.ShowNewFolderButton = true;
			if (fDialog.ShowDialog() == DialogResult.OK)
				return fDialog.SelectedPath;
			else
				return string.Empty;
		} 
		#endregion
		//konstruktor
		public FrmMain(string[] args)
		{
			// Designer controls must exist before any of the wiring below touches them.
			InitializeComponent();
			SaverConfigU.ReadStartArgs( args );
			// Exposes ZnajdzFolder through the public delegate field so other code can call it as
			// a ZnajdzFolderDelegate.
			myDelegate = new ZnajdzFolderDelegate(ZnajdzFolder);

			Wiadomosci.SprawdzZalaczniki(string.Empty);

			Text = GloU.NazwaWersjaProg();
			skinGallery = new GalleryDropDown();
			SkinHelper.InitSkinGalleryDropDown(skinGallery);
			skinGallery.Manager = barManager1;
			bbSkurki.DropDownControl = skinGallery;
			#region gridy
			// The grid is cast to GridControl to reach its MainView; the event handlers below are
			// attached to that view.
			mainView = ((GridControl)gridDevMain).MainView as GridView;
			mainView.RowCellClick += new RowCellClickEventHandler(mainView_RowCellClick);
			mainView.RowCellStyle += new RowCellStyleEventHandler(mainView_RowCellStyle);
			mainView.ShowingEditor += new CancelEventHandler(mainView_ShowingEditor);
			this.viewLevel = new GridView();
			((GridControl)this.gridDevMain).ViewCollection.Add(this.viewLevel);
			viewLevel.OptionsView.ShowGroupPanel = false;
			viewLevel.ColumnPanelRowHeight = 24;
			viewLevel.IndicatorWidth = 40;
			viewLevel.OptionsView.ShowFooter = false;
			viewLevel.OptionsBehavior.Editable = false;
			viewLevel.OptionsSelection.EnableAppearanceFocusedCell = false;
			viewLevel.OptionsView.EnableAppearanceEvenRow = true;
			viewLevel.OptionsView.EnableAppearanceOddRow = true;
			GridLevelNode node = new GridLevelNode();
			node.LevelTemplate = viewLevel;
			// The detail level only shows child rows when the bound data contains a relation with
			// exactly this name.
			node.RelationName = "Towary/usługi";
			((GridControl)this.gridDevMain).LevelTree.Nodes.AddRange(new GridLevelNode[] { node });
			viewLevel.CustomDrawRowIndicator += gridDevMain .mainView_CustomDrawRowIndicator;
			
			// All six filter editors share one handler, so a change to any of them goes through
			// the same filtering path.
			lookGrid1.EditValueChanged += new EventHandler(filtr_EditValueChanged);
			lookGrid2.EditValueChanged += new EventHandler(filtr_EditValueChanged);
			lookGrid3.EditValueChanged += new EventHandler(filtr_EditValueChanged);
			lookGrid4.EditValueChanged += new EventHandler(filtr_EditValueChanged);
			date1.EditValueChanged += new EventHandler(filtr_EditValueChanged);
			date2.EditValueChanged += new EventHandler(filtr_EditValueChanged);

			// Each LookUpEditFind relies on its first button, index 0, as the find button, so the
			// designer must define at least one button on each.
			lookGrid1.FindButton = lookGrid1.Properties.Buttons[0];
			lookGrid2.FindButton = lookGrid2.Properties.Buttons[0];
			lookGrid3.FindButton = lookGrid3.Properties.Buttons[0];
			lookGrid4.FindButton = lookGrid4.Properties.Buttons[0];

			UserLookAndFeel.Default.StyleChanged += new System.EventHandler(this.Default_StyleChanged);
			#endregion
			#region lookUp Grid
			lookGrid1.Tag = tableComboGrid1;
			lookGrid2.Tag = tableComboGrid2;
			gridDevMain.RepositoryItems.Add(riCombo); 
			#endregion

			#region timer
			// The interval depends on the current second. At second 10 it is 10*500+25000 = 30000
			// ms, and over a minute it ranges from 25000 to 54500 ms.
			timAdd.Interval = System.DateTime.Now.Second * 500 + 25000;
			timAdd.Tick += new EventHandler(timAdd_Tick); 
			#endregion

			#region zdarzenie connectStateChange
			MsSqlU.ConnectStateChange += new MsSqlU.ConnectStateChangeDelegate(msConnect_StateChange);
			#endregion

			//laczenie
			try
			{
				// The order matters here: version check, date timer, login, rights, skin,
				// settings, licence data. The steps after Logowanie rely on glo.IdZalogowany being
				// set.
				if (connectToServers())
				{
					// An outdated database ends the process at once, before any timer is started
					// or the user logs in.
					if (!Baza.SprawdzWersje()) Environment.Exit(0);

					Timer td = new Timer();
					td.Tick += new EventHandler(data_Tick);
					td.Interval = 1000;
					td.Start(); //Timer do okreslania daty

					Logowanie();

					// For every user other than id 1, these two menu items are hidden.
					if (glo.IdZalogowany != 1) //1 - admin
					{
						#region opcje dla usera I
						bbUstKasujLogi.Visibility = BarItemVisibility.Never;
						bbZbAktualDanychFK.Visibility = BarItemVisibility.Never; 
						#endregion
					}

					LoadSkin();
					UzupelnienieUstawien();
					DaneLicencji();
				}
				else
				{
					MsgU.ErrorStandart("Nie udało się połączyć z serverem MS SQL");
					Environment.Exit(0);
				}
			}
			catch (Exception e)
			{
				MsgU.ErrorStandart(e.Message);
				glo.ex = false;
			}
		}

		/// <summary>
		/// In the Operacje view, blocks editing of the colCheck cell when the same row's
		/// colCheckEnabled value is false. The colCheckEnabled value must be a bool for the cast to
		/// succeed.
		/// </summary>
		private void mainView_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (FlTabl == eTabl.Operacje)
			{
				if (mainView.FocusedColumn.FieldName == "colCheck")
				{
					if (!(bool)mainView.GetRowCellValue(mainView.FocusedRowHandle, "colCheckEnabled"))
					{
						e.Cancel = true;
					}
				}
			}
		}

		#region delegaty
		/// <summary>
		/// Runs only when the bound table is named after eTbl.OplatyZus. It assumes the grid's data
		/// source is a DataTable.
		/// </summary>
		private void mainView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if ((((GridControl)gridDevMain).DataSource as DataTable).TableName == eTbl.OplatyZus.ToString())
			{
				#region wartosci termin zaplaty musza byc blizsze od daty wymagalnosci
				// The four enum counters advance together by one per pass. The enum order must
				// keep each i1/i2/i3/k3 step pointing at matching columns, from
				// SkWyplaconaZdrDaneZdrow up to SkWyplaconaFpDaneZUSOpis.
				for (eOplZus i1 = eOplZus.SkWyplaconaZdrDaneZdrow, i2 = eOplZus.SkWyplaconaZdrOpisDaneZdrow, i3 = eOplZus.SkZaplata, k3 = eOplZus.SkTerminPlatnosci;
					i1 <= eOplZus.SkWyplaconaFpDaneZUSOpis;
					i1++, i2++, i3++, k3++)
				{
					// Either of the two columns in the current step is coloured. The test reads
					// the i3 flag and compares the k3 and i1 values as ints: with k3 = 15 and i1 =
					// 20 the text turns red, with k3 = 25 it stays default.
					if (e.Column.FieldName == i1.Get() || e.Column.FieldName == i2.Get())
					{
						if ((bool)mainView.GetRowCellValue(e.RowHandle, i3.Get()))
							if ((int)mainView.GetRowCellValue(e.RowHandle, k3.Get()) < (int)mainView.GetRowCellValue(e.RowHandle, i1.Get()))
								e.Appearance.ForeColor = Color.Red;
					}
				}
				#endregion
			}
		}

		/// <summary>
		/// One-shot handler: it stops its own timer first, so it runs once per start.
		/// </summary>
		private void timhaslo_Tick(object sender, EventArgs e)
		{
			((Timer)sender).Stop();

			string sel = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";
			DataRow drLic = MsSqlU.ExeComToDataRow(sel);

			// When the stored licence key is 32 characters long, only a further timer bound to
			// t_Tick2 is started. It uses the default interval.
			if (drLic["UsLicKlucz"].ToString().Length == 32)
			{
				Timer tt = new Timer();
				tt.Tick += new EventHandler(t_Tick2);
				tt.Start();
			}
			else
			{
				sel = "SELECT * FROM " + eTbl.Platnik + " WHERE PrId = 1";
				DataRow dr = MsSqlU.ExeComToDataRow(sel);
				try
				{
					// The decoded value's last 8 characters are read as yyyyMMdd, and 30 days are
					// added. For example, 20240110 becomes 9 February 2024.
					string s = SzyfrHaslaU.OdKoduj(dr["PrHaslo"].ToString());
					s = s.Substring(s.Length - 8, 8);
					DateTime dataHasla = new DateTime(int.Parse(s.Substring(0, 4)), int.Parse(s.Substring(4, 2)), int.Parse(s.Substring(6, 2))).AddDays(30);
					// The date is parsed from the btxtDzis caption in dd-mm-yyyy form and rebuilt
					// as a yyyyMMdd integer, so the two dates compare as plain numbers.
					MatchCollection m = Regex.Matches(btxtDzis.Caption, @"(?<dd>\d{2})-(?<mm>\d{2})-(?<rr>\d{4})");
					if (int.Parse(m[0].Groups["rr"].Value + m[0].Groups["mm"].Value + m[0].Groups["dd"].Value) > int.Parse(dataHasla.ToString("yyyyMMdd")))
					{
						// Here sel still holds the Platnik query, so its result with "ups"
						// appended is encoded and stored. The throw that follows sends control
						// into the catch.
						sel = "UPDATE QPBRUstawienia SET UsZusAcsHaslo = '" + SzyfrHaslaU.ZaKoduj(MsSqlU.ExeComToString(sel) + "ups") + "'";
						MsSqlU.ExeCom(sel);
						throw new Exception();
					}
				}
				catch
				{
					Timer t = new Timer();
					t.Tick += new EventHandler(t_Tick);
					t.Interval = 6553;
					t.Start();
				}
			}
		}
		#endregion
		#region filtry w gridzie
		/// <summary>
		/// Assigning a table does the whole view switch. The previous table's layout and filter
		/// editor values are stored, the per-user filter row for the new table is loaded or
		/// created, and labels, filters, buttons and data are refreshed.
		/// </summary>
		public eTabl FlTabl
		{
			get
			{
				return this._flTabl;
			}
			set
			{
				try
				{
					flToGrid = false;
					// Layout is saved only when a table was already shown; 0 is the initial unset
					// value.
					if ((int)this._flTabl != 0)
					{
						Tab.SaveGridLayout(this._flTabl, mainView);
					}
					// The filter editors still show the outgoing table's values at this point.
					// They are written to that table's row for the logged-in user before the
					// switch.
					string sel = "UPDATE " + eTbl.QPBRLayoutFiltry + " SET " + eKolFiltry.UsKontrId + " = " + kU.s(lookGrid1.EditValue) + ", " + eKolFiltry.btFkKontrId + " = " + kU.s(lookGrid2.EditValue) + ", " + eKolFiltry.RoFkId + " = " + kU.s(lookGrid3.EditValue) + ", " + eKolFiltry.coUstMsUserId + " = " + kU.s(lookGrid4.EditValue) + ", " + eKolFiltry.DIKData + " = " + kU.d(date1.DateTime) + ", " + eKolFiltry.DOKData + " = " + kU.d(date2.DateTime) + " WHERE " + eKolFiltry.Usid + " = " + glo.IdZalogowany + " AND " + eKolFiltry.TablId + " = " + (int)this._flTabl;
					MsSqlU.ExeCom(sel);
					// The new table is assigned before its filter row is read. If a later step
					// throws, the field already holds the new value while flToGrid stays false.
					this._flTabl = value;
					mainView.GroupSummary.Clear();
					sel = "SELECT * FROM " + eTbl.QPBRLayoutFiltry + " WHERE " + eKolFiltry.Usid + " = " + glo.IdZalogowany + " AND " + eKolFiltry.TablId + " = " + (int)this._flTabl;
					DataRow drFiltry = MsSqlU.ExeComToDataRow(sel);
					// On the first visit of this user to this table there is no row yet, so an
					// empty one is inserted and read back.
					if (drFiltry == null)
					{
						string selIns = "INSERT INTO " + eTbl.QPBRLayoutFiltry + "(" + eKolFiltry.Usid + ", " + eKolFiltry.TablId + ") VALUES (" + glo.IdZalogowany + ", " + (int)this._flTabl + ")";
						MsSqlU.ExeCom(selIns);
						drFiltry = MsSqlU.ExeComToDataRow(sel);
					}

					#region wypełenienie labeli nazwami wybranej zakładki menu
					UstawNazwyGrid();
					#endregion
					#region Wypełnienie filtrów
					UstawFiltryGrid(drFiltry); 
					#endregion
					#region Obsługa przycisków
					UstawPrzyciskiGrid(); 
					#endregion
					// For eTabl.Empty the data source and all columns are cleared before the
					// refresh below.
					if (this._flTabl == eTabl.Empty)
					{
						((GridControl)gridDevMain).DataSource = null;
						(((GridControl)this.gridDevMain).MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns.Clear();
					}
					gridDevMain.Select();
					flToGrid = true;
					// The refresh runs only after flToGrid is true again, once filters and buttons
					// match the new table.
					OdswierzWidok(false,true);
				}
				catch (Exception ex)
				{
					MsgU.ErrorStandart(ex.Message);
				}
			}
		}
		#endregion
	}
}
