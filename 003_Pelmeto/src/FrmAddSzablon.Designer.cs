namespace Pelmeto
{
    partial class FrmAddSzablon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblTemat = new DevExpress.XtraEditors.LabelControl();
            this.lblTresc = new DevExpress.XtraEditors.LabelControl();
            this.txtTresc = new UsDevEditorRtfBr();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.comboTypWiad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkIsHtml = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.comboTypPodm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkZalVat = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalPit = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalPit4r = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalPit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalRmua = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalZus = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalLpk = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalLpp = new DevExpress.XtraEditors.CheckEdit();
            this.panelCheck = new System.Windows.Forms.Panel();
            this.checkZalVatUe = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalPit8ar = new DevExpress.XtraEditors.CheckEdit();
            this.checkZalCit = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.comboWstaw = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.bmnuPodmiot = new DevExpress.XtraBars.BarSubItem();
            this.bmnuWspolnik = new DevExpress.XtraBars.BarSubItem();
            this.bmnuWartosc = new DevExpress.XtraBars.BarSubItem();
            this.bmnuPodPodmiot = new DevExpress.XtraBars.BarSubItem();
            this.bmnuPodWspolnik = new DevExpress.XtraBars.BarSubItem();
            this.bmnuTerminyPlatnosci = new DevExpress.XtraBars.BarSubItem();
            this.bmnuTerminyPodmiot = new DevExpress.XtraBars.BarSubItem();
            this.bmnuTerminyWspolnik = new DevExpress.XtraBars.BarSubItem();
            this.bmnuIdentyfDekl = new DevExpress.XtraBars.BarSubItem();
            this.bmnuIdentyfPodmiot = new DevExpress.XtraBars.BarSubItem();
            this.bmnuIdentyfWspolnik = new DevExpress.XtraBars.BarSubItem();
            this.bmnuUrzedySkarbowe = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bmnuVat = new DevExpress.XtraBars.BarSubItem();
            this.bmnuCit = new DevExpress.XtraBars.BarSubItem();
            this.bmnuPit = new DevExpress.XtraBars.BarSubItem();
            this.bmnuUsWspolnik = new DevExpress.XtraBars.BarSubItem();
            this.bmnuUsKontaZus = new DevExpress.XtraBars.BarSubItem();
            this.bmnuRozrachunki = new DevExpress.XtraBars.BarSubItem();
            this.bmnuPersonel = new DevExpress.XtraBars.BarSubItem();
            this.bmnuInne = new DevExpress.XtraBars.BarSubItem();
            this.bmnuInnePodmiot = new DevExpress.XtraBars.BarSubItem();
            this.bmnuInneWspolnik = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.comboPriorytet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPotwOdcz = new DevExpress.XtraEditors.CheckEdit();
            this.lblPriorytet = new DevExpress.XtraEditors.LabelControl();
            this.txtTemat = new DevExpress.XtraEditors.MemoEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.lblZalacznikiErr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypWiad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsHtml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalPit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalPit4r.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalPit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalRmua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalZus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalLpk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalLpp.Properties)).BeginInit();
            this.panelCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalVatUe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalPit8ar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalCit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriorytet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPotwOdcz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZalacznikiErr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(695, 547);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 507;
            this.btnCancel.Text = "Anuluj";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(612, 547);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 506;
            this.btnOk.Text = "OK";
            // 
            // lblTemat
            // 
            this.lblTemat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTemat.Location = new System.Drawing.Point(20, 68);
            this.lblTemat.Name = "lblTemat";
            this.lblTemat.Size = new System.Drawing.Size(86, 13);
            this.lblTemat.TabIndex = 509;
            this.lblTemat.Text = "Tytuł wiadomości:";
            // 
            // lblTresc
            // 
            this.lblTresc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTresc.Location = new System.Drawing.Point(21, 149);
            this.lblTresc.Name = "lblTresc";
            this.lblTresc.Size = new System.Drawing.Size(87, 13);
            this.lblTresc.TabIndex = 510;
            this.lblTresc.Text = "Treść wiadomości:";
            // 
            // txtTresc
            // 
            this.txtTresc.AllowDrop = true;
            this.txtTresc.AttachementEnabled = true;
            this.txtTresc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTresc.Location = new System.Drawing.Point(2, 24);
            this.txtTresc.MinimumSize = new System.Drawing.Size(100, 50);
            this.txtTresc.Name = "txtTresc";
            this.txtTresc.Size = new System.Drawing.Size(655, 274);
            this.txtTresc.TabIndex = 520;
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(25, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 522;
            this.label3.Text = "Nazwa szablonu:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazwa.Location = new System.Drawing.Point(112, 39);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.MaxLength = 100;
            this.txtNazwa.Size = new System.Drawing.Size(659, 20);
            this.txtNazwa.TabIndex = 527;
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(27, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 13);
            this.label16.TabIndex = 524;
            this.label16.Text = "Typ wiadomości:";
            // 
            // comboTypWiad
            // 
            this.comboTypWiad.Location = new System.Drawing.Point(112, 12);
            this.comboTypWiad.Name = "comboTypWiad";
            this.comboTypWiad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypWiad.Properties.Items.AddRange(new object[] {
            "E-mail",
            "SMS"});
            this.comboTypWiad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypWiad.Size = new System.Drawing.Size(88, 20);
            this.comboTypWiad.TabIndex = 523;
            this.comboTypWiad.SelectedIndexChanged += new System.EventHandler(this.comboTypWiad_SelectedIndexChanged);
            // 
            // checkIsHtml
            // 
            this.checkIsHtml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkIsHtml.Location = new System.Drawing.Point(210, 422);
            this.checkIsHtml.Name = "checkIsHtml";
            this.checkIsHtml.Properties.Caption = "Wiadomość w formacie HTML";
            this.checkIsHtml.Size = new System.Drawing.Size(161, 19);
            this.checkIsHtml.TabIndex = 525;
            this.checkIsHtml.CheckedChanged += new System.EventHandler(this.checkIsHtml_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(214, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 527;
            this.label2.Text = "Typ podmiotu:";
            // 
            // comboTypPodm
            // 
            this.comboTypPodm.Location = new System.Drawing.Point(289, 12);
            this.comboTypPodm.Name = "comboTypPodm";
            this.comboTypPodm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypPodm.Properties.Items.AddRange(new object[] {
            "Podmiot",
            "Wspólnik",
            "Rozrachunki"});
            this.comboTypPodm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypPodm.Size = new System.Drawing.Size(88, 20);
            this.comboTypPodm.TabIndex = 524;
            this.comboTypPodm.SelectedIndexChanged += new System.EventHandler(this.comboTypPodm_SelectedIndexChanged);
            // 
            // checkZalVat
            // 
            this.checkZalVat.Location = new System.Drawing.Point(83, 5);
            this.checkZalVat.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalVat.Name = "checkZalVat";
            this.checkZalVat.Properties.Caption = "Załączać deklarację VAT";
            this.checkZalVat.Size = new System.Drawing.Size(148, 19);
            this.checkZalVat.TabIndex = 529;
            // 
            // checkZalPit
            // 
            this.checkZalPit.Location = new System.Drawing.Point(308, 68);
            this.checkZalPit.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalPit.Name = "checkZalPit";
            this.checkZalPit.Properties.Caption = "Załączać deklarację PIT";
            this.checkZalPit.Size = new System.Drawing.Size(144, 19);
            this.checkZalPit.TabIndex = 530;
            // 
            // checkZalPit4r
            // 
            this.checkZalPit4r.Location = new System.Drawing.Point(308, 26);
            this.checkZalPit4r.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalPit4r.Name = "checkZalPit4r";
            this.checkZalPit4r.Properties.Caption = "Załączać deklarację PIT-4R";
            this.checkZalPit4r.Size = new System.Drawing.Size(161, 19);
            this.checkZalPit4r.TabIndex = 532;
            // 
            // checkZalPit4
            // 
            this.checkZalPit4.Location = new System.Drawing.Point(308, 5);
            this.checkZalPit4.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalPit4.Name = "checkZalPit4";
            this.checkZalPit4.Properties.Caption = "Załączać deklarację PIT-4";
            this.checkZalPit4.Size = new System.Drawing.Size(153, 19);
            this.checkZalPit4.TabIndex = 531;
            // 
            // checkZalRmua
            // 
            this.checkZalRmua.Location = new System.Drawing.Point(511, 68);
            this.checkZalRmua.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalRmua.Name = "checkZalRmua";
            this.checkZalRmua.Properties.Caption = "Załączać ZUS RMUA";
            this.checkZalRmua.Size = new System.Drawing.Size(132, 19);
            this.checkZalRmua.TabIndex = 536;
            // 
            // checkZalZus
            // 
            this.checkZalZus.Location = new System.Drawing.Point(511, 47);
            this.checkZalZus.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalZus.Name = "checkZalZus";
            this.checkZalZus.Properties.Caption = "Załączać dokumenty rozliczeniowe ZUS";
            this.checkZalZus.Size = new System.Drawing.Size(218, 19);
            this.checkZalZus.TabIndex = 535;
            // 
            // checkZalLpk
            // 
            this.checkZalLpk.Location = new System.Drawing.Point(511, 26);
            this.checkZalLpk.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalLpk.Name = "checkZalLpk";
            this.checkZalLpk.Properties.Caption = "Załączać listę płac kasową";
            this.checkZalLpk.Size = new System.Drawing.Size(158, 19);
            this.checkZalLpk.TabIndex = 534;
            // 
            // checkZalLpp
            // 
            this.checkZalLpp.Location = new System.Drawing.Point(511, 5);
            this.checkZalLpp.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalLpp.Name = "checkZalLpp";
            this.checkZalLpp.Properties.Caption = "Załączać listę płac pełną";
            this.checkZalLpp.Size = new System.Drawing.Size(149, 19);
            this.checkZalLpp.TabIndex = 533;
            // 
            // panelCheck
            // 
            this.panelCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelCheck.Controls.Add(this.checkZalVatUe);
            this.panelCheck.Controls.Add(this.checkZalPit8ar);
            this.panelCheck.Controls.Add(this.checkZalCit);
            this.panelCheck.Controls.Add(this.checkZalRmua);
            this.panelCheck.Controls.Add(this.checkZalZus);
            this.panelCheck.Controls.Add(this.checkZalLpk);
            this.panelCheck.Controls.Add(this.checkZalVat);
            this.panelCheck.Controls.Add(this.checkZalLpp);
            this.panelCheck.Controls.Add(this.checkZalPit);
            this.panelCheck.Controls.Add(this.checkZalPit4r);
            this.panelCheck.Controls.Add(this.checkZalPit4);
            this.panelCheck.Location = new System.Drawing.Point(27, 448);
            this.panelCheck.Name = "panelCheck";
            this.panelCheck.Size = new System.Drawing.Size(738, 88);
            this.panelCheck.TabIndex = 537;
            // 
            // checkZalVatUe
            // 
            this.checkZalVatUe.Location = new System.Drawing.Point(83, 26);
            this.checkZalVatUe.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalVatUe.Name = "checkZalVatUe";
            this.checkZalVatUe.Properties.Caption = "Załączać deklarację VAT-UE";
            this.checkZalVatUe.Size = new System.Drawing.Size(156, 19);
            this.checkZalVatUe.TabIndex = 539;
            // 
            // checkZalPit8ar
            // 
            this.checkZalPit8ar.Location = new System.Drawing.Point(308, 47);
            this.checkZalPit8ar.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalPit8ar.Name = "checkZalPit8ar";
            this.checkZalPit8ar.Properties.Caption = "Załączać deklarację PIT-8AR";
            this.checkZalPit8ar.Size = new System.Drawing.Size(161, 19);
            this.checkZalPit8ar.TabIndex = 538;
            // 
            // checkZalCit
            // 
            this.checkZalCit.Location = new System.Drawing.Point(83, 47);
            this.checkZalCit.Margin = new System.Windows.Forms.Padding(1);
            this.checkZalCit.Name = "checkZalCit";
            this.checkZalCit.Properties.Caption = "Załączać deklarację CIT-2";
            this.checkZalCit.Size = new System.Drawing.Size(148, 19);
            this.checkZalCit.TabIndex = 537;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtTresc);
            this.panelControl1.Controls.Add(this.standaloneBarDockControl1);
            this.panelControl1.Location = new System.Drawing.Point(112, 116);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(659, 300);
            this.panelControl1.TabIndex = 530;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 2);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(655, 22);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.comboWstaw,
            this.bmnuWartosc,
            this.bmnuUrzedySkarbowe,
            this.bmnuRozrachunki,
            this.bmnuPersonel,
            this.bmnuInne,
            this.bmnuPodPodmiot,
            this.bmnuPodWspolnik,
            this.bmnuTerminyPlatnosci,
            this.bmnuTerminyPodmiot,
            this.bmnuTerminyWspolnik,
            this.bmnuUsWspolnik,
            this.bmnuInneWspolnik,
            this.barSubItem8,
            this.bmnuPodmiot,
            this.bmnuWspolnik,
            this.barSubItem1,
            this.bmnuVat,
            this.bmnuCit,
            this.bmnuInnePodmiot,
            this.bmnuUsKontaZus,
            this.bmnuIdentyfDekl,
            this.bmnuPit,
            this.bmnuIdentyfPodmiot,
            this.bmnuIdentyfWspolnik});
            this.barManager1.LayoutVersion = "2";
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 30;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(133, 330);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.comboWstaw),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuWartosc),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuUrzedySkarbowe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuRozrachunki),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuPersonel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuInne)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // comboWstaw
            // 
            this.comboWstaw.Caption = "barEditItem1";
            this.comboWstaw.Edit = this.repositoryItemComboBox1;
            this.comboWstaw.Id = 1;
            this.comboWstaw.Name = "comboWstaw";
            this.comboWstaw.Width = 109;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Wstaw do Treści",
            "Wstaw do Tytułu"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "&Podmiot/Wspólnik";
            this.barSubItem8.Id = 18;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuPodmiot),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuWspolnik)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // bmnuPodmiot
            // 
            this.bmnuPodmiot.Caption = "&Podmiot";
            this.bmnuPodmiot.Id = 19;
            this.bmnuPodmiot.Name = "bmnuPodmiot";
            // 
            // bmnuWspolnik
            // 
            this.bmnuWspolnik.Caption = "&Wspólnik";
            this.bmnuWspolnik.Id = 20;
            this.bmnuWspolnik.Name = "bmnuWspolnik";
            // 
            // bmnuWartosc
            // 
            this.bmnuWartosc.Caption = "P&odatki i składki ZUS";
            this.bmnuWartosc.Id = 3;
            this.bmnuWartosc.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuPodPodmiot),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuPodWspolnik),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuTerminyPlatnosci),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuIdentyfDekl)});
            this.bmnuWartosc.Name = "bmnuWartosc";
            // 
            // bmnuPodPodmiot
            // 
            this.bmnuPodPodmiot.Caption = "&Podmiot";
            this.bmnuPodPodmiot.Id = 9;
            this.bmnuPodPodmiot.Name = "bmnuPodPodmiot";
            // 
            // bmnuPodWspolnik
            // 
            this.bmnuPodWspolnik.Caption = "&Wspólnik";
            this.bmnuPodWspolnik.Id = 10;
            this.bmnuPodWspolnik.Name = "bmnuPodWspolnik";
            // 
            // bmnuTerminyPlatnosci
            // 
            this.bmnuTerminyPlatnosci.Caption = "&Terminy płatności";
            this.bmnuTerminyPlatnosci.Id = 11;
            this.bmnuTerminyPlatnosci.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuTerminyPodmiot),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuTerminyWspolnik)});
            this.bmnuTerminyPlatnosci.Name = "bmnuTerminyPlatnosci";
            // 
            // bmnuTerminyPodmiot
            // 
            this.bmnuTerminyPodmiot.Caption = "&Podmiot";
            this.bmnuTerminyPodmiot.Id = 12;
            this.bmnuTerminyPodmiot.Name = "bmnuTerminyPodmiot";
            // 
            // bmnuTerminyWspolnik
            // 
            this.bmnuTerminyWspolnik.Caption = "&Wspólnik";
            this.bmnuTerminyWspolnik.Id = 13;
            this.bmnuTerminyWspolnik.Name = "bmnuTerminyWspolnik";
            // 
            // bmnuIdentyfDekl
            // 
            this.bmnuIdentyfDekl.Caption = "&Identyfikatory deklaracji";
            this.bmnuIdentyfDekl.Id = 26;
            this.bmnuIdentyfDekl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuIdentyfPodmiot),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuIdentyfWspolnik)});
            this.bmnuIdentyfDekl.Name = "bmnuIdentyfDekl";
            // 
            // bmnuIdentyfPodmiot
            // 
            this.bmnuIdentyfPodmiot.Caption = "&Podmiot";
            this.bmnuIdentyfPodmiot.Id = 28;
            this.bmnuIdentyfPodmiot.Name = "bmnuIdentyfPodmiot";
            // 
            // bmnuIdentyfWspolnik
            // 
            this.bmnuIdentyfWspolnik.Caption = "&Wspólnik";
            this.bmnuIdentyfWspolnik.Id = 29;
            this.bmnuIdentyfWspolnik.Name = "bmnuIdentyfWspolnik";
            // 
            // bmnuUrzedySkarbowe
            // 
            this.bmnuUrzedySkarbowe.Caption = "&Urząd skarbowy";
            this.bmnuUrzedySkarbowe.Id = 4;
            this.bmnuUrzedySkarbowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuUsWspolnik),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuUsKontaZus)});
            this.bmnuUrzedySkarbowe.Name = "bmnuUrzedySkarbowe";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "&Podmiot";
            this.barSubItem1.Id = 21;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuVat),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuCit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuPit)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // bmnuVat
            // 
            this.bmnuVat.Caption = "&VAT";
            this.bmnuVat.Id = 22;
            this.bmnuVat.Name = "bmnuVat";
            // 
            // bmnuCit
            // 
            this.bmnuCit.Caption = "&CIT";
            this.bmnuCit.Id = 23;
            this.bmnuCit.Name = "bmnuCit";
            // 
            // bmnuPit
            // 
            this.bmnuPit.Caption = "&PIT";
            this.bmnuPit.Id = 27;
            this.bmnuPit.Name = "bmnuPit";
            // 
            // bmnuUsWspolnik
            // 
            this.bmnuUsWspolnik.Caption = "&Wspólnik";
            this.bmnuUsWspolnik.Id = 15;
            this.bmnuUsWspolnik.Name = "bmnuUsWspolnik";
            // 
            // bmnuUsKontaZus
            // 
            this.bmnuUsKontaZus.Caption = "&Nr konta ZUS";
            this.bmnuUsKontaZus.Id = 25;
            this.bmnuUsKontaZus.Name = "bmnuUsKontaZus";
            // 
            // bmnuRozrachunki
            // 
            this.bmnuRozrachunki.Caption = "&Rozrachunki";
            this.bmnuRozrachunki.Id = 5;
            this.bmnuRozrachunki.Name = "bmnuRozrachunki";
            // 
            // bmnuPersonel
            // 
            this.bmnuPersonel.Caption = "P&ersonel";
            this.bmnuPersonel.Id = 7;
            this.bmnuPersonel.Name = "bmnuPersonel";
            // 
            // bmnuInne
            // 
            this.bmnuInne.Caption = "&Inne";
            this.bmnuInne.Id = 8;
            this.bmnuInne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuInnePodmiot),
            new DevExpress.XtraBars.LinkPersistInfo(this.bmnuInneWspolnik)});
            this.bmnuInne.Name = "bmnuInne";
            // 
            // bmnuInnePodmiot
            // 
            this.bmnuInnePodmiot.Caption = "&Podmiot";
            this.bmnuInnePodmiot.Id = 24;
            this.bmnuInnePodmiot.Name = "bmnuInnePodmiot";
            // 
            // bmnuInneWspolnik
            // 
            this.bmnuInneWspolnik.Caption = "&Wspólnik";
            this.bmnuInneWspolnik.Id = 17;
            this.bmnuInneWspolnik.Name = "bmnuInneWspolnik";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(783, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 583);
            this.barDockControlBottom.Size = new System.Drawing.Size(783, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 583);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(783, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 583);
            // 
            // comboPriorytet
            // 
            this.comboPriorytet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboPriorytet.Location = new System.Drawing.Point(112, 422);
            this.comboPriorytet.Name = "comboPriorytet";
            this.comboPriorytet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriorytet.Properties.Items.AddRange(new object[] {
            "Normalny",
            "Niski",
            "Wysoki"});
            this.comboPriorytet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriorytet.Size = new System.Drawing.Size(88, 20);
            this.comboPriorytet.TabIndex = 532;
            // 
            // checkPotwOdcz
            // 
            this.checkPotwOdcz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkPotwOdcz.Location = new System.Drawing.Point(377, 422);
            this.checkPotwOdcz.Name = "checkPotwOdcz";
            this.checkPotwOdcz.Properties.Caption = "Potwierdzenie odczytu";
            this.checkPotwOdcz.Size = new System.Drawing.Size(132, 19);
            this.checkPotwOdcz.TabIndex = 533;
            // 
            // lblPriorytet
            // 
            this.lblPriorytet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPriorytet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPriorytet.Location = new System.Drawing.Point(60, 427);
            this.lblPriorytet.Name = "lblPriorytet";
            this.lblPriorytet.Size = new System.Drawing.Size(46, 13);
            this.lblPriorytet.TabIndex = 544;
            this.lblPriorytet.Text = "Priorytet:";
            // 
            // txtTemat
            // 
            this.txtTemat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTemat.Location = new System.Drawing.Point(112, 65);
            this.txtTemat.Name = "txtTemat";
            this.txtTemat.Size = new System.Drawing.Size(659, 45);
            this.txtTemat.TabIndex = 528;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            // 
            // lblZalacznikiErr
            // 
            this.lblZalacznikiErr.EditValue = "Załączniki:";
            this.lblZalacznikiErr.Location = new System.Drawing.Point(3, 331);
            this.lblZalacznikiErr.Name = "lblZalacznikiErr";
            this.lblZalacznikiErr.Properties.AllowFocused = false;
            this.lblZalacznikiErr.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblZalacznikiErr.Properties.Appearance.Options.UseBackColor = true;
            this.lblZalacznikiErr.Properties.Appearance.Options.UseTextOptions = true;
            this.lblZalacznikiErr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblZalacznikiErr.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblZalacznikiErr.Properties.AutoHeight = false;
            this.lblZalacznikiErr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblZalacznikiErr.Properties.MaxLength = 100;
            this.lblZalacznikiErr.Properties.PopupSizeable = true;
            this.lblZalacznikiErr.Properties.ReadOnly = true;
            this.lblZalacznikiErr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lblZalacznikiErr.Size = new System.Drawing.Size(107, 52);
            this.lblZalacznikiErr.TabIndex = 723;
            // 
            // FrmAddSzablon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(783, 583);
            this.Controls.Add(this.lblZalacznikiErr);
            this.Controls.Add(this.comboPriorytet);
            this.Controls.Add(this.checkPotwOdcz);
            this.Controls.Add(this.lblPriorytet);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelCheck);
            this.Controls.Add(this.comboTypPodm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkIsHtml);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.comboTypWiad);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.lblTresc);
            this.Controls.Add(this.lblTemat);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtTemat);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.helpProvider1.SetHelpKeyword(this, "szablony_wiadomosci.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MinimumSize = new System.Drawing.Size(640, 460);
            this.Name = "FrmAddSzablon";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmAddWiadomosc";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddSzablon_FormClosing);
            this.Load += new System.EventHandler(this.FrmAddWiadomosc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypWiad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsHtml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalPit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalPit4r.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalPit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalRmua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalZus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalLpk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalLpp.Properties)).EndInit();
            this.panelCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkZalVatUe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalPit8ar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZalCit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriorytet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPotwOdcz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZalacznikiErr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        public DevExpress.XtraEditors.LabelControl lblTemat;
        public DevExpress.XtraEditors.LabelControl lblTresc;
        public DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txtNazwa;
        public DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypWiad;
        private DevExpress.XtraEditors.CheckEdit checkIsHtml;
        public DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypPodm;
        private DevExpress.XtraEditors.CheckEdit checkZalVat;
        private DevExpress.XtraEditors.CheckEdit checkZalPit;
        private DevExpress.XtraEditors.CheckEdit checkZalPit4r;
        private DevExpress.XtraEditors.CheckEdit checkZalPit4;
        public DevExpress.XtraEditors.CheckEdit checkZalRmua;
        public DevExpress.XtraEditors.CheckEdit checkZalZus;
        public DevExpress.XtraEditors.CheckEdit checkZalLpk;
        public DevExpress.XtraEditors.CheckEdit checkZalLpp;
        private System.Windows.Forms.Panel panelCheck;
        private UsDevEditorRtfBr txtTresc;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarEditItem comboWstaw;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarSubItem bmnuWartosc;
        private DevExpress.XtraBars.BarSubItem bmnuUrzedySkarbowe;
        private DevExpress.XtraBars.BarSubItem bmnuRozrachunki;
        private DevExpress.XtraBars.BarSubItem bmnuPersonel;
        private DevExpress.XtraBars.BarSubItem bmnuInne;
        private DevExpress.XtraBars.BarSubItem bmnuPodPodmiot;
        private DevExpress.XtraBars.BarSubItem bmnuPodWspolnik;
        private DevExpress.XtraBars.BarSubItem bmnuTerminyPlatnosci;
        private DevExpress.XtraBars.BarSubItem bmnuTerminyPodmiot;
        private DevExpress.XtraBars.BarSubItem bmnuTerminyWspolnik;
        private DevExpress.XtraBars.BarSubItem bmnuUsWspolnik;
        private DevExpress.XtraBars.BarSubItem bmnuInneWspolnik;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarSubItem bmnuPodmiot;
        private DevExpress.XtraBars.BarSubItem bmnuWspolnik;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem bmnuVat;
        private DevExpress.XtraBars.BarSubItem bmnuCit;
        private DevExpress.XtraBars.BarSubItem bmnuInnePodmiot;
        private DevExpress.XtraEditors.ComboBoxEdit comboPriorytet;
        private DevExpress.XtraEditors.CheckEdit checkPotwOdcz;
        public DevExpress.XtraEditors.LabelControl lblPriorytet;
        private DevExpress.XtraEditors.MemoEdit txtTemat;
        private DevExpress.XtraBars.BarSubItem bmnuUsKontaZus;
        private DevExpress.XtraBars.BarSubItem bmnuIdentyfDekl;
        private DevExpress.XtraBars.BarSubItem bmnuPit;
        private DevExpress.XtraEditors.CheckEdit checkZalCit;
        private DevExpress.XtraEditors.CheckEdit checkZalPit8ar;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevExpress.XtraBars.BarSubItem bmnuIdentyfPodmiot;
        private DevExpress.XtraBars.BarSubItem bmnuIdentyfWspolnik;
        private DevExpress.XtraEditors.CheckEdit checkZalVatUe;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit lblZalacznikiErr;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
    }
}
