/*
 * Builds the main form's menus, navigation bar, status bar, filters and grid, and wires their
 * event handlers; most links and filters start hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing.Imaging;

using DevExpress.XtraEditors;
using QSprawdzBaze;
using QUtils;
using Pelmeto.Dane;
using QpbrUtils;
using Pelmeto.Utils;
using Pelmeto.Engine;

namespace Pelmeto {
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm {




        /// <summary>
        /// Every BeginInit and SuspendLayout call near the top is matched by an EndInit or
        /// ResumeLayout call at the end, so the settings in between are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.llblNowaWiadomosc = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblUsun = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblEdit = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblPowiel = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblDodaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblWyslijZaznaczone = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblPrzegladaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblGridMain = new DevExpress.XtraEditors.LabelControl();
            this.lblLookGrid2 = new DevExpress.XtraEditors.LabelControl();
            this.lblLookGrid1 = new DevExpress.XtraEditors.LabelControl();
            this.date1 = new DevExpress.XtraEditors.DateEdit();
            this.date2 = new DevExpress.XtraEditors.DateEdit();
            this.lblDate1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDate2 = new DevExpress.XtraEditors.LabelControl();
            this.llblAktualStatusSms = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblUsunZaznacz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblDrukuj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.imgGridMain = new System.Windows.Forms.PictureBox();
            this.gridDevMain = new Pelmeto.Utils.GridPodstawowy();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblLookGrid4 = new DevExpress.XtraEditors.LabelControl();
            this.lookGrid4 = new LookUpEditFind();
            this.llblZbPodatkiFromFk = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblWczytajPodatkiZpliku = new DevExpress.XtraEditors.HyperLinkEdit();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.nitWidPodmioty = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidPodatki = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidDokDost = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidUwagiDok = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidEwidKsieg = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidEwidDod = new DevExpress.XtraNavBar.NavBarItem();
            this.nitEwidProc = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidZusWspol = new DevExpress.XtraNavBar.NavBarItem();
            this.nbWidPelnomocnictwa = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.nitWidWiadPrzyg = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidWiadWysl = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidSzablWiad = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.nitWidRozrach = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.nitWidPersonel = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidDziennik = new DevExpress.XtraNavBar.NavBarItem();
            this.nitWidKomunikaty = new DevExpress.XtraNavBar.NavBarItem();
            this.nitEwidProcSl = new DevExpress.XtraNavBar.NavBarItem();
            this.nbWidInstytucje = new DevExpress.XtraNavBar.NavBarItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbWidKopiuj = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidZapiszJako = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidPodmioty = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidPodatki = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidWiadPrzygot = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidWiadWyslane = new DevExpress.XtraBars.BarButtonItem();
            this.bbSzablWiadomosci = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidDokDost = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidUwagiDok = new DevExpress.XtraBars.BarButtonItem();
            this.bbSzablUwagDok = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidRozrachunki = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidEwidKsieg = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidEwidDod = new DevExpress.XtraBars.BarButtonItem();
            this.bbSzablEwidDod = new DevExpress.XtraBars.BarButtonItem();
            this.bbEwidProc = new DevExpress.XtraBars.BarButtonItem();
            this.bbEwidProcSl = new DevExpress.XtraBars.BarButtonItem();
            this.bbKartaIdentSl = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidZusWsPlatnik = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidInstytucje = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidPelnomocnictwa = new DevExpress.XtraBars.BarButtonItem();
            this.bbDziennik = new DevExpress.XtraBars.BarButtonItem();
            this.bbWidKomunikaty = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.bbDodPodmiot = new DevExpress.XtraBars.BarButtonItem();
            this.bbDodPodatki = new DevExpress.XtraBars.BarButtonItem();
            this.bbDodWiadomosc = new DevExpress.XtraBars.BarButtonItem();
            this.bbDodDostDok = new DevExpress.XtraBars.BarButtonItem();
            this.bbDodUwagiDok = new DevExpress.XtraBars.BarButtonItem();
            this.bbDodEwidKsieg = new DevExpress.XtraBars.BarButtonItem();
            this.bbDodEwidDod = new DevExpress.XtraBars.BarButtonItem();
            this.bbDodProces = new DevExpress.XtraBars.BarButtonItem();
            this.bbDodKomunikat = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.bbZbAktualDanychFK = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbZaznaczDok = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbPodatkiZfk = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbPodatkiFromPlik = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbPowielPodatkow = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbPobierEwidKsieg = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbEwidDodatk = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbWystawFaktur = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbEwidProc = new DevExpress.XtraBars.BarButtonItem();
            this.bbZbKreatorEmail = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.bbKonwWfmagEdi = new DevExpress.XtraBars.BarButtonItem();
            this.bbKonwEepBezZnakow = new DevExpress.XtraBars.BarButtonItem();
            this.bmnuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.bbLaczMssql = new DevExpress.XtraBars.BarButtonItem();
            this.bbLaczPlatnik = new DevExpress.XtraBars.BarButtonItem();
            this.bbLaczSprzedazowy = new DevExpress.XtraBars.BarButtonItem();
            this.bbLaczBramkaSms = new DevExpress.XtraBars.BarButtonItem();
            this.bmnuUstAutowysylka = new DevExpress.XtraBars.BarSubItem();
            this.bbUstAutoUruchom = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstAutoZatrzymaj = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstAutoAddAutoStart = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstAutoKonfig = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstSzablImportu = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.bsubWyglad = new DevExpress.XtraBars.BarSubItem();
            this.bcheckStyleFormy = new DevExpress.XtraBars.BarCheckItem();
            this.bbSkinFlat = new DevExpress.XtraBars.BarButtonItem();
            this.bbSkinUltraFlat = new DevExpress.XtraBars.BarButtonItem();
            this.bbStyle3D = new DevExpress.XtraBars.BarButtonItem();
            this.bbSkinOffice2003 = new DevExpress.XtraBars.BarButtonItem();
            this.bbSkinNative = new DevExpress.XtraBars.BarButtonItem();
            this.bbSkurki = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstAktualTerminow = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstAktualUrzedow = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstAktualOdsetek = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstArchiw = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstDearchiw = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstOtwozLogi = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstKasujLogi = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstKasowDziennika = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstZusSkladki = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstPersonel = new DevExpress.XtraBars.BarButtonItem();
            this.bbUstOpcje = new DevExpress.XtraBars.BarButtonItem();
            this.bbWyloguj = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.bbPomPomoc = new DevExpress.XtraBars.BarButtonItem();
            this.bbPomZdalna = new DevExpress.XtraBars.BarButtonItem();
            this.bbPomDaneLic = new DevExpress.XtraBars.BarButtonItem();
            this.bbPomRejestroj = new DevExpress.XtraBars.BarButtonItem();
            this.bbPomWczytajLic = new DevExpress.XtraBars.BarButtonItem();
            this.bbPomOprogramie = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btxtStatus = new DevExpress.XtraBars.BarStaticItem();
            this.btxtUser = new DevExpress.XtraBars.BarStaticItem();
            this.btxtDzis = new DevExpress.XtraBars.BarButtonItem();
            this.butPodmioty = new DevExpress.XtraBars.BarButtonItem();
            this.butPodatki = new DevExpress.XtraBars.BarButtonItem();
            this.butWiadPrzyg = new DevExpress.XtraBars.BarButtonItem();
            this.butWiadWyslane = new DevExpress.XtraBars.BarButtonItem();
            this.butWiadSzablony = new DevExpress.XtraBars.BarButtonItem();
            this.butDokDost = new DevExpress.XtraBars.BarButtonItem();
            this.butUwagiDok = new DevExpress.XtraBars.BarButtonItem();
            this.butUwagiDokSzabl = new DevExpress.XtraBars.BarButtonItem();
            this.butRozrachunki = new DevExpress.XtraBars.BarButtonItem();
            this.butEwidDod = new DevExpress.XtraBars.BarButtonItem();
            this.butEwidDodSzabl = new DevExpress.XtraBars.BarButtonItem();
            this.butDziennik = new DevExpress.XtraBars.BarButtonItem();
            this.barButtotem5 = new DevExpress.XtraBars.BarButtonItem();
            this.bsubSkurki = new DevExpress.XtraBars.BarSubItem();
            this.butEwidKsieg = new DevExpress.XtraBars.BarButtonItem();
            this.butWidZusWsPlatnik = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.llblWidokDomyslny = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblOdswiez = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblLookGrid3 = new DevExpress.XtraEditors.LabelControl();
            this.llblZbWystawFaktur = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lookGrid1 = new LookUpEditFind();
            this.lookGrid2 = new LookUpEditFind();
            this.lookGrid3 = new LookUpEditFind();
            this.llblZbPowielPodatkow = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblZbPobierEwidKsieg = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblWyslijKomunikat = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblZbEwidProc = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblZbKreatorEmail = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblZbAktualDanychFK = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblZbZaznDolaczDok = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblWystawFakture = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblAktualizuj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblZbEwidDodatk = new DevExpress.XtraEditors.HyperLinkEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.llblNowaWiadomosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblUsun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblPowiel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDodaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWyslijZaznaczone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblPrzegladaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAktualStatusSms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblUsunZaznacz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDrukuj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrid4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbPodatkiFromFk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWczytajPodatkiZpliku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWidokDomyslny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblOdswiez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbWystawFaktur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrid1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrid2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrid3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbPowielPodatkow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbPobierEwidKsieg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWyslijKomunikat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbEwidProc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbKreatorEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbAktualDanychFK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbZaznDolaczDok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWystawFakture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAktualizuj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbEwidDodatk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            this.llblNowaWiadomosc.EditValue = "Nowa wiadomość";
            this.llblNowaWiadomosc.Location = new System.Drawing.Point(419, 36);
            this.llblNowaWiadomosc.Name = "llblNowaWiadomosc";
            this.llblNowaWiadomosc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblNowaWiadomosc.Properties.Appearance.Options.UseBackColor = true;
            this.llblNowaWiadomosc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblNowaWiadomosc.Size = new System.Drawing.Size(87, 18);
            this.llblNowaWiadomosc.TabIndex = 40;
            this.llblNowaWiadomosc.Visible = false;
            this.llblNowaWiadomosc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblNowaWiadomosc_LinkClicked);
            this.llblUsun.EditValue = "Usuń";
            this.llblUsun.Location = new System.Drawing.Point(325, 36);
            this.llblUsun.Name = "llblUsun";
            this.llblUsun.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblUsun.Properties.Appearance.Options.UseBackColor = true;
            this.llblUsun.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblUsun.Size = new System.Drawing.Size(29, 18);
            this.llblUsun.TabIndex = 38;
            this.llblUsun.Visible = false;
            this.llblUsun.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblUsun_LinkClicked);
            this.llblEdit.EditValue = "Edytuj";
            this.llblEdit.Location = new System.Drawing.Point(241, 36);
            this.llblEdit.Name = "llblEdit";
            this.llblEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblEdit.Properties.Appearance.Options.UseBackColor = true;
            this.llblEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblEdit.Size = new System.Drawing.Size(38, 18);
            this.llblEdit.TabIndex = 37;
            this.llblEdit.Visible = false;
            this.llblEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblEdytuj_LinkClicked);
            this.llblPowiel.EditValue = "Powiel";
            this.llblPowiel.Location = new System.Drawing.Point(284, 36);
            this.llblPowiel.Name = "llblPowiel";
            this.llblPowiel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblPowiel.Properties.Appearance.Options.UseBackColor = true;
            this.llblPowiel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblPowiel.Size = new System.Drawing.Size(35, 18);
            this.llblPowiel.TabIndex = 39;
            this.llblPowiel.Visible = false;
            this.llblPowiel.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblPowiel_LinkClicked);
            this.llblDodaj.EditValue = "Dodaj";
            this.llblDodaj.Location = new System.Drawing.Point(200, 36);
            this.llblDodaj.Name = "llblDodaj";
            this.llblDodaj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDodaj.Properties.Appearance.Options.UseBackColor = true;
            this.llblDodaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDodaj.Size = new System.Drawing.Size(35, 18);
            this.llblDodaj.TabIndex = 35;
            this.llblDodaj.Visible = false;
            this.llblDodaj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDodaj_LinkClicked);
            this.llblWyslijZaznaczone.EditValue = "Wyślij zaznaczone";
            this.llblWyslijZaznaczone.Location = new System.Drawing.Point(419, 36);
            this.llblWyslijZaznaczone.Name = "llblWyslijZaznaczone";
            this.llblWyslijZaznaczone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblWyslijZaznaczone.Properties.Appearance.Options.UseBackColor = true;
            this.llblWyslijZaznaczone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblWyslijZaznaczone.Size = new System.Drawing.Size(92, 18);
            this.llblWyslijZaznaczone.TabIndex = 41;
            this.llblWyslijZaznaczone.Visible = false;
            this.llblWyslijZaznaczone.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblWyslijZaznaczone_LinkClicked);
            this.llblPrzegladaj.EditValue = "Przeglądaj";
            this.llblPrzegladaj.Location = new System.Drawing.Point(200, 36);
            this.llblPrzegladaj.Name = "llblPrzegladaj";
            this.llblPrzegladaj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblPrzegladaj.Properties.Appearance.Options.UseBackColor = true;
            this.llblPrzegladaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblPrzegladaj.Size = new System.Drawing.Size(55, 18);
            this.llblPrzegladaj.TabIndex = 42;
            this.llblPrzegladaj.Visible = false;
            this.llblPrzegladaj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblPrzegladaj_LinkClicked);
            this.lblGridMain.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGridMain.Location = new System.Drawing.Point(200, 8);
            this.lblGridMain.Name = "lblGridMain";
            this.lblGridMain.Size = new System.Drawing.Size(50, 24);
            this.lblGridMain.TabIndex = 43;
            this.lblGridMain.Text = "label1";
            this.lblLookGrid2.Location = new System.Drawing.Point(298, 86);
            this.lblLookGrid2.Name = "lblLookGrid2";
            this.lblLookGrid2.Size = new System.Drawing.Size(57, 13);
            this.lblLookGrid2.TabIndex = 6;
            this.lblLookGrid2.Text = "Posiadający";
            this.lblLookGrid2.Visible = false;
            this.lblLookGrid1.Location = new System.Drawing.Point(118, 86);
            this.lblLookGrid1.Name = "lblLookGrid1";
            this.lblLookGrid1.Size = new System.Drawing.Size(91, 13);
            this.lblLookGrid1.TabIndex = 5;
            this.lblLookGrid1.Text = "Status aktywności:";
            this.lblLookGrid1.Visible = false;
            this.date1.EditValue = new System.DateTime(2011, 1, 25, 0, 0, 0, 0);
            this.date1.Location = new System.Drawing.Point(178, 111);
            this.date1.Name = "date1";
            this.date1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date1.Size = new System.Drawing.Size(83, 20);
            this.date1.TabIndex = 6;
            this.date1.Visible = false;
            this.date1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.date1_EditValueChanging);
            this.date2.EditValue = new System.DateTime(2011, 1, 25, 0, 0, 0, 0);
            this.date2.Location = new System.Drawing.Point(311, 111);
            this.date2.Name = "date2";
            this.date2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date2.Size = new System.Drawing.Size(83, 20);
            this.date2.TabIndex = 7;
            this.date2.Visible = false;
            this.date2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.date2_EditValueChanging);
            this.lblDate1.Location = new System.Drawing.Point(149, 114);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(12, 13);
            this.lblDate1.TabIndex = 46;
            this.lblDate1.Text = "od";
            this.lblDate2.Location = new System.Drawing.Point(286, 115);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(12, 13);
            this.lblDate2.TabIndex = 47;
            this.lblDate2.Text = "do";
            this.lblDate2.Visible = false;
            this.llblAktualStatusSms.EditValue = "Aktual. statusy SMS";
            this.llblAktualStatusSms.Location = new System.Drawing.Point(324, 36);
            this.llblAktualStatusSms.Name = "llblAktualStatusSms";
            this.llblAktualStatusSms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblAktualStatusSms.Properties.Appearance.Options.UseBackColor = true;
            this.llblAktualStatusSms.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblAktualStatusSms.Size = new System.Drawing.Size(101, 18);
            this.llblAktualStatusSms.TabIndex = 43;
            this.llblAktualStatusSms.Visible = false;
            this.llblAktualStatusSms.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblAktualStatusSms_LinkClicked);
            this.llblUsunZaznacz.EditValue = "Usuń zaznaczone";
            this.llblUsunZaznacz.Location = new System.Drawing.Point(325, 36);
            this.llblUsunZaznacz.Name = "llblUsunZaznacz";
            this.llblUsunZaznacz.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblUsunZaznacz.Properties.Appearance.Options.UseBackColor = true;
            this.llblUsunZaznacz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblUsunZaznacz.Size = new System.Drawing.Size(89, 18);
            this.llblUsunZaznacz.TabIndex = 46;
            this.llblUsunZaznacz.Visible = false;
            this.llblUsunZaznacz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblUsunZaznacz_LinkClicked);
            this.llblDrukuj.EditValue = "Drukuj";
            this.llblDrukuj.Location = new System.Drawing.Point(419, 36);
            this.llblDrukuj.Name = "llblDrukuj";
            this.llblDrukuj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDrukuj.Properties.Appearance.Options.UseBackColor = true;
            this.llblDrukuj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDrukuj.Size = new System.Drawing.Size(38, 18);
            this.llblDrukuj.TabIndex = 44;
            this.llblDrukuj.Visible = false;
            this.llblDrukuj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDrukuj_LinkClicked);
            this.defaultToolTipController1.SetAllowHtmlText(this.imgGridMain, DevExpress.Utils.DefaultBoolean.Default);
            this.imgGridMain.Location = new System.Drawing.Point(118, 10);
            this.imgGridMain.Name = "imgGridMain";
            this.imgGridMain.Size = new System.Drawing.Size(64, 64);
            this.imgGridMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgGridMain.TabIndex = 50;
            this.imgGridMain.TabStop = false;
            this.gridDevMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDevMain.Location = new System.Drawing.Point(118, 139);
            this.gridDevMain.MeniWidok = false;
            this.gridDevMain.Name = "gridDevMain";
            this.gridDevMain.NumberDirectAsc = true;
            this.gridDevMain.Size = new System.Drawing.Size(709, 334);
            this.gridDevMain.TabIndex = 739;
            this.gridDevMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridDevMain_KeyDown);
            this.defaultToolTipController1.DefaultController.AutoPopDelay = 10000;
            this.defaultToolTipController1.DefaultController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.defaultToolTipController1_DefaultController_GetActiveObjectInfo);
            this.defaultToolTipController1.SetAllowHtmlText(this.barDockControlTop, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(832, 22);
            this.defaultToolTipController1.SetAllowHtmlText(this.barDockControlBottom, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 501);
            this.barDockControlBottom.Size = new System.Drawing.Size(832, 25);
            this.defaultToolTipController1.SetAllowHtmlText(this.barDockControlLeft, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 479);
            this.defaultToolTipController1.SetAllowHtmlText(this.barDockControlRight, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(832, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 479);
            this.defaultToolTipController1.SetAllowHtmlText(this.panelControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl1.Controls.Add(this.lblLookGrid4);
            this.panelControl1.Controls.Add(this.lookGrid4);
            this.panelControl1.Controls.Add(this.llblZbPodatkiFromFk);
            this.panelControl1.Controls.Add(this.llblWczytajPodatkiZpliku);
            this.panelControl1.Controls.Add(this.navBarControl1);
            this.panelControl1.Controls.Add(this.llblWidokDomyslny);
            this.panelControl1.Controls.Add(this.llblOdswiez);
            this.panelControl1.Controls.Add(this.lblGridMain);
            this.panelControl1.Controls.Add(this.lblLookGrid3);
            this.panelControl1.Controls.Add(this.gridDevMain);
            this.panelControl1.Controls.Add(this.imgGridMain);
            this.panelControl1.Controls.Add(this.llblEdit);
            this.panelControl1.Controls.Add(this.lblLookGrid1);
            this.panelControl1.Controls.Add(this.lblLookGrid2);
            this.panelControl1.Controls.Add(this.lblDate2);
            this.panelControl1.Controls.Add(this.lblDate1);
            this.panelControl1.Controls.Add(this.date1);
            this.panelControl1.Controls.Add(this.llblPowiel);
            this.panelControl1.Controls.Add(this.date2);
            this.panelControl1.Controls.Add(this.llblDodaj);
            this.panelControl1.Controls.Add(this.llblUsun);
            this.panelControl1.Controls.Add(this.llblUsunZaznacz);
            this.panelControl1.Controls.Add(this.llblAktualStatusSms);
            this.panelControl1.Controls.Add(this.llblZbWystawFaktur);
            this.panelControl1.Controls.Add(this.lookGrid1);
            this.panelControl1.Controls.Add(this.lookGrid2);
            this.panelControl1.Controls.Add(this.lookGrid3);
            this.panelControl1.Controls.Add(this.llblPrzegladaj);
            this.panelControl1.Controls.Add(this.llblZbPowielPodatkow);
            this.panelControl1.Controls.Add(this.llblZbPobierEwidKsieg);
            this.panelControl1.Controls.Add(this.llblWyslijKomunikat);
            this.panelControl1.Controls.Add(this.llblZbEwidProc);
            this.panelControl1.Controls.Add(this.llblZbKreatorEmail);
            this.panelControl1.Controls.Add(this.llblZbAktualDanychFK);
            this.panelControl1.Controls.Add(this.llblZbZaznDolaczDok);
            this.panelControl1.Controls.Add(this.llblDrukuj);
            this.panelControl1.Controls.Add(this.llblWystawFakture);
            this.panelControl1.Controls.Add(this.llblNowaWiadomosc);
            this.panelControl1.Controls.Add(this.llblWyslijZaznaczone);
            this.panelControl1.Controls.Add(this.llblAktualizuj);
            this.panelControl1.Controls.Add(this.llblZbEwidDodatk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 22);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(832, 479);
            this.panelControl1.TabIndex = 754;
            this.lblLookGrid4.Location = new System.Drawing.Point(417, 114);
            this.lblLookGrid4.Name = "lblLookGrid4";
            this.lblLookGrid4.Size = new System.Drawing.Size(91, 13);
            this.lblLookGrid4.TabIndex = 759;
            this.lblLookGrid4.Text = "Status aktywności:";
            this.lblLookGrid4.Visible = false;
            this.lookGrid4.FindButton = null;
            this.lookGrid4.Location = new System.Drawing.Point(511, 111);
            this.lookGrid4.Name = "lookGrid4";
            this.lookGrid4.Properties.ActionButtonIndex = 1;
            this.lookGrid4.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookGrid4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lookGrid4.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Szukaj", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookGrid4.Properties.DropDownRows = 13;
            this.lookGrid4.Properties.NullText = "";
            this.lookGrid4.Properties.PopupSizeable = false;
            this.lookGrid4.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookGrid4.Properties.ShowFooter = false;
            this.lookGrid4.Properties.ShowHeader = false;
            this.lookGrid4.Size = new System.Drawing.Size(80, 22);
            this.lookGrid4.TabIndex = 758;
            this.lookGrid4.Visible = false;
            this.llblZbPodatkiFromFk.EditValue = "Pobieranie podatków i składek ZUS z FK";
            this.llblZbPodatkiFromFk.Location = new System.Drawing.Point(362, 57);
            this.llblZbPodatkiFromFk.Name = "llblZbPodatkiFromFk";
            this.llblZbPodatkiFromFk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbPodatkiFromFk.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbPodatkiFromFk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbPodatkiFromFk.Size = new System.Drawing.Size(196, 18);
            this.llblZbPodatkiFromFk.TabIndex = 748;
            this.llblZbPodatkiFromFk.Visible = false;
            this.llblZbPodatkiFromFk.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbPodatkiFromFk_OpenLink);
            this.llblWczytajPodatkiZpliku.EditValue = "Import podatków i składek ZUS z pliku";
            this.llblWczytajPodatkiZpliku.Location = new System.Drawing.Point(564, 57);
            this.llblWczytajPodatkiZpliku.Name = "llblWczytajPodatkiZpliku";
            this.llblWczytajPodatkiZpliku.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblWczytajPodatkiZpliku.Properties.Appearance.Options.UseBackColor = true;
            this.llblWczytajPodatkiZpliku.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblWczytajPodatkiZpliku.Size = new System.Drawing.Size(186, 18);
            this.llblWczytajPodatkiZpliku.TabIndex = 757;
            this.llblWczytajPodatkiZpliku.Visible = false;
            this.llblWczytajPodatkiZpliku.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblWczytajPodatkiZpliku_OpenLink);
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup3,
            this.navBarGroup2,
            this.navBarGroup4});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nitWidPodmioty,
            this.nitWidPodatki,
            this.nitWidWiadPrzyg,
            this.nitWidWiadWysl,
            this.nitWidDokDost,
            this.nitWidUwagiDok,
            this.nitWidRozrach,
            this.nitWidEwidKsieg,
            this.nitWidEwidDod,
            this.nitWidZusWspol,
            this.nitWidDziennik,
            this.nitWidSzablWiad,
            this.nitWidPersonel,
            this.nitWidKomunikaty,
            this.nitEwidProc,
            this.nitEwidProcSl,
            this.nbWidPelnomocnictwa,
            this.nbWidInstytucje});
            this.navBarControl1.Location = new System.Drawing.Point(2, 2);
            this.navBarControl1.MenuManager = this.barManager1;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 110;
            this.navBarControl1.Size = new System.Drawing.Size(110, 475);
            this.navBarControl1.TabIndex = 745;
            this.navBarControl1.Text = "Nawigacja";
            this.navBarGroup1.Caption = "Księgowe";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidPodmioty),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidPodatki),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidDokDost),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidUwagiDok),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidEwidKsieg),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidEwidDod),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitEwidProc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidZusWspol),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbWidPelnomocnictwa)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.nitWidPodmioty.Caption = "Podmioty";
            this.nitWidPodmioty.LargeImage = global::Pelmeto.Properties.Resources.podmioty_32;
            this.nitWidPodmioty.Name = "nitWidPodmioty";
            this.nitWidPodmioty.SmallImage = global::Pelmeto.Properties.Resources.podmioty_16;
            this.nitWidPodmioty.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidPodmioty_LinkClicked);
            this.nitWidPodatki.Caption = "Podatki i składki ZUS";
            this.nitWidPodatki.LargeImage = global::Pelmeto.Properties.Resources.wartosci_podatkow_A_32;
            this.nitWidPodatki.Name = "nitWidPodatki";
            this.nitWidPodatki.SmallImage = global::Pelmeto.Properties.Resources.wartosci_podatkow_A_16;
            this.nitWidPodatki.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidPodatki_LinkClicked);
            this.nitWidDokDost.Caption = "Dokumenty dostarczone";
            this.nitWidDokDost.LargeImage = global::Pelmeto.Properties.Resources.dostarczone_dok_32;
            this.nitWidDokDost.Name = "nitWidDokDost";
            this.nitWidDokDost.SmallImage = global::Pelmeto.Properties.Resources.dostarczone_dok_16;
            this.nitWidDokDost.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidDokDost_LinkClicked);
            this.nitWidUwagiDok.Caption = "Uwagi do ksiegowanych dokumentów";
            this.nitWidUwagiDok.LargeImage = global::Pelmeto.Properties.Resources.uwagi_do_dok_32;
            this.nitWidUwagiDok.Name = "nitWidUwagiDok";
            this.nitWidUwagiDok.SmallImage = global::Pelmeto.Properties.Resources.uwagi_do_dok_16;
            this.nitWidUwagiDok.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidUwagiDok_LinkClicked);
            this.nitWidEwidKsieg.Caption = "Ewidencja czynności księgowych";
            this.nitWidEwidKsieg.LargeImage = global::Pelmeto.Properties.Resources.ewidencja_cz_ksiegowych_32;
            this.nitWidEwidKsieg.Name = "nitWidEwidKsieg";
            this.nitWidEwidKsieg.SmallImage = global::Pelmeto.Properties.Resources.ewidencja_cz_ksiegowych_16;
            this.nitWidEwidKsieg.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidEwidKsieg_LinkClicked);
            this.nitWidEwidDod.Caption = "Ewidencja czynności dodatkowych";
            this.nitWidEwidDod.LargeImage = global::Pelmeto.Properties.Resources.ewidencja_dodatkowych_czynnosci_32;
            this.nitWidEwidDod.Name = "nitWidEwidDod";
            this.nitWidEwidDod.SmallImage = global::Pelmeto.Properties.Resources.ewidencja_dodatkowych_czynnosci_16;
            this.nitWidEwidDod.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidEwidDod_LinkClicked);
            this.nitEwidProc.Caption = "Ewidencja procesów";
            this.nitEwidProc.LargeImage = global::Pelmeto.Properties.Resources.ewidencja_procesow_32;
            this.nitEwidProc.Name = "nitEwidProc";
            this.nitEwidProc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitEwidProc_LinkClicked);
            this.nitWidZusWspol.Caption = "Składki ZUS wspólników";
            this.nitWidZusWspol.LargeImage = global::Pelmeto.Properties.Resources.skladki_ZUS_wspolnikow_32;
            this.nitWidZusWspol.Name = "nitWidZusWspol";
            this.nitWidZusWspol.SmallImage = global::Pelmeto.Properties.Resources.skladki_ZUS_wspolnikow_16;
            this.nitWidZusWspol.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidZusWspol_LinkClicked);
            this.nbWidPelnomocnictwa.Caption = "Pełnomocnictwa";
            this.nbWidPelnomocnictwa.Name = "nbWidPelnomocnictwa";
            this.nbWidPelnomocnictwa.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbWidPelnomocnictwa_LinkClicked);
            this.navBarGroup3.Caption = "Komunikacja";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidWiadPrzyg),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidWiadWysl),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidSzablWiad)});
            this.navBarGroup3.Name = "navBarGroup3";
            this.nitWidWiadPrzyg.Caption = "Wiadomości przygotowane";
            this.nitWidWiadPrzyg.LargeImage = global::Pelmeto.Properties.Resources.wiadomosci_przygotowane_32;
            this.nitWidWiadPrzyg.Name = "nitWidWiadPrzyg";
            this.nitWidWiadPrzyg.SmallImage = global::Pelmeto.Properties.Resources.wiadomosci_przygotowane_16;
            this.nitWidWiadPrzyg.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidWiadPrzyg_LinkClicked);
            this.nitWidWiadWysl.Caption = "Wiadomości wysłane";
            this.nitWidWiadWysl.LargeImage = global::Pelmeto.Properties.Resources.wiadomosci_wyslane_32;
            this.nitWidWiadWysl.Name = "nitWidWiadWysl";
            this.nitWidWiadWysl.SmallImage = global::Pelmeto.Properties.Resources.wiadomosci_wyslane_16;
            this.nitWidWiadWysl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidWiadWysl_LinkClicked);
            this.nitWidSzablWiad.Caption = "Szablony wiadomości";
            this.nitWidSzablWiad.LargeImage = global::Pelmeto.Properties.Resources.wiadomosci_SMS_szablon_32;
            this.nitWidSzablWiad.Name = "nitWidSzablWiad";
            this.nitWidSzablWiad.SmallImage = global::Pelmeto.Properties.Resources.wiadomosci_SMS_szablon_16;
            this.nitWidSzablWiad.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidSzablWiad_LinkClicked);
            this.navBarGroup2.Caption = "Rozliczeniowe";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidRozrach)});
            this.navBarGroup2.Name = "navBarGroup2";
            this.nitWidRozrach.Caption = "Rozrachunki z podmiotami";
            this.nitWidRozrach.LargeImage = global::Pelmeto.Properties.Resources.rozrachunki_32;
            this.nitWidRozrach.Name = "nitWidRozrach";
            this.nitWidRozrach.SmallImage = global::Pelmeto.Properties.Resources.rozrachunki_16;
            this.nitWidRozrach.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidRozrach_LinkClicked);
            this.navBarGroup4.Caption = "Administracja";
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup4.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidPersonel),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidDziennik),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nitWidKomunikaty)});
            this.navBarGroup4.Name = "navBarGroup4";
            this.nitWidPersonel.Caption = "Personel";
            this.nitWidPersonel.LargeImage = global::Pelmeto.Properties.Resources.personel_32;
            this.nitWidPersonel.Name = "nitWidPersonel";
            this.nitWidPersonel.SmallImage = global::Pelmeto.Properties.Resources.personel_16;
            this.nitWidPersonel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidPersonel_LinkClicked);
            this.nitWidDziennik.Caption = "Dziennik zdarzeń";
            this.nitWidDziennik.LargeImage = global::Pelmeto.Properties.Resources.dziennik_zdarzen_32;
            this.nitWidDziennik.Name = "nitWidDziennik";
            this.nitWidDziennik.SmallImage = global::Pelmeto.Properties.Resources.dziennik_zdarzen_16;
            this.nitWidDziennik.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidDziennik_LinkClicked);
            this.nitWidKomunikaty.Caption = "Komunikaty";
            this.nitWidKomunikaty.LargeImage = global::Pelmeto.Properties.Resources.komunikaty_32;
            this.nitWidKomunikaty.Name = "nitWidKomunikaty";
            this.nitWidKomunikaty.SmallImage = global::Pelmeto.Properties.Resources.komunikaty_16;
            this.nitWidKomunikaty.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nitWidKomunikaty_LinkClicked);
            this.nitEwidProcSl.Caption = "Słownik procesów";
            this.nitEwidProcSl.Name = "nitEwidProcSl";
            this.nbWidInstytucje.Caption = "Instytucje";
            this.nbWidInstytucje.Name = "nbWidInstytucje";
            this.nbWidInstytucje.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbWidInstytucje_LinkClicked);
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.bbWidKopiuj,
            this.bbWidDrukuj,
            this.bbWidZapiszJako,
            this.bbWidPodmioty,
            this.bbWidPodatki,
            this.bbWidWiadPrzygot,
            this.bbWidWiadWyslane,
            this.bbWidDokDost,
            this.bbWidUwagiDok,
            this.bbWidEwidDod,
            this.bbWidRozrachunki,
            this.bbDziennik,
            this.butPodmioty,
            this.butPodatki,
            this.butWiadPrzyg,
            this.butWiadWyslane,
            this.butWiadSzablony,
            this.butDokDost,
            this.butUwagiDok,
            this.butUwagiDokSzabl,
            this.butRozrachunki,
            this.butEwidDod,
            this.butEwidDodSzabl,
            this.butDziennik,
            this.barSubItem2,
            this.bbDodPodmiot,
            this.bbDodPodatki,
            this.bbDodWiadomosc,
            this.bbDodDostDok,
            this.bbDodUwagiDok,
            this.bbDodEwidDod,
            this.barSubItem3,
            this.bbZbAktualDanychFK,
            this.bbZbPodatkiZfk,
            this.bbZbPowielPodatkow,
            this.bbZbKreatorEmail,
            this.bmnuUstawienia,
            this.barButtotem5,
            this.bbUstPersonel,
            this.barSubItem5,
            this.bbUstAktualTerminow,
            this.bbUstAktualUrzedow,
            this.bbUstKasowDziennika,
            this.bbUstArchiw,
            this.bbUstDearchiw,
            this.bbUstOpcje,
            this.barSubItem6,
            this.barSubItem7,
            this.bbPomDaneLic,
            this.bbPomRejestroj,
            this.bbPomWczytajLic,
            this.bbPomOprogramie,
            this.bbLaczMssql,
            this.bbLaczPlatnik,
            this.bbLaczSprzedazowy,
            this.bbLaczBramkaSms,
            this.bbSzablWiadomosci,
            this.bbSzablUwagDok,
            this.bbSzablEwidDod,
            this.btxtUser,
            this.btxtStatus,
            this.btxtDzis,
            this.bsubWyglad,
            this.bsubSkurki,
            this.bcheckStyleFormy,
            this.bbSkinFlat,
            this.bbSkinUltraFlat,
            this.bbStyle3D,
            this.bbSkinNative,
            this.bbSkinOffice2003,
            this.bbSkurki,
            this.bbWyloguj,
            this.bbZbWystawFaktur,
            this.bbPomPomoc,
            this.bbPomZdalna,
            this.bbWidEwidKsieg,
            this.butEwidKsieg,
            this.bbZbPobierEwidKsieg,
            this.bbUstZusSkladki,
            this.bbUstKasujLogi,
            this.bbUstOtwozLogi,
            this.bbWidZusWsPlatnik,
            this.butWidZusWsPlatnik,
            this.bbZbZaznaczDok,
            this.bbWidKomunikaty,
            this.bbUstAktualOdsetek,
            this.bbEwidProc,
            this.bbEwidProcSl,
            this.bbZbEwidProc,
            this.bbKartaIdentSl,
            this.barButtonItem1,
            this.bbZbEwidDodatk,
            this.bmnuUstAutowysylka,
            this.bbUstAutoUruchom,
            this.bbUstAutoZatrzymaj,
            this.bbUstAutoAddAutoStart,
            this.bbUstAutoKonfig,
            this.bbDodEwidKsieg,
            this.bbDodProces,
            this.bbDodKomunikat,
            this.bbUstSzablImportu,
            this.bbZbPodatkiFromPlik,
            this.barSubItem4,
            this.bbKonwWfmagEdi,
            this.bbKonwEepBezZnakow,
            this.bbWidInstytucje,
            this.bbWidPelnomocnictwa});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 141;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemCalcEdit1,
            this.repositoryItemTextEdit2});
            this.barManager1.StatusBar = this.bar3;
            this.bar2.BarName = "Menu główne";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(34, 167);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuUstawienia),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7)});
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menu głowne";
            this.barSubItem1.Caption = "&Widok";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidKopiuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidZapiszJako),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidPodmioty, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidPodatki),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidWiadPrzygot),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidWiadWyslane),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSzablWiadomosci),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidDokDost),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidUwagiDok),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSzablUwagDok),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidRozrachunki),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidEwidKsieg),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidEwidDod),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSzablEwidDod),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbEwidProc),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbEwidProcSl),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbKartaIdentSl),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidZusWsPlatnik),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidInstytucje),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidPelnomocnictwa),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDziennik),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWidKomunikaty)});
            this.barSubItem1.Name = "barSubItem1";
            this.bbWidKopiuj.Caption = "&Kopiuj";
            this.bbWidKopiuj.Glyph = global::Pelmeto.Properties.Resources.copyItem1;
            this.bbWidKopiuj.Id = 1;
            this.bbWidKopiuj.LargeGlyph = global::Pelmeto.Properties.Resources.copyItem1Large;
            this.bbWidKopiuj.Name = "bbWidKopiuj";
            this.bbWidKopiuj.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.bbWidKopiuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidKopiuj_ItemClick);
            this.bbWidDrukuj.Caption = "&Drukuj";
            this.bbWidDrukuj.Glyph = global::Pelmeto.Properties.Resources.quickPrintItem;
            this.bbWidDrukuj.Id = 2;
            this.bbWidDrukuj.LargeGlyph = global::Pelmeto.Properties.Resources.quickPrintItem1Large;
            this.bbWidDrukuj.Name = "bbWidDrukuj";
            this.bbWidDrukuj.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.bbWidDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidDrukuj_ItemClick);
            this.bbWidZapiszJako.Caption = "&Zapisz jako...";
            this.bbWidZapiszJako.Glyph = global::Pelmeto.Properties.Resources.fileSaveAsItem1;
            this.bbWidZapiszJako.Id = 3;
            this.bbWidZapiszJako.LargeGlyph = global::Pelmeto.Properties.Resources.fileSaveAsItem1Large;
            this.bbWidZapiszJako.Name = "bbWidZapiszJako";
            this.bbWidZapiszJako.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.bbWidZapiszJako.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidZapiszJako_ItemClick);
            this.bbWidPodmioty.Caption = "&Podmioty";
            this.bbWidPodmioty.Glyph = ((System.Drawing.Image)(resources.GetObject("bbWidPodmioty.Glyph")));
            this.bbWidPodmioty.Id = 19;
            this.bbWidPodmioty.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbWidPodmioty.LargeGlyph")));
            this.bbWidPodmioty.Name = "bbWidPodmioty";
            this.bbWidPodmioty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidPodmioty_ItemClick);
            this.bbWidPodatki.Caption = "P&odatki i składki ZUS";
            this.bbWidPodatki.Glyph = ((System.Drawing.Image)(resources.GetObject("bbWidPodatki.Glyph")));
            this.bbWidPodatki.Id = 20;
            this.bbWidPodatki.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbWidPodatki.LargeGlyph")));
            this.bbWidPodatki.Name = "bbWidPodatki";
            this.bbWidPodatki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidPodatki_ItemClick);
            this.bbWidWiadPrzygot.Caption = "Wiadomości &przygotowane";
            this.bbWidWiadPrzygot.Glyph = ((System.Drawing.Image)(resources.GetObject("bbWidWiadPrzygot.Glyph")));
            this.bbWidWiadPrzygot.Id = 22;
            this.bbWidWiadPrzygot.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbWidWiadPrzygot.LargeGlyph")));
            this.bbWidWiadPrzygot.Name = "bbWidWiadPrzygot";
            this.bbWidWiadPrzygot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidWiadPrzygot_ItemClick);
            this.bbWidWiadWyslane.Caption = "Wiadomości &wysłane";
            this.bbWidWiadWyslane.Glyph = ((System.Drawing.Image)(resources.GetObject("bbWidWiadWyslane.Glyph")));
            this.bbWidWiadWyslane.Id = 23;
            this.bbWidWiadWyslane.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbWidWiadWyslane.LargeGlyph")));
            this.bbWidWiadWyslane.Name = "bbWidWiadWyslane";
            this.bbWidWiadWyslane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidWiadWyslane_ItemClick);
            this.bbSzablWiadomosci.Caption = "Sza&blony wiadomości";
            this.bbSzablWiadomosci.Glyph = ((System.Drawing.Image)(resources.GetObject("bbSzablWiadomosci.Glyph")));
            this.bbSzablWiadomosci.Id = 76;
            this.bbSzablWiadomosci.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbSzablWiadomosci.LargeGlyph")));
            this.bbSzablWiadomosci.Name = "bbSzablWiadomosci";
            this.bbSzablWiadomosci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSzablWiadomosci_ItemClick);
            this.bbWidDokDost.Caption = "&Dokumenty dostarczone";
            this.bbWidDokDost.Glyph = ((System.Drawing.Image)(resources.GetObject("bbWidDokDost.Glyph")));
            this.bbWidDokDost.Id = 24;
            this.bbWidDokDost.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbWidDokDost.LargeGlyph")));
            this.bbWidDokDost.Name = "bbWidDokDost";
            this.bbWidDokDost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidDokDost_ItemClick);
            this.bbWidUwagiDok.Caption = "&Uwagi do księgowanych dokumentów";
            this.bbWidUwagiDok.Glyph = ((System.Drawing.Image)(resources.GetObject("bbWidUwagiDok.Glyph")));
            this.bbWidUwagiDok.Id = 25;
            this.bbWidUwagiDok.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbWidUwagiDok.LargeGlyph")));
            this.bbWidUwagiDok.Name = "bbWidUwagiDok";
            this.bbWidUwagiDok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidUwagiDok_ItemClick);
            this.bbSzablUwagDok.Caption = "Szablony uw&ag do księgowanych dokumentów";
            this.bbSzablUwagDok.Glyph = global::Pelmeto.Properties.Resources.slownik_uwag_16;
            this.bbSzablUwagDok.Id = 77;
            this.bbSzablUwagDok.LargeGlyph = global::Pelmeto.Properties.Resources.slownik_uwag_32;
            this.bbSzablUwagDok.Name = "bbSzablUwagDok";
            this.bbSzablUwagDok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSzablUwagDok_ItemClick);
            this.bbWidRozrachunki.Caption = "&Rozrachunki z podmiotami";
            this.bbWidRozrachunki.Glyph = ((System.Drawing.Image)(resources.GetObject("bbWidRozrachunki.Glyph")));
            this.bbWidRozrachunki.Id = 27;
            this.bbWidRozrachunki.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbWidRozrachunki.LargeGlyph")));
            this.bbWidRozrachunki.Name = "bbWidRozrachunki";
            this.bbWidRozrachunki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidRozrachunki_ItemClick);
            this.bbWidEwidKsieg.Caption = "&Ewidencja czynności księgowych";
            this.bbWidEwidKsieg.Glyph = global::Pelmeto.Properties.Resources.ewidencja_cz_ksiegowych_16;
            this.bbWidEwidKsieg.Id = 102;
            this.bbWidEwidKsieg.LargeGlyph = global::Pelmeto.Properties.Resources.ewidencja_cz_ksiegowych_32;
            this.bbWidEwidKsieg.Name = "bbWidEwidKsieg";
            this.bbWidEwidKsieg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidEwidKsieg_ItemClick);
            this.bbWidEwidDod.Caption = "Ew&idencja czynności dodatkowych";
            this.bbWidEwidDod.Glyph = ((System.Drawing.Image)(resources.GetObject("bbWidEwidDod.Glyph")));
            this.bbWidEwidDod.Id = 26;
            this.bbWidEwidDod.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbWidEwidDod.LargeGlyph")));
            this.bbWidEwidDod.Name = "bbWidEwidDod";
            this.bbWidEwidDod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidEwidDod_ItemClick);
            this.bbSzablEwidDod.Caption = "Szablony ew&idencji czynności dodatkowych";
            this.bbSzablEwidDod.Id = 78;
            this.bbSzablEwidDod.Name = "bbSzablEwidDod";
            this.bbSzablEwidDod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSzablEwidDod_ItemClick);
            this.bbEwidProc.Caption = "Ewidencja pro&cesów";
            this.bbEwidProc.Glyph = global::Pelmeto.Properties.Resources.ewidencja_procesow_16;
            this.bbEwidProc.Id = 118;
            this.bbEwidProc.LargeGlyph = global::Pelmeto.Properties.Resources.ewidencja_procesow_32;
            this.bbEwidProc.Name = "bbEwidProc";
            this.bbEwidProc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbEwidProc_ItemClick);
            this.bbEwidProcSl.Caption = "Słownik proces&ów";
            this.bbEwidProcSl.Glyph = global::Pelmeto.Properties.Resources.slownik_procesow_16;
            this.bbEwidProcSl.Id = 119;
            this.bbEwidProcSl.LargeGlyph = global::Pelmeto.Properties.Resources.slownik_procesow_32;
            this.bbEwidProcSl.Name = "bbEwidProcSl";
            this.bbEwidProcSl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbEwidProcSl_ItemClick);
            this.bbKartaIdentSl.Caption = "Słownik karty in&formacyjnej";
            this.bbKartaIdentSl.Glyph = global::Pelmeto.Properties.Resources.slownik_karty_info_16;
            this.bbKartaIdentSl.Id = 121;
            this.bbKartaIdentSl.LargeGlyph = global::Pelmeto.Properties.Resources.slownik_karty_info_32;
            this.bbKartaIdentSl.Name = "bbKartaIdentSl";
            this.bbKartaIdentSl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbKartaIdentSl_ItemClick);
            this.bbWidZusWsPlatnik.Caption = "&Składki ZUS wspólników";
            this.bbWidZusWsPlatnik.Glyph = global::Pelmeto.Properties.Resources.skladki_ZUS_wspolnikow_16;
            this.bbWidZusWsPlatnik.Id = 108;
            this.bbWidZusWsPlatnik.LargeGlyph = global::Pelmeto.Properties.Resources.skladki_ZUS_wspolnikow_32;
            this.bbWidZusWsPlatnik.Name = "bbWidZusWsPlatnik";
            this.bbWidZusWsPlatnik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidZusWsPlatnik_ItemClick);
            this.bbWidInstytucje.Caption = "&Instytucje";
            this.bbWidInstytucje.Id = 139;
            this.bbWidInstytucje.Name = "bbWidInstytucje";
            this.bbWidInstytucje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidInstytucje_ItemClick);
            this.bbWidPelnomocnictwa.Caption = "Peł&nomocnictwa";
            this.bbWidPelnomocnictwa.Id = 140;
            this.bbWidPelnomocnictwa.Name = "bbWidPelnomocnictwa";
            this.bbWidPelnomocnictwa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidPelnomocnictwa_ItemClick);
            this.bbDziennik.Caption = "D&ziennik zdarzeń";
            this.bbDziennik.Glyph = ((System.Drawing.Image)(resources.GetObject("bbDziennik.Glyph")));
            this.bbDziennik.Id = 28;
            this.bbDziennik.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbDziennik.LargeGlyph")));
            this.bbDziennik.Name = "bbDziennik";
            this.bbDziennik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDziennik_ItemClick);
            this.bbWidKomunikaty.Caption = "&Komunikaty";
            this.bbWidKomunikaty.Glyph = global::Pelmeto.Properties.Resources.komunikaty_16;
            this.bbWidKomunikaty.Id = 113;
            this.bbWidKomunikaty.LargeGlyph = global::Pelmeto.Properties.Resources.komunikaty_32;
            this.bbWidKomunikaty.Name = "bbWidKomunikaty";
            this.bbWidKomunikaty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWidKomunikaty_ItemClick);
            this.barSubItem2.Caption = "&Dodaj";
            this.barSubItem2.Id = 41;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodPodmiot),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodPodatki),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodWiadomosc),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodDostDok),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodUwagiDok),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodEwidKsieg),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodEwidDod),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodProces),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbDodKomunikat)});
            this.barSubItem2.Name = "barSubItem2";
            this.bbDodPodmiot.Caption = "&Podmiot";
            this.bbDodPodmiot.Glyph = ((System.Drawing.Image)(resources.GetObject("bbDodPodmiot.Glyph")));
            this.bbDodPodmiot.Id = 42;
            this.bbDodPodmiot.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbDodPodmiot.LargeGlyph")));
            this.bbDodPodmiot.Name = "bbDodPodmiot";
            this.bbDodPodmiot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodPodmiot_ItemClick);
            this.bbDodPodatki.Caption = "P&odatki i składki ZUS";
            this.bbDodPodatki.Glyph = ((System.Drawing.Image)(resources.GetObject("bbDodPodatki.Glyph")));
            this.bbDodPodatki.Id = 43;
            this.bbDodPodatki.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbDodPodatki.LargeGlyph")));
            this.bbDodPodatki.Name = "bbDodPodatki";
            this.bbDodPodatki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodPodatki_ItemClick);
            this.bbDodWiadomosc.Caption = "&Wiadomość";
            this.bbDodWiadomosc.Glyph = ((System.Drawing.Image)(resources.GetObject("bbDodWiadomosc.Glyph")));
            this.bbDodWiadomosc.Id = 44;
            this.bbDodWiadomosc.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbDodWiadomosc.LargeGlyph")));
            this.bbDodWiadomosc.Name = "bbDodWiadomosc";
            this.bbDodWiadomosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodWiadomosc_ItemClick);
            this.bbDodDostDok.Caption = "&Dostarczenie dokumentów";
            this.bbDodDostDok.Glyph = ((System.Drawing.Image)(resources.GetObject("bbDodDostDok.Glyph")));
            this.bbDodDostDok.Id = 45;
            this.bbDodDostDok.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbDodDostDok.LargeGlyph")));
            this.bbDodDostDok.Name = "bbDodDostDok";
            this.bbDodDostDok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodDostDok_ItemClick);
            this.bbDodUwagiDok.Caption = "&Uwagę do księgowanych dokumentów";
            this.bbDodUwagiDok.Glyph = ((System.Drawing.Image)(resources.GetObject("bbDodUwagiDok.Glyph")));
            this.bbDodUwagiDok.Id = 46;
            this.bbDodUwagiDok.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbDodUwagiDok.LargeGlyph")));
            this.bbDodUwagiDok.Name = "bbDodUwagiDok";
            this.bbDodUwagiDok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodUwagiDok_ItemClick);
            this.bbDodEwidKsieg.Caption = "Czynność &księgową";
            this.bbDodEwidKsieg.Glyph = global::Pelmeto.Properties.Resources.ewidencja_cz_ksiegowych_16;
            this.bbDodEwidKsieg.Id = 130;
            this.bbDodEwidKsieg.LargeGlyph = global::Pelmeto.Properties.Resources.ewidencja_cz_ksiegowych_32;
            this.bbDodEwidKsieg.Name = "bbDodEwidKsieg";
            this.bbDodEwidKsieg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodEwidKsieg_ItemClick);
            this.bbDodEwidDod.Caption = "&Czynność d&odatkową";
            this.bbDodEwidDod.Glyph = ((System.Drawing.Image)(resources.GetObject("bbDodEwidDod.Glyph")));
            this.bbDodEwidDod.Id = 47;
            this.bbDodEwidDod.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbDodEwidDod.LargeGlyph")));
            this.bbDodEwidDod.Name = "bbDodEwidDod";
            this.bbDodEwidDod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodEwidDod_ItemClick);
            this.bbDodProces.Caption = "Pro&ces";
            this.bbDodProces.Glyph = global::Pelmeto.Properties.Resources.ewidencja_procesow_16;
            this.bbDodProces.Id = 131;
            this.bbDodProces.LargeGlyph = global::Pelmeto.Properties.Resources.ewidencja_procesow_32;
            this.bbDodProces.Name = "bbDodProces";
            this.bbDodProces.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodProces_ItemClick);
            this.bbDodKomunikat.Caption = "K&omunikat";
            this.bbDodKomunikat.Glyph = global::Pelmeto.Properties.Resources.komunikaty_16;
            this.bbDodKomunikat.Id = 132;
            this.bbDodKomunikat.LargeGlyph = global::Pelmeto.Properties.Resources.komunikaty_32;
            this.bbDodKomunikat.Name = "bbDodKomunikat";
            this.bbDodKomunikat.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.bbDodKomunikat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbDodKomunikat_ItemClick);
            this.barSubItem3.Caption = "&Operacje zbiorcze";
            this.barSubItem3.Id = 48;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbAktualDanychFK),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbZaznaczDok),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbPodatkiZfk),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbPodatkiFromPlik),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbPowielPodatkow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbPobierEwidKsieg),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbEwidDodatk),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbWystawFaktur),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbEwidProc),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbZbKreatorEmail)});
            this.barSubItem3.Name = "barSubItem3";
            this.bbZbAktualDanychFK.Caption = "&Aktualizowanie danych identyfikacyjnych z systemów FK";
            this.bbZbAktualDanychFK.Id = 49;
            this.bbZbAktualDanychFK.Name = "bbZbAktualDanychFK";
            this.bbZbAktualDanychFK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbAktualDanychFK_ItemClick);
            this.bbZbZaznaczDok.Caption = "&Zaznaczanie dołączanych dokumentów";
            this.bbZbZaznaczDok.Id = 110;
            this.bbZbZaznaczDok.Name = "bbZbZaznaczDok";
            this.bbZbZaznaczDok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbZaznaczDok_ItemClick);
            this.bbZbPodatkiZfk.Caption = "&Pobieranie podatków i składek ZUS z systemów FK";
            this.bbZbPodatkiZfk.Id = 50;
            this.bbZbPodatkiZfk.Name = "bbZbPodatkiZfk";
            this.bbZbPodatkiZfk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbPodatkiZfk_ItemClick);
            this.bbZbPodatkiFromPlik.Caption = "&Import podatków i składek ZUS z pliku";
            this.bbZbPodatkiFromPlik.Id = 134;
            this.bbZbPodatkiFromPlik.Name = "bbZbPodatkiFromPlik";
            this.bbZbPodatkiFromPlik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbPodatkiFromPlik_ItemClick);
            this.bbZbPowielPodatkow.Caption = "P&owielanie podatków i składek ZUS";
            this.bbZbPowielPodatkow.Id = 51;
            this.bbZbPowielPodatkow.Name = "bbZbPowielPodatkow";
            this.bbZbPowielPodatkow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbPowielPodatkow_ItemClick);
            this.bbZbPobierEwidKsieg.Caption = "Pobieranie ewidencji czynności k&sięgowych z systemów FK";
            this.bbZbPobierEwidKsieg.Id = 104;
            this.bbZbPobierEwidKsieg.Name = "bbZbPobierEwidKsieg";
            this.bbZbPobierEwidKsieg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbPobierEwidKsieg_ItemClick);
            this.bbZbEwidDodatk.Caption = "Generowanie ewidencji &dodatkowej";
            this.bbZbEwidDodatk.Id = 123;
            this.bbZbEwidDodatk.Name = "bbZbEwidDodatk";
            this.bbZbEwidDodatk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbEwidDodatk_ItemClick);
            this.bbZbWystawFaktur.Caption = "&Wystawianie faktur za usługi księgowe i dodatkowe";
            this.bbZbWystawFaktur.Id = 99;
            this.bbZbWystawFaktur.Name = "bbZbWystawFaktur";
            this.bbZbWystawFaktur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbWystawFaktur_ItemClick);
            this.bbZbEwidProc.Caption = "Generowanie ewidencji p&rocesów";
            this.bbZbEwidProc.Id = 120;
            this.bbZbEwidProc.Name = "bbZbEwidProc";
            this.bbZbEwidProc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbEwidProc_ItemClick);
            this.bbZbKreatorEmail.Caption = "&Kreator wysyłania e-mail i SMS ";
            this.bbZbKreatorEmail.Id = 52;
            this.bbZbKreatorEmail.Name = "bbZbKreatorEmail";
            this.bbZbKreatorEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbZbKreatorEmail_ItemClick);
            this.barSubItem4.Caption = "&Konwertery";
            this.barSubItem4.Id = 135;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbKonwWfmagEdi),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbKonwEepBezZnakow)});
            this.barSubItem4.Name = "barSubItem4";
            this.bbKonwWfmagEdi.Caption = "&WF-MAG do EDI++";
            this.bbKonwWfmagEdi.Id = 136;
            this.bbKonwWfmagEdi.Name = "bbKonwWfmagEdi";
            this.bbKonwWfmagEdi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbKonwWfmagEdi_ItemClick);
            this.bbKonwEepBezZnakow.Caption = "&Usuwanie zbędnych znaków w plikach EPP";
            this.bbKonwEepBezZnakow.Id = 138;
            this.bbKonwEepBezZnakow.Name = "bbKonwEepBezZnakow";
            this.bbKonwEepBezZnakow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbKonwEepBezZnakow_ItemClick);
            this.bmnuUstawienia.Caption = "&Ustawienia";
            this.bmnuUstawienia.Id = 55;
            this.bmnuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuUstAutowysylka),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstSzablImportu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsubWyglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstAktualTerminow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstAktualUrzedow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstAktualOdsetek),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstArchiw, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstDearchiw),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstOtwozLogi, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstKasujLogi),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstKasowDziennika),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstZusSkladki, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstPersonel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstOpcje),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbWyloguj, true)});
            this.bmnuUstawienia.Name = "bmnuUstawienia";
            this.barSubItem6.Caption = "&Parametry połączenia";
            this.barSubItem6.Id = 66;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbLaczMssql),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbLaczPlatnik),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbLaczSprzedazowy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbLaczBramkaSms)});
            this.barSubItem6.Name = "barSubItem6";
            this.bbLaczMssql.Caption = "Baza danych programu &QPomocnikBR";
            this.bbLaczMssql.Id = 72;
            this.bbLaczMssql.Name = "bbLaczMssql";
            this.bbLaczMssql.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbLaczMssql_ItemClick);
            this.bbLaczPlatnik.Caption = "&Płatnik ZUS";
            this.bbLaczPlatnik.Id = 73;
            this.bbLaczPlatnik.Name = "bbLaczPlatnik";
            this.bbLaczPlatnik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbLaczPlatnik_ItemClick);
            this.bbLaczSprzedazowy.Caption = "P&rogram sprzedażowy";
            this.bbLaczSprzedazowy.Id = 74;
            this.bbLaczSprzedazowy.Name = "bbLaczSprzedazowy";
            this.bbLaczSprzedazowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbLaczSprzedazowy_ItemClick);
            this.bbLaczBramkaSms.Caption = "&Bramka SMS";
            this.bbLaczBramkaSms.Id = 75;
            this.bbLaczBramkaSms.Name = "bbLaczBramkaSms";
            this.bbLaczBramkaSms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbLaczBramkaSms_ItemClick);
            this.bmnuUstAutowysylka.Caption = "&Autowysyłka";
            this.bmnuUstAutowysylka.Id = 124;
            this.bmnuUstAutowysylka.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstAutoUruchom),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstAutoZatrzymaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstAutoAddAutoStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbUstAutoKonfig)});
            this.bmnuUstAutowysylka.Name = "bmnuUstAutowysylka";
            this.bmnuUstAutowysylka.Popup += new System.EventHandler(this.bmnuUstAutowysylka_Popup);
            this.bbUstAutoUruchom.Caption = "&Uruchom";
            this.bbUstAutoUruchom.Id = 125;
            this.bbUstAutoUruchom.Name = "bbUstAutoUruchom";
            this.bbUstAutoUruchom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstAutoUruchom_ItemClick);
            this.bbUstAutoZatrzymaj.Caption = "&Zatrzymaj";
            this.bbUstAutoZatrzymaj.Id = 126;
            this.bbUstAutoZatrzymaj.Name = "bbUstAutoZatrzymaj";
            this.bbUstAutoZatrzymaj.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.bbUstAutoZatrzymaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstAutoZatrzymaj_ItemClick);
            this.bbUstAutoAddAutoStart.Caption = "&Dodaj skrót do autostartu";
            this.bbUstAutoAddAutoStart.Id = 128;
            this.bbUstAutoAddAutoStart.Name = "bbUstAutoAddAutoStart";
            this.bbUstAutoAddAutoStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstAutoMaualStart_ItemClick);
            this.bbUstAutoKonfig.Caption = "&Konfiguracja";
            this.bbUstAutoKonfig.Glyph = global::Pelmeto.Properties.Resources.wartosci_podatkow_B_16;
            this.bbUstAutoKonfig.Id = 129;
            this.bbUstAutoKonfig.LargeGlyph = global::Pelmeto.Properties.Resources.wartosci_podatkow_B_32;
            this.bbUstAutoKonfig.Name = "bbUstAutoKonfig";
            this.bbUstAutoKonfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstAutoKonfig_ItemClick);
            this.bbUstSzablImportu.Caption = "&Szablony importu";
            this.bbUstSzablImportu.Id = 133;
            this.bbUstSzablImportu.Name = "bbUstSzablImportu";
            this.bbUstSzablImportu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstSzablImportu_ItemClick);
            this.barSubItem5.Caption = "&Szablony";
            this.barSubItem5.Id = 58;
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.bsubWyglad.Caption = "&Wygląd";
            this.bsubWyglad.Id = 84;
            this.bsubWyglad.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bcheckStyleFormy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSkinFlat, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSkinUltraFlat),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbStyle3D),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSkinOffice2003),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSkinNative),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbSkurki)});
            this.bsubWyglad.Name = "bsubWyglad";
            this.bcheckStyleFormy.Caption = "&Używaj stylów dla formy";
            this.bcheckStyleFormy.Checked = true;
            this.bcheckStyleFormy.Id = 91;
            this.bcheckStyleFormy.Name = "bcheckStyleFormy";
            this.bcheckStyleFormy.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bcheckStyleFormy_CheckedChanged);
            this.bbSkinFlat.Caption = "&Flat";
            this.bbSkinFlat.Id = 92;
            this.bbSkinFlat.Name = "bbSkinFlat";
            this.bbSkinFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSkinFlat_ItemClick);
            this.bbSkinUltraFlat.Caption = "&Ultra flat";
            this.bbSkinUltraFlat.Id = 93;
            this.bbSkinUltraFlat.Name = "bbSkinUltraFlat";
            this.bbSkinUltraFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSkinUltraFlat_ItemClick);
            this.bbStyle3D.Caption = "&Style3D";
            this.bbStyle3D.Id = 94;
            this.bbStyle3D.Name = "bbStyle3D";
            this.bbStyle3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbStyle3D_ItemClick);
            this.bbSkinOffice2003.Caption = "Office2003";
            this.bbSkinOffice2003.Id = 96;
            this.bbSkinOffice2003.Name = "bbSkinOffice2003";
            this.bbSkinOffice2003.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSkinOffice2003_ItemClick);
            this.bbSkinNative.Caption = "Native";
            this.bbSkinNative.Id = 95;
            this.bbSkinNative.Name = "bbSkinNative";
            this.bbSkinNative.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbSkinNative_ItemClick);
            this.bbSkurki.ActAsDropDown = true;
            this.bbSkurki.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbSkurki.Caption = "S&kórki";
            this.bbSkurki.Id = 97;
            this.bbSkurki.Name = "bbSkurki";
            this.bbUstAktualTerminow.Caption = "&Terminy płatności podatków i składek ZUS";
            this.bbUstAktualTerminow.Id = 59;
            this.bbUstAktualTerminow.Name = "bbUstAktualTerminow";
            this.bbUstAktualTerminow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstAktualTerminow_ItemClick);
            this.bbUstAktualUrzedow.Caption = "Dane &urzędów skarbowych";
            this.bbUstAktualUrzedow.Id = 60;
            this.bbUstAktualUrzedow.Name = "bbUstAktualUrzedow";
            this.bbUstAktualUrzedow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstAktualUrzedow_ItemClick);
            this.bbUstAktualOdsetek.Caption = "Stop&y procentowe odsetek ustawowych";
            this.bbUstAktualOdsetek.Id = 114;
            this.bbUstAktualOdsetek.Name = "bbUstAktualOdsetek";
            this.bbUstAktualOdsetek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstAktualOdsetek_ItemClick);
            this.bbUstArchiw.Caption = "A&rchiwizacja";
            this.bbUstArchiw.Id = 62;
            this.bbUstArchiw.Name = "bbUstArchiw";
            this.bbUstArchiw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstArchiw_ItemClick);
            this.bbUstDearchiw.Caption = "D&earchiwizacja";
            this.bbUstDearchiw.Id = 63;
            this.bbUstDearchiw.Name = "bbUstDearchiw";
            this.bbUstDearchiw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstDearchiw_ItemClick);
            this.bbUstOtwozLogi.Caption = "Otwórz folder &logów";
            this.bbUstOtwozLogi.Id = 107;
            this.bbUstOtwozLogi.Name = "bbUstOtwozLogi";
            this.bbUstOtwozLogi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstOtwozLogi_ItemClick);
            this.bbUstKasujLogi.Caption = "&Czyszczenie logów";
            this.bbUstKasujLogi.Id = 106;
            this.bbUstKasujLogi.Name = "bbUstKasujLogi";
            this.bbUstKasujLogi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstKasujLogi_ItemClick);
            this.bbUstKasowDziennika.Caption = "Kasowanie &dziennika zdarzeń";
            this.bbUstKasowDziennika.Id = 61;
            this.bbUstKasowDziennika.Name = "bbUstKasowDziennika";
            this.bbUstKasowDziennika.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.bbUstKasowDziennika.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstKasowDziennika_ItemClick);
            this.bbUstZusSkladki.Caption = "Składki &ZUS";
            this.bbUstZusSkladki.Id = 105;
            this.bbUstZusSkladki.Name = "bbUstZusSkladki";
            this.bbUstZusSkladki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstZusSkladki_ItemClick);
            this.bbUstPersonel.Caption = "P&ersonel";
            this.bbUstPersonel.Glyph = ((System.Drawing.Image)(resources.GetObject("bbUstPersonel.Glyph")));
            this.bbUstPersonel.Id = 57;
            this.bbUstPersonel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbUstPersonel.LargeGlyph")));
            this.bbUstPersonel.Name = "bbUstPersonel";
            this.bbUstPersonel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstPersonel_ItemClick);
            this.bbUstOpcje.Caption = "&Opcje";
            this.bbUstOpcje.Glyph = ((System.Drawing.Image)(resources.GetObject("bbUstOpcje.Glyph")));
            this.bbUstOpcje.Id = 64;
            this.bbUstOpcje.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbUstOpcje.LargeGlyph")));
            this.bbUstOpcje.Name = "bbUstOpcje";
            this.bbUstOpcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbUstOpcje_ItemClick);
            this.bbWyloguj.Caption = "Wy&loguj";
            this.bbWyloguj.Id = 98;
            this.bbWyloguj.Name = "bbWyloguj";
            this.bbWyloguj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbWyloguj_ItemClick);
            this.barSubItem7.Caption = "&Pomoc";
            this.barSubItem7.Id = 67;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPomPomoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPomZdalna),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPomDaneLic, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPomRejestroj),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPomWczytajLic),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbPomOprogramie, true)});
            this.barSubItem7.Name = "barSubItem7";
            this.bbPomPomoc.Caption = "&Instrukcja obsługi";
            this.bbPomPomoc.Glyph = ((System.Drawing.Image)(resources.GetObject("bbPomPomoc.Glyph")));
            this.bbPomPomoc.Id = 100;
            this.bbPomPomoc.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbPomPomoc.LargeGlyph")));
            this.bbPomPomoc.Name = "bbPomPomoc";
            this.bbPomPomoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPomPomoc_ItemClick);
            this.bbPomZdalna.Caption = "&Zdalna pomoc techniczna TalneNex Sp. z o.o.";
            this.bbPomZdalna.Id = 101;
            this.bbPomZdalna.Name = "bbPomZdalna";
            this.bbPomZdalna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPomZdalna_ItemClick);
            this.bbPomDaneLic.Caption = "&Dane licencjobiorcy";
            this.bbPomDaneLic.Id = 68;
            this.bbPomDaneLic.Name = "bbPomDaneLic";
            this.bbPomDaneLic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPomDaneLic_ItemClick);
            this.bbPomRejestroj.Caption = "&Rejestruj";
            this.bbPomRejestroj.Id = 69;
            this.bbPomRejestroj.Name = "bbPomRejestroj";
            this.bbPomRejestroj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPomRejestroj_ItemClick);
            this.bbPomWczytajLic.Caption = "&Wczytaj plik aktywacyjny";
            this.bbPomWczytajLic.Glyph = ((System.Drawing.Image)(resources.GetObject("bbPomWczytajLic.Glyph")));
            this.bbPomWczytajLic.Id = 70;
            this.bbPomWczytajLic.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbPomWczytajLic.LargeGlyph")));
            this.bbPomWczytajLic.Name = "bbPomWczytajLic";
            this.bbPomWczytajLic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPomWczytajLic_ItemClick);
            this.bbPomOprogramie.Caption = "&O programie...";
            this.bbPomOprogramie.Glyph = ((System.Drawing.Image)(resources.GetObject("bbPomOprogramie.Glyph")));
            this.bbPomOprogramie.Id = 71;
            this.bbPomOprogramie.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbPomOprogramie.LargeGlyph")));
            this.bbPomOprogramie.Name = "bbPomOprogramie";
            this.bbPomOprogramie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbPomOprogramie_ItemClick);
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.FloatSize = new System.Drawing.Size(0, 15);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btxtStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.btxtUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btxtDzis)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Pasek stanu";
            this.btxtStatus.Caption = "&Status połączenia";
            this.btxtStatus.Id = 80;
            this.btxtStatus.Name = "btxtStatus";
            toolTipTitleItem5.Text = "Parametry połączenia";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.btxtStatus.SuperTip = superToolTip5;
            this.btxtStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.btxtUser.Caption = "&Użytkownik";
            this.btxtUser.Id = 79;
            this.btxtUser.Name = "btxtUser";
            toolTipTitleItem6.Text = "Użytkownik";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.btxtUser.SuperTip = superToolTip6;
            this.btxtUser.TextAlignment = System.Drawing.StringAlignment.Near;
            this.btxtDzis.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btxtDzis.Caption = "btxtDzis";
            this.btxtDzis.Id = 82;
            this.btxtDzis.Name = "btxtDzis";
            this.butPodmioty.Caption = "&Podmioty";
            this.butPodmioty.Glyph = ((System.Drawing.Image)(resources.GetObject("butPodmioty.Glyph")));
            this.butPodmioty.Id = 29;
            this.butPodmioty.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butPodmioty.LargeGlyph")));
            this.butPodmioty.Name = "butPodmioty";
            this.butPodmioty.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem5.Text = "Podmioty";
            superToolTip7.Items.Add(toolTipItem5);
            this.butPodmioty.SuperTip = superToolTip7;
            this.butPodmioty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butPodmioty_ItemClick);
            this.butPodatki.Caption = "P&odatki i składki ZUS";
            this.butPodatki.Glyph = ((System.Drawing.Image)(resources.GetObject("butPodatki.Glyph")));
            this.butPodatki.Id = 30;
            this.butPodatki.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.butPodatki.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.butPodatki.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butPodatki.LargeGlyph")));
            this.butPodatki.Name = "butPodatki";
            this.butPodatki.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem6.Text = "Podatki i składki ZUS";
            superToolTip8.Items.Add(toolTipItem6);
            this.butPodatki.SuperTip = superToolTip8;
            this.butPodatki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butPodatki_ItemClick);
            this.butWiadPrzyg.Caption = "&Wiadomości przygotowane";
            this.butWiadPrzyg.Glyph = ((System.Drawing.Image)(resources.GetObject("butWiadPrzyg.Glyph")));
            this.butWiadPrzyg.Id = 31;
            this.butWiadPrzyg.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butWiadPrzyg.LargeGlyph")));
            this.butWiadPrzyg.Name = "butWiadPrzyg";
            toolTipItem7.Text = "Wiadomości przygotowane";
            superToolTip11.Items.Add(toolTipItem7);
            this.butWiadPrzyg.SuperTip = superToolTip11;
            this.butWiadPrzyg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butWiadPrzyg_ItemClick);
            this.butWiadWyslane.Caption = "W&iadomości wysłane";
            this.butWiadWyslane.Glyph = ((System.Drawing.Image)(resources.GetObject("butWiadWyslane.Glyph")));
            this.butWiadWyslane.Id = 32;
            this.butWiadWyslane.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butWiadWyslane.LargeGlyph")));
            this.butWiadWyslane.Name = "butWiadWyslane";
            toolTipItem8.Text = "Wiadomości wysłane";
            superToolTip12.Items.Add(toolTipItem8);
            this.butWiadWyslane.SuperTip = superToolTip12;
            this.butWiadWyslane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butWiadWyslane_ItemClick);
            this.butWiadSzablony.Caption = "&Szablony wiadomości";
            this.butWiadSzablony.Glyph = ((System.Drawing.Image)(resources.GetObject("butWiadSzablony.Glyph")));
            this.butWiadSzablony.Id = 33;
            this.butWiadSzablony.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butWiadSzablony.LargeGlyph")));
            this.butWiadSzablony.Name = "butWiadSzablony";
            toolTipItem9.Text = "Szablony wiadomości";
            superToolTip13.Items.Add(toolTipItem9);
            this.butWiadSzablony.SuperTip = superToolTip13;
            this.butWiadSzablony.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butWiadSzablony_ItemClick);
            this.butDokDost.Caption = "&Dokumenty dostarczone";
            this.butDokDost.Glyph = ((System.Drawing.Image)(resources.GetObject("butDokDost.Glyph")));
            this.butDokDost.Id = 34;
            this.butDokDost.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butDokDost.LargeGlyph")));
            this.butDokDost.Name = "butDokDost";
            toolTipItem10.Text = "Dokumenty dostarczone";
            superToolTip14.Items.Add(toolTipItem10);
            this.butDokDost.SuperTip = superToolTip14;
            this.butDokDost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butDokDost_ItemClick);
            this.butUwagiDok.Caption = "&Uwagi do księgowanych dokumentów";
            this.butUwagiDok.Glyph = ((System.Drawing.Image)(resources.GetObject("butUwagiDok.Glyph")));
            this.butUwagiDok.Id = 35;
            this.butUwagiDok.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butUwagiDok.LargeGlyph")));
            this.butUwagiDok.Name = "butUwagiDok";
            toolTipItem11.Text = "Uwagi do księgowanych dokumentów";
            superToolTip15.Items.Add(toolTipItem11);
            this.butUwagiDok.SuperTip = superToolTip15;
            this.butUwagiDok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butUwagiDok_ItemClick);
            this.butUwagiDokSzabl.Caption = "S&zablony uwag do księgowanych dokumentów";
            this.butUwagiDokSzabl.Glyph = global::Pelmeto.Properties.Resources.pytajnik;
            this.butUwagiDokSzabl.Id = 36;
            this.butUwagiDokSzabl.Name = "butUwagiDokSzabl";
            toolTipItem12.Text = "Szablony uwag do księgowanych dokumentów";
            superToolTip16.Items.Add(toolTipItem12);
            this.butUwagiDokSzabl.SuperTip = superToolTip16;
            this.butUwagiDokSzabl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butUwagiDokSzabl_ItemClick);
            this.butRozrachunki.Caption = "&Rozrachunki z podmiotami";
            this.butRozrachunki.Glyph = ((System.Drawing.Image)(resources.GetObject("butRozrachunki.Glyph")));
            this.butRozrachunki.Id = 37;
            this.butRozrachunki.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butRozrachunki.LargeGlyph")));
            this.butRozrachunki.Name = "butRozrachunki";
            toolTipItem13.Text = "Rozrachunki z podmiotami";
            superToolTip17.Items.Add(toolTipItem13);
            this.butRozrachunki.SuperTip = superToolTip17;
            this.butRozrachunki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butRozrachunki_ItemClick);
            this.butEwidDod.Caption = "Ew&idencja czynności dodatkowych";
            this.butEwidDod.Glyph = ((System.Drawing.Image)(resources.GetObject("butEwidDod.Glyph")));
            this.butEwidDod.Id = 38;
            this.butEwidDod.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butEwidDod.LargeGlyph")));
            this.butEwidDod.Name = "butEwidDod";
            toolTipItem14.Text = "Ewidencja czynności dodatkowych";
            superToolTip18.Items.Add(toolTipItem14);
            this.butEwidDod.SuperTip = superToolTip18;
            this.butEwidDod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butEwidDod_ItemClick);
            this.butEwidDodSzabl.Caption = "Sz&ablony ewidencji czynności dodatkowych";
            this.butEwidDodSzabl.Glyph = global::Pelmeto.Properties.Resources.pytajnik;
            this.butEwidDodSzabl.Id = 39;
            this.butEwidDodSzabl.Name = "butEwidDodSzabl";
            toolTipItem16.Text = "Szablony ewidencji czynności dodatkowych";
            superToolTip20.Items.Add(toolTipItem16);
            this.butEwidDodSzabl.SuperTip = superToolTip20;
            this.butEwidDodSzabl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butEwidDodSzabl_ItemClick);
            this.butDziennik.Caption = "Dzie&nnik zdarzeń";
            this.butDziennik.Glyph = ((System.Drawing.Image)(resources.GetObject("butDziennik.Glyph")));
            this.butDziennik.Id = 40;
            this.butDziennik.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("butDziennik.LargeGlyph")));
            this.butDziennik.Name = "butDziennik";
            toolTipItem17.Text = "Dziennik zdarzeń";
            superToolTip21.Items.Add(toolTipItem17);
            this.butDziennik.SuperTip = superToolTip21;
            this.butDziennik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butDziennik_ItemClick);
            this.barButtotem5.Caption = "&Parametry połączenia";
            this.barButtotem5.Id = 56;
            this.barButtotem5.Name = "barButtotem5";
            this.bsubSkurki.Caption = "&Skurki";
            this.bsubSkurki.Id = 90;
            this.bsubSkurki.Name = "bsubSkurki";
            this.butEwidKsieg.Caption = "&Ewidencja czynności księgowych";
            this.butEwidKsieg.Glyph = global::Pelmeto.Properties.Resources.pytajnik;
            this.butEwidKsieg.Id = 103;
            this.butEwidKsieg.Name = "butEwidKsieg";
            toolTipItem15.Text = "Ewidencja czynności księgowych";
            superToolTip19.Items.Add(toolTipItem15);
            this.butEwidKsieg.SuperTip = superToolTip19;
            this.butEwidKsieg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butEwidKsieg_ItemClick);
            this.butWidZusWsPlatnik.Caption = "&Składki ZUS wspólników";
            this.butWidZusWsPlatnik.Id = 109;
            this.butWidZusWsPlatnik.Name = "butWidZusWsPlatnik";
            this.butWidZusWsPlatnik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butWidZusWsPlatnik_ItemClick);
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 122;
            this.barButtonItem1.Name = "barButtonItem1";
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.llblWidokDomyslny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblWidokDomyslny.EditValue = "Widok domyślny";
            this.llblWidokDomyslny.Location = new System.Drawing.Point(739, 36);
            this.llblWidokDomyslny.Name = "llblWidokDomyslny";
            this.llblWidokDomyslny.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblWidokDomyslny.Properties.Appearance.Options.UseBackColor = true;
            this.llblWidokDomyslny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblWidokDomyslny.Size = new System.Drawing.Size(81, 18);
            this.llblWidokDomyslny.TabIndex = 744;
            this.llblWidokDomyslny.Visible = false;
            this.llblWidokDomyslny.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblWidokDomyslny_OpenLink);
            this.llblOdswiez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblOdswiez.EditValue = "Odśwież";
            this.llblOdswiez.Location = new System.Drawing.Point(689, 36);
            this.llblOdswiez.Name = "llblOdswiez";
            this.llblOdswiez.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblOdswiez.Properties.Appearance.Options.UseBackColor = true;
            this.llblOdswiez.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblOdswiez.Size = new System.Drawing.Size(44, 18);
            this.llblOdswiez.TabIndex = 30;
            this.llblOdswiez.Visible = false;
            this.llblOdswiez.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblOdswiez_OpenLink);
            this.lblLookGrid3.Location = new System.Drawing.Point(446, 86);
            this.lblLookGrid3.Name = "lblLookGrid3";
            this.lblLookGrid3.Size = new System.Drawing.Size(57, 13);
            this.lblLookGrid3.TabIndex = 742;
            this.lblLookGrid3.Text = "Posiadający";
            this.lblLookGrid3.Visible = false;
            this.llblZbWystawFaktur.EditValue = "Wystawianie faktur za usługi księgowe i dodatkowe";
            this.llblZbWystawFaktur.Location = new System.Drawing.Point(200, 57);
            this.llblZbWystawFaktur.Name = "llblZbWystawFaktur";
            this.llblZbWystawFaktur.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbWystawFaktur.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbWystawFaktur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbWystawFaktur.Size = new System.Drawing.Size(251, 18);
            this.llblZbWystawFaktur.TabIndex = 751;
            this.llblZbWystawFaktur.Visible = false;
            this.llblZbWystawFaktur.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbWystawFaktur_OpenLink);
            this.lookGrid1.FindButton = null;
            this.lookGrid1.Location = new System.Drawing.Point(212, 83);
            this.lookGrid1.Name = "lookGrid1";
            this.lookGrid1.Properties.ActionButtonIndex = 1;
            this.lookGrid1.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookGrid1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lookGrid1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Szukaj", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookGrid1.Properties.DropDownRows = 13;
            this.lookGrid1.Properties.NullText = "";
            this.lookGrid1.Properties.PopupSizeable = false;
            this.lookGrid1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookGrid1.Properties.ShowFooter = false;
            this.lookGrid1.Properties.ShowHeader = false;
            this.lookGrid1.Size = new System.Drawing.Size(80, 22);
            this.lookGrid1.TabIndex = 3;
            this.lookGrid1.Visible = false;
            this.lookGrid1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboGrid1_EditValueChanging);
            this.lookGrid2.FindButton = null;
            this.lookGrid2.Location = new System.Drawing.Point(361, 83);
            this.lookGrid2.Name = "lookGrid2";
            this.lookGrid2.Properties.ActionButtonIndex = 1;
            this.lookGrid2.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookGrid2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lookGrid2.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Szukaj", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookGrid2.Properties.DropDownRows = 13;
            this.lookGrid2.Properties.NullText = "";
            this.lookGrid2.Properties.PopupSizeable = false;
            this.lookGrid2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookGrid2.Properties.ShowFooter = false;
            this.lookGrid2.Properties.ShowHeader = false;
            this.lookGrid2.Size = new System.Drawing.Size(80, 22);
            this.lookGrid2.TabIndex = 4;
            this.lookGrid2.Visible = false;
            this.lookGrid3.FindButton = null;
            this.lookGrid3.Location = new System.Drawing.Point(520, 83);
            this.lookGrid3.Name = "lookGrid3";
            this.lookGrid3.Properties.ActionButtonIndex = 1;
            this.lookGrid3.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookGrid3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lookGrid3.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Szukaj", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookGrid3.Properties.DropDownRows = 13;
            this.lookGrid3.Properties.NullText = "";
            this.lookGrid3.Properties.PopupSizeable = false;
            this.lookGrid3.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookGrid3.Properties.ShowFooter = false;
            this.lookGrid3.Properties.ShowHeader = false;
            this.lookGrid3.Size = new System.Drawing.Size(80, 22);
            this.lookGrid3.TabIndex = 5;
            this.lookGrid3.Visible = false;
            this.llblZbPowielPodatkow.EditValue = "Powielanie podatków i składek ZUS";
            this.llblZbPowielPodatkow.Location = new System.Drawing.Point(564, 57);
            this.llblZbPowielPodatkow.Name = "llblZbPowielPodatkow";
            this.llblZbPowielPodatkow.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbPowielPodatkow.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbPowielPodatkow.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbPowielPodatkow.Size = new System.Drawing.Size(172, 18);
            this.llblZbPowielPodatkow.TabIndex = 749;
            this.llblZbPowielPodatkow.Visible = false;
            this.llblZbPowielPodatkow.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbPowielPodatkow_OpenLink);
            this.llblZbPobierEwidKsieg.EditValue = "Pobieranie ewidencji czynności księgowych z systemów FK";
            this.llblZbPobierEwidKsieg.Location = new System.Drawing.Point(456, 57);
            this.llblZbPobierEwidKsieg.Name = "llblZbPobierEwidKsieg";
            this.llblZbPobierEwidKsieg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbPobierEwidKsieg.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbPobierEwidKsieg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbPobierEwidKsieg.Size = new System.Drawing.Size(284, 18);
            this.llblZbPobierEwidKsieg.TabIndex = 750;
            this.llblZbPobierEwidKsieg.Visible = false;
            this.llblZbPobierEwidKsieg.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbPobierEwidKsieg_OpenLink);
            this.llblWyslijKomunikat.EditValue = "Wyślij komunikat";
            this.llblWyslijKomunikat.Location = new System.Drawing.Point(418, 36);
            this.llblWyslijKomunikat.Name = "llblWyslijKomunikat";
            this.llblWyslijKomunikat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblWyslijKomunikat.Properties.Appearance.Options.UseBackColor = true;
            this.llblWyslijKomunikat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblWyslijKomunikat.Size = new System.Drawing.Size(85, 18);
            this.llblWyslijKomunikat.TabIndex = 753;
            this.llblWyslijKomunikat.Visible = false;
            this.llblWyslijKomunikat.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblWyslijKomunikat_OpenLink);
            this.llblZbEwidProc.EditValue = "Generowanie ewidencji procesów";
            this.llblZbEwidProc.Location = new System.Drawing.Point(200, 57);
            this.llblZbEwidProc.Name = "llblZbEwidProc";
            this.llblZbEwidProc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbEwidProc.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbEwidProc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbEwidProc.Size = new System.Drawing.Size(165, 18);
            this.llblZbEwidProc.TabIndex = 755;
            this.llblZbEwidProc.Visible = false;
            this.llblZbEwidProc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbEwidProc_OpenLink);
            this.llblZbKreatorEmail.EditValue = "Kreator wysyłania e-mail i SMS ";
            this.llblZbKreatorEmail.Location = new System.Drawing.Point(201, 57);
            this.llblZbKreatorEmail.Name = "llblZbKreatorEmail";
            this.llblZbKreatorEmail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbKreatorEmail.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbKreatorEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbKreatorEmail.Size = new System.Drawing.Size(155, 18);
            this.llblZbKreatorEmail.TabIndex = 752;
            this.llblZbKreatorEmail.Visible = false;
            this.llblZbKreatorEmail.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbKreatorEmail_OpenLink);
            this.llblZbAktualDanychFK.EditValue = "Aktualizowanie danych identyfikacyjnych z FK";
            this.llblZbAktualDanychFK.Location = new System.Drawing.Point(200, 57);
            this.llblZbAktualDanychFK.Name = "llblZbAktualDanychFK";
            this.llblZbAktualDanychFK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbAktualDanychFK.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbAktualDanychFK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbAktualDanychFK.Size = new System.Drawing.Size(225, 18);
            this.llblZbAktualDanychFK.TabIndex = 746;
            this.llblZbAktualDanychFK.Visible = false;
            this.llblZbAktualDanychFK.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbAktualDanychFK_OpenLink);
            this.llblZbZaznDolaczDok.EditValue = "Zaznaczanie dołączanych dokumentów";
            this.llblZbZaznDolaczDok.Location = new System.Drawing.Point(431, 57);
            this.llblZbZaznDolaczDok.Name = "llblZbZaznDolaczDok";
            this.llblZbZaznDolaczDok.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbZaznDolaczDok.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbZaznDolaczDok.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbZaznDolaczDok.Size = new System.Drawing.Size(192, 18);
            this.llblZbZaznDolaczDok.TabIndex = 747;
            this.llblZbZaznDolaczDok.Visible = false;
            this.llblZbZaznDolaczDok.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbZaznDolaczDok_OpenLink);
            this.llblWystawFakture.EditValue = "Wystaw fakturę";
            this.llblWystawFakture.Location = new System.Drawing.Point(419, 36);
            this.llblWystawFakture.Name = "llblWystawFakture";
            this.llblWystawFakture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblWystawFakture.Properties.Appearance.Options.UseBackColor = true;
            this.llblWystawFakture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblWystawFakture.Size = new System.Drawing.Size(82, 18);
            this.llblWystawFakture.TabIndex = 45;
            this.llblWystawFakture.Visible = false;
            this.llblWystawFakture.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblWystawFakture_OpenLink);
            this.llblAktualizuj.EditValue = "Aktualizuj";
            this.llblAktualizuj.Location = new System.Drawing.Point(420, 36);
            this.llblAktualizuj.Name = "llblAktualizuj";
            this.llblAktualizuj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblAktualizuj.Properties.Appearance.Options.UseBackColor = true;
            this.llblAktualizuj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblAktualizuj.Size = new System.Drawing.Size(51, 18);
            this.llblAktualizuj.TabIndex = 754;
            this.llblAktualizuj.Visible = false;
            this.llblAktualizuj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblAktualizuj_OpenLink);
            this.llblZbEwidDodatk.EditValue = "Generowanie ewidencji czynności dodatkowych";
            this.llblZbEwidDodatk.Location = new System.Drawing.Point(457, 57);
            this.llblZbEwidDodatk.Name = "llblZbEwidDodatk";
            this.llblZbEwidDodatk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZbEwidDodatk.Properties.Appearance.Options.UseBackColor = true;
            this.llblZbEwidDodatk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZbEwidDodatk.Size = new System.Drawing.Size(232, 18);
            this.llblZbEwidDodatk.TabIndex = 756;
            this.llblZbEwidDodatk.Visible = false;
            this.llblZbEwidDodatk.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZbEwidDodatk_OpenLink);
            helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 526);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.helpProvider1.SetHelpKeyword(this, "podmioty.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(840, 470);
            this.Name = "FrmMain";
            this.helpProvider1.SetShowHelp(this, false);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QPomocnikBR";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMain_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.llblNowaWiadomosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblUsun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblPowiel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDodaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWyslijZaznaczone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblPrzegladaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAktualStatusSms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblUsunZaznacz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDrukuj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrid4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbPodatkiFromFk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWczytajPodatkiZpliku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWidokDomyslny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblOdswiez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbWystawFaktur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrid1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrid2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrid3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbPowielPodatkow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbPobierEwidKsieg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWyslijKomunikat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbEwidProc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbKreatorEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbAktualDanychFK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbZaznDolaczDok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWystawFakture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAktualizuj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZbEwidDodatk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
