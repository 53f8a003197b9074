namespace Pelmeto {
    partial class FrmAddEwidKsieg {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddEwidKsieg));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.comboPodmiot = new LookUpEditFind();
            this.dateDo = new DevExpress.XtraEditors.DateEdit();
            this.dateOd = new DevExpress.XtraEditors.DateEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.dateFaktury = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNrFaktury = new DevExpress.XtraEditors.ButtonEdit();
            this.calcKwotaOslugi = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.spinKpir = new DevExpress.XtraEditors.SpinEdit();
            this.spinDekret = new DevExpress.XtraEditors.SpinEdit();
            this.spinVatSprzedarzy = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.spinVatZakupu = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.spinWyplata = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.spinRachunek = new DevExpress.XtraEditors.SpinEdit();
            this.checkKpir = new DevExpress.XtraEditors.CheckEdit();
            this.checkDekret = new DevExpress.XtraEditors.CheckEdit();
            this.checkVatSprzedarzy = new DevExpress.XtraEditors.CheckEdit();
            this.checkVatZakupu = new DevExpress.XtraEditors.CheckEdit();
            this.checkWyplata = new DevExpress.XtraEditors.CheckEdit();
            this.checkRachunek = new DevExpress.XtraEditors.CheckEdit();
            this.calcKpir = new DevExpress.XtraEditors.CalcEdit();
            this.calcRachunek = new DevExpress.XtraEditors.CalcEdit();
            this.calcWyplata = new DevExpress.XtraEditors.CalcEdit();
            this.calcVatZakupu = new DevExpress.XtraEditors.CalcEdit();
            this.btnPobierz = new DevExpress.XtraEditors.SimpleButton();
            this.calcVatSprzedarzy = new DevExpress.XtraEditors.CalcEdit();
            this.calcDekret = new DevExpress.XtraEditors.CalcEdit();
            this.spinLimKpir = new DevExpress.XtraEditors.SpinEdit();
            this.spinLimDekret = new DevExpress.XtraEditors.SpinEdit();
            this.spinLimVatSprzedarzy = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.btnPobierzLimity = new DevExpress.XtraEditors.SimpleButton();
            this.spinLimVatZakupu = new DevExpress.XtraEditors.SpinEdit();
            this.spinLimWyplata = new DevExpress.XtraEditors.SpinEdit();
            this.spinLimRachunek = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinLimRachUbPelne = new DevExpress.XtraEditors.SpinEdit();
            this.calcRachUbPelne = new DevExpress.XtraEditors.CalcEdit();
            this.checkRachUbPelne = new DevExpress.XtraEditors.CheckEdit();
            this.spinRachUbPelne = new DevExpress.XtraEditors.SpinEdit();
            this.spinLimRachUbZdrow = new DevExpress.XtraEditors.SpinEdit();
            this.calcRachUbZdrow = new DevExpress.XtraEditors.CalcEdit();
            this.checkRachUbZdrow = new DevExpress.XtraEditors.CheckEdit();
            this.spinRachUbZdrow = new DevExpress.XtraEditors.SpinEdit();
            this.spinLimUmCp = new DevExpress.XtraEditors.SpinEdit();
            this.calcUmCp = new DevExpress.XtraEditors.CalcEdit();
            this.checkUmCp = new DevExpress.XtraEditors.CheckEdit();
            this.spinUmCp = new DevExpress.XtraEditors.SpinEdit();
            this.spinLimUmPrace = new DevExpress.XtraEditors.SpinEdit();
            this.calcUmPrace = new DevExpress.XtraEditors.CalcEdit();
            this.checkUmPrace = new DevExpress.XtraEditors.CheckEdit();
            this.spinUmPrace = new DevExpress.XtraEditors.SpinEdit();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboOkres = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOkresOd = new DevExpress.XtraEditors.LabelControl();
            this.spinRok = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFaktury.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFaktury.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrFaktury.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcKwotaOslugi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKpir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDekret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVatSprzedarzy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVatZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWyplata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRachunek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKpir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDekret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVatSprzedarzy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVatZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWyplata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRachunek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcKpir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRachunek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcWyplata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcVatZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcVatSprzedarzy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDekret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimKpir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimDekret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimVatSprzedarzy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimVatZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimWyplata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimRachunek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimRachUbPelne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRachUbPelne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRachUbPelne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRachUbPelne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimRachUbZdrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRachUbZdrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRachUbZdrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRachUbZdrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimUmCp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcUmCp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUmCp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUmCp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimUmPrace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcUmPrace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUmPrace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUmPrace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label18
            // 
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(48, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 13);
            this.label18.TabIndex = 740;
            this.label18.Text = "Nazwa podmiotu:";
            // 
            // comboPodmiot
            // 
            this.comboPodmiot.FindButton = null;
            this.comboPodmiot.Location = new System.Drawing.Point(137, 16);
            this.comboPodmiot.Name = "comboPodmiot";
            this.comboPodmiot.Properties.ActionButtonIndex = 1;
            this.comboPodmiot.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.comboPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("comboPodmiot.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPodmiot.Properties.DropDownRows = 13;
            this.comboPodmiot.Properties.NullText = "(nie wybrano)";
            this.comboPodmiot.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.comboPodmiot.Properties.ShowFooter = false;
            this.comboPodmiot.Properties.ShowHeader = false;
            this.comboPodmiot.Size = new System.Drawing.Size(350, 22);
            this.comboPodmiot.TabIndex = 735;
            this.comboPodmiot.EditValueChanged += new System.EventHandler(this.comboPodmiot_EditValueChanged);
            // 
            // dateDo
            // 
            this.dateDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateDo.Location = new System.Drawing.Point(365, 121);
            this.dateDo.Name = "dateDo";
            this.dateDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDo.Size = new System.Drawing.Size(88, 20);
            this.dateDo.TabIndex = 737;
            this.dateDo.Visible = false;
            // 
            // dateOd
            // 
            this.dateOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOd.Location = new System.Drawing.Point(365, 95);
            this.dateOd.Name = "dateOd";
            this.dateOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOd.Size = new System.Drawing.Size(88, 20);
            this.dateOd.TabIndex = 736;
            this.dateOd.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(365, 503);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 733;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(446, 503);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 734;
            this.btnCancel.Text = "Anuluj";
            // 
            // label19
            // 
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label19.Location = new System.Drawing.Point(78, 71);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 765;
            this.label19.Text = "Nr faktury:";
            // 
            // dateFaktury
            // 
            this.dateFaktury.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateFaktury.Enabled = false;
            this.dateFaktury.Location = new System.Drawing.Point(317, 68);
            this.dateFaktury.Name = "dateFaktury";
            this.dateFaktury.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFaktury.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFaktury.Size = new System.Drawing.Size(88, 20);
            this.dateFaktury.TabIndex = 765;
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(285, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 763;
            this.label1.Text = "Data:";
            // 
            // txtNrFaktury
            // 
            this.txtNrFaktury.Location = new System.Drawing.Point(137, 68);
            this.txtNrFaktury.Name = "txtNrFaktury";
            this.txtNrFaktury.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Otwórz fakturę w Subiekcie GT", null, null, true)});
            this.txtNrFaktury.Properties.MaxLength = 100;
            this.txtNrFaktury.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNrFaktury_Properties_ButtonClick);
            this.txtNrFaktury.Size = new System.Drawing.Size(132, 20);
            this.txtNrFaktury.TabIndex = 764;
            this.txtNrFaktury.TextChanged += new System.EventHandler(this.txtNrFaktury_TextChanged);
            // 
            // calcKwotaOslugi
            // 
            this.calcKwotaOslugi.Location = new System.Drawing.Point(137, 119);
            this.calcKwotaOslugi.Name = "calcKwotaOslugi";
            this.calcKwotaOslugi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcKwotaOslugi.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.calcKwotaOslugi.Properties.Mask.EditMask = "c";
            this.calcKwotaOslugi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcKwotaOslugi.Properties.MaxLength = 100;
            this.calcKwotaOslugi.Properties.ReadOnly = true;
            this.calcKwotaOslugi.Size = new System.Drawing.Size(88, 22);
            this.calcKwotaOslugi.TabIndex = 807;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.Location = new System.Drawing.Point(15, 123);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(116, 13);
            this.labelControl19.TabIndex = 803;
            this.labelControl19.Text = "Kwota stała za obsługę:";
            // 
            // checkEdit
            // 
            this.checkEdit.Location = new System.Drawing.Point(135, 94);
            this.checkEdit.Name = "checkEdit";
            this.checkEdit.Properties.Caption = "Pozwól modyfikować sposób rozliczenia";
            this.checkEdit.Size = new System.Drawing.Size(224, 19);
            this.checkEdit.TabIndex = 805;
            this.checkEdit.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // spinKpir
            // 
            this.spinKpir.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinKpir.Location = new System.Drawing.Point(427, 44);
            this.spinKpir.Name = "spinKpir";
            this.spinKpir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinKpir.Properties.DisplayFormat.FormatString = "d";
            this.spinKpir.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinKpir.Properties.EditFormat.FormatString = "d";
            this.spinKpir.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinKpir.Properties.Mask.EditMask = "d";
            this.spinKpir.Size = new System.Drawing.Size(68, 20);
            this.spinKpir.TabIndex = 233;
            // 
            // spinDekret
            // 
            this.spinDekret.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDekret.Location = new System.Drawing.Point(427, 69);
            this.spinDekret.Name = "spinDekret";
            this.spinDekret.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDekret.Properties.Mask.EditMask = "d";
            this.spinDekret.Size = new System.Drawing.Size(68, 20);
            this.spinDekret.TabIndex = 243;
            // 
            // spinVatSprzedarzy
            // 
            this.spinVatSprzedarzy.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVatSprzedarzy.Location = new System.Drawing.Point(427, 94);
            this.spinVatSprzedarzy.Name = "spinVatSprzedarzy";
            this.spinVatSprzedarzy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinVatSprzedarzy.Properties.Mask.EditMask = "d";
            this.spinVatSprzedarzy.Size = new System.Drawing.Size(68, 20);
            this.spinVatSprzedarzy.TabIndex = 253;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.Location = new System.Drawing.Point(9, 25);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(99, 13);
            this.labelControl18.TabIndex = 230;
            this.labelControl18.Text = "Przeliczać do faktury";
            // 
            // spinVatZakupu
            // 
            this.spinVatZakupu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVatZakupu.Location = new System.Drawing.Point(427, 119);
            this.spinVatZakupu.Name = "spinVatZakupu";
            this.spinVatZakupu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinVatZakupu.Properties.Mask.EditMask = "d";
            this.spinVatZakupu.Size = new System.Drawing.Size(68, 20);
            this.spinVatZakupu.TabIndex = 263;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.Location = new System.Drawing.Point(241, 24);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(39, 13);
            this.labelControl17.TabIndex = 231;
            this.labelControl17.Text = "Stawka:";
            // 
            // spinWyplata
            // 
            this.spinWyplata.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinWyplata.Location = new System.Drawing.Point(427, 169);
            this.spinWyplata.Name = "spinWyplata";
            this.spinWyplata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinWyplata.Properties.Mask.EditMask = "d";
            this.spinWyplata.Size = new System.Drawing.Size(68, 20);
            this.spinWyplata.TabIndex = 283;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.Location = new System.Drawing.Point(342, 24);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(25, 13);
            this.labelControl16.TabIndex = 232;
            this.labelControl16.Text = "Limit:";
            // 
            // spinRachunek
            // 
            this.spinRachunek.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRachunek.Location = new System.Drawing.Point(427, 219);
            this.spinRachunek.Name = "spinRachunek";
            this.spinRachunek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRachunek.Properties.Mask.EditMask = "d";
            this.spinRachunek.Size = new System.Drawing.Size(68, 20);
            this.spinRachunek.TabIndex = 303;
            // 
            // checkKpir
            // 
            this.checkKpir.Location = new System.Drawing.Point(7, 44);
            this.checkKpir.Name = "checkKpir";
            this.checkKpir.Properties.Caption = "Wpis do KPiR";
            this.checkKpir.Properties.ReadOnly = true;
            this.checkKpir.Size = new System.Drawing.Size(219, 19);
            this.checkKpir.TabIndex = 230;
            this.checkKpir.CheckedChanged += new System.EventHandler(this.checkKpir_CheckedChanged);
            // 
            // checkDekret
            // 
            this.checkDekret.Location = new System.Drawing.Point(7, 69);
            this.checkDekret.Name = "checkDekret";
            this.checkDekret.Properties.Caption = "Dekret";
            this.checkDekret.Properties.ReadOnly = true;
            this.checkDekret.Size = new System.Drawing.Size(219, 19);
            this.checkDekret.TabIndex = 240;
            this.checkDekret.CheckedChanged += new System.EventHandler(this.checkDekret_CheckedChanged);
            // 
            // checkVatSprzedarzy
            // 
            this.checkVatSprzedarzy.Location = new System.Drawing.Point(7, 94);
            this.checkVatSprzedarzy.Name = "checkVatSprzedarzy";
            this.checkVatSprzedarzy.Properties.Caption = "Wpis do ewidencji VAT sprzedaży";
            this.checkVatSprzedarzy.Properties.ReadOnly = true;
            this.checkVatSprzedarzy.Size = new System.Drawing.Size(219, 19);
            this.checkVatSprzedarzy.TabIndex = 250;
            this.checkVatSprzedarzy.CheckedChanged += new System.EventHandler(this.checkVatSprzedarzy_CheckedChanged);
            // 
            // checkVatZakupu
            // 
            this.checkVatZakupu.Location = new System.Drawing.Point(7, 119);
            this.checkVatZakupu.Name = "checkVatZakupu";
            this.checkVatZakupu.Properties.Caption = "Wpis do ewidencji VAT zakupu";
            this.checkVatZakupu.Properties.ReadOnly = true;
            this.checkVatZakupu.Size = new System.Drawing.Size(219, 19);
            this.checkVatZakupu.TabIndex = 260;
            this.checkVatZakupu.CheckedChanged += new System.EventHandler(this.checkVatZakupu_CheckedChanged);
            // 
            // checkWyplata
            // 
            this.checkWyplata.Location = new System.Drawing.Point(7, 169);
            this.checkWyplata.Name = "checkWyplata";
            this.checkWyplata.Properties.Caption = "Wypłata pracownika";
            this.checkWyplata.Properties.ReadOnly = true;
            this.checkWyplata.Size = new System.Drawing.Size(219, 19);
            this.checkWyplata.TabIndex = 280;
            this.checkWyplata.CheckedChanged += new System.EventHandler(this.checkWyplata_CheckedChanged);
            // 
            // checkRachunek
            // 
            this.checkRachunek.Location = new System.Drawing.Point(7, 219);
            this.checkRachunek.Name = "checkRachunek";
            this.checkRachunek.Properties.Caption = "Rachunek nieoskładkowany";
            this.checkRachunek.Properties.ReadOnly = true;
            this.checkRachunek.Size = new System.Drawing.Size(219, 19);
            this.checkRachunek.TabIndex = 300;
            this.checkRachunek.CheckedChanged += new System.EventHandler(this.checkRachunek_CheckedChanged);
            // 
            // calcKpir
            // 
            this.calcKpir.Enabled = false;
            this.calcKpir.Location = new System.Drawing.Point(241, 42);
            this.calcKpir.Name = "calcKpir";
            this.calcKpir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcKpir.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.calcKpir.Properties.Mask.EditMask = "c";
            this.calcKpir.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcKpir.Properties.MaxLength = 100;
            this.calcKpir.Properties.ReadOnly = true;
            this.calcKpir.Size = new System.Drawing.Size(88, 22);
            this.calcKpir.TabIndex = 231;
            // 
            // calcRachunek
            // 
            this.calcRachunek.Enabled = false;
            this.calcRachunek.Location = new System.Drawing.Point(241, 217);
            this.calcRachunek.Name = "calcRachunek";
            this.calcRachunek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcRachunek.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.calcRachunek.Properties.Mask.EditMask = "c";
            this.calcRachunek.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcRachunek.Properties.MaxLength = 100;
            this.calcRachunek.Properties.ReadOnly = true;
            this.calcRachunek.Size = new System.Drawing.Size(88, 22);
            this.calcRachunek.TabIndex = 301;
            // 
            // calcWyplata
            // 
            this.calcWyplata.Enabled = false;
            this.calcWyplata.Location = new System.Drawing.Point(241, 167);
            this.calcWyplata.Name = "calcWyplata";
            this.calcWyplata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcWyplata.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.calcWyplata.Properties.Mask.EditMask = "c";
            this.calcWyplata.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcWyplata.Properties.MaxLength = 100;
            this.calcWyplata.Properties.ReadOnly = true;
            this.calcWyplata.Size = new System.Drawing.Size(88, 22);
            this.calcWyplata.TabIndex = 281;
            // 
            // calcVatZakupu
            // 
            this.calcVatZakupu.Enabled = false;
            this.calcVatZakupu.Location = new System.Drawing.Point(241, 117);
            this.calcVatZakupu.Name = "calcVatZakupu";
            this.calcVatZakupu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcVatZakupu.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.calcVatZakupu.Properties.Mask.EditMask = "c";
            this.calcVatZakupu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcVatZakupu.Properties.MaxLength = 100;
            this.calcVatZakupu.Properties.ReadOnly = true;
            this.calcVatZakupu.Size = new System.Drawing.Size(88, 22);
            this.calcVatZakupu.TabIndex = 261;
            // 
            // btnPobierz
            // 
            this.btnPobierz.Location = new System.Drawing.Point(396, 294);
            this.btnPobierz.Name = "btnPobierz";
            this.btnPobierz.Size = new System.Drawing.Size(99, 36);
            this.btnPobierz.TabIndex = 201;
            this.btnPobierz.Text = "Pobierz z FK";
            this.btnPobierz.Click += new System.EventHandler(this.btnPobierz_Click);
            // 
            // calcVatSprzedarzy
            // 
            this.calcVatSprzedarzy.Enabled = false;
            this.calcVatSprzedarzy.Location = new System.Drawing.Point(241, 92);
            this.calcVatSprzedarzy.Name = "calcVatSprzedarzy";
            this.calcVatSprzedarzy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcVatSprzedarzy.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.calcVatSprzedarzy.Properties.Mask.EditMask = "c";
            this.calcVatSprzedarzy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcVatSprzedarzy.Properties.MaxLength = 100;
            this.calcVatSprzedarzy.Properties.ReadOnly = true;
            this.calcVatSprzedarzy.Size = new System.Drawing.Size(88, 22);
            this.calcVatSprzedarzy.TabIndex = 251;
            // 
            // calcDekret
            // 
            this.calcDekret.Enabled = false;
            this.calcDekret.Location = new System.Drawing.Point(241, 67);
            this.calcDekret.Name = "calcDekret";
            this.calcDekret.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcDekret.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.calcDekret.Properties.Mask.EditMask = "c";
            this.calcDekret.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcDekret.Properties.MaxLength = 100;
            this.calcDekret.Properties.ReadOnly = true;
            this.calcDekret.Size = new System.Drawing.Size(88, 22);
            this.calcDekret.TabIndex = 241;
            // 
            // spinLimKpir
            // 
            this.spinLimKpir.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimKpir.Enabled = false;
            this.spinLimKpir.Location = new System.Drawing.Point(342, 43);
            this.spinLimKpir.Name = "spinLimKpir";
            this.spinLimKpir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimKpir.Properties.Mask.EditMask = "d";
            this.spinLimKpir.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimKpir.Properties.ReadOnly = true;
            this.spinLimKpir.Size = new System.Drawing.Size(68, 20);
            this.spinLimKpir.TabIndex = 232;
            // 
            // spinLimDekret
            // 
            this.spinLimDekret.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimDekret.Enabled = false;
            this.spinLimDekret.Location = new System.Drawing.Point(342, 68);
            this.spinLimDekret.Name = "spinLimDekret";
            this.spinLimDekret.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimDekret.Properties.Mask.EditMask = "d";
            this.spinLimDekret.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimDekret.Properties.ReadOnly = true;
            this.spinLimDekret.Size = new System.Drawing.Size(68, 20);
            this.spinLimDekret.TabIndex = 242;
            // 
            // spinLimVatSprzedarzy
            // 
            this.spinLimVatSprzedarzy.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimVatSprzedarzy.Enabled = false;
            this.spinLimVatSprzedarzy.Location = new System.Drawing.Point(342, 93);
            this.spinLimVatSprzedarzy.Name = "spinLimVatSprzedarzy";
            this.spinLimVatSprzedarzy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimVatSprzedarzy.Properties.Mask.EditMask = "d";
            this.spinLimVatSprzedarzy.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimVatSprzedarzy.Properties.ReadOnly = true;
            this.spinLimVatSprzedarzy.Size = new System.Drawing.Size(68, 20);
            this.spinLimVatSprzedarzy.TabIndex = 252;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.Location = new System.Drawing.Point(427, 24);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(71, 13);
            this.labelControl15.TabIndex = 801;
            this.labelControl15.Text = "Liczba wpisów:";
            // 
            // btnPobierzLimity
            // 
            this.btnPobierzLimity.Location = new System.Drawing.Point(9, 294);
            this.btnPobierzLimity.Name = "btnPobierzLimity";
            this.btnPobierzLimity.Size = new System.Drawing.Size(99, 36);
            this.btnPobierzLimity.TabIndex = 200;
            this.btnPobierzLimity.Text = "Pobierz z\r\nustawień podmiotu";
            this.btnPobierzLimity.Click += new System.EventHandler(this.btnPobierzLimity_Click);
            // 
            // spinLimVatZakupu
            // 
            this.spinLimVatZakupu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimVatZakupu.Enabled = false;
            this.spinLimVatZakupu.Location = new System.Drawing.Point(342, 118);
            this.spinLimVatZakupu.Name = "spinLimVatZakupu";
            this.spinLimVatZakupu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimVatZakupu.Properties.Mask.EditMask = "d";
            this.spinLimVatZakupu.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimVatZakupu.Properties.ReadOnly = true;
            this.spinLimVatZakupu.Size = new System.Drawing.Size(68, 20);
            this.spinLimVatZakupu.TabIndex = 262;
            // 
            // spinLimWyplata
            // 
            this.spinLimWyplata.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimWyplata.Enabled = false;
            this.spinLimWyplata.Location = new System.Drawing.Point(342, 168);
            this.spinLimWyplata.Name = "spinLimWyplata";
            this.spinLimWyplata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimWyplata.Properties.Mask.EditMask = "d";
            this.spinLimWyplata.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimWyplata.Properties.ReadOnly = true;
            this.spinLimWyplata.Size = new System.Drawing.Size(68, 20);
            this.spinLimWyplata.TabIndex = 282;
            // 
            // spinLimRachunek
            // 
            this.spinLimRachunek.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimRachunek.Enabled = false;
            this.spinLimRachunek.Location = new System.Drawing.Point(342, 218);
            this.spinLimRachunek.Name = "spinLimRachunek";
            this.spinLimRachunek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimRachunek.Properties.Mask.EditMask = "d";
            this.spinLimRachunek.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimRachunek.Properties.ReadOnly = true;
            this.spinLimRachunek.Size = new System.Drawing.Size(68, 20);
            this.spinLimRachunek.TabIndex = 302;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinLimRachUbPelne);
            this.groupControl1.Controls.Add(this.calcRachUbPelne);
            this.groupControl1.Controls.Add(this.checkRachUbPelne);
            this.groupControl1.Controls.Add(this.spinRachUbPelne);
            this.groupControl1.Controls.Add(this.spinLimRachUbZdrow);
            this.groupControl1.Controls.Add(this.calcRachUbZdrow);
            this.groupControl1.Controls.Add(this.checkRachUbZdrow);
            this.groupControl1.Controls.Add(this.spinRachUbZdrow);
            this.groupControl1.Controls.Add(this.spinLimUmCp);
            this.groupControl1.Controls.Add(this.calcUmCp);
            this.groupControl1.Controls.Add(this.checkUmCp);
            this.groupControl1.Controls.Add(this.spinUmCp);
            this.groupControl1.Controls.Add(this.spinLimUmPrace);
            this.groupControl1.Controls.Add(this.calcUmPrace);
            this.groupControl1.Controls.Add(this.checkUmPrace);
            this.groupControl1.Controls.Add(this.spinUmPrace);
            this.groupControl1.Controls.Add(this.spinLimRachunek);
            this.groupControl1.Controls.Add(this.spinLimWyplata);
            this.groupControl1.Controls.Add(this.spinLimVatZakupu);
            this.groupControl1.Controls.Add(this.btnPobierzLimity);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.spinLimVatSprzedarzy);
            this.groupControl1.Controls.Add(this.spinLimDekret);
            this.groupControl1.Controls.Add(this.spinLimKpir);
            this.groupControl1.Controls.Add(this.calcDekret);
            this.groupControl1.Controls.Add(this.calcVatSprzedarzy);
            this.groupControl1.Controls.Add(this.btnPobierz);
            this.groupControl1.Controls.Add(this.calcVatZakupu);
            this.groupControl1.Controls.Add(this.calcWyplata);
            this.groupControl1.Controls.Add(this.calcRachunek);
            this.groupControl1.Controls.Add(this.calcKpir);
            this.groupControl1.Controls.Add(this.checkRachunek);
            this.groupControl1.Controls.Add(this.checkWyplata);
            this.groupControl1.Controls.Add(this.checkVatZakupu);
            this.groupControl1.Controls.Add(this.checkVatSprzedarzy);
            this.groupControl1.Controls.Add(this.checkDekret);
            this.groupControl1.Controls.Add(this.checkKpir);
            this.groupControl1.Controls.Add(this.spinRachunek);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.spinWyplata);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.spinVatZakupu);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.spinVatSprzedarzy);
            this.groupControl1.Controls.Add(this.spinDekret);
            this.groupControl1.Controls.Add(this.spinKpir);
            this.groupControl1.Location = new System.Drawing.Point(12, 153);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(507, 338);
            this.groupControl1.TabIndex = 808;
            this.groupControl1.Text = "Sposób rozliczenia stawki zmiennej";
            // 
            // spinLimRachUbPelne
            // 
            this.spinLimRachUbPelne.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimRachUbPelne.Enabled = false;
            this.spinLimRachUbPelne.Location = new System.Drawing.Point(342, 268);
            this.spinLimRachUbPelne.Name = "spinLimRachUbPelne";
            this.spinLimRachUbPelne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimRachUbPelne.Properties.Mask.EditMask = "d";
            this.spinLimRachUbPelne.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimRachUbPelne.Properties.ReadOnly = true;
            this.spinLimRachUbPelne.Size = new System.Drawing.Size(68, 20);
            this.spinLimRachUbPelne.TabIndex = 322;
            // 
            // calcRachUbPelne
            // 
            this.calcRachUbPelne.Enabled = false;
            this.calcRachUbPelne.Location = new System.Drawing.Point(241, 267);
            this.calcRachUbPelne.Name = "calcRachUbPelne";
            this.calcRachUbPelne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcRachUbPelne.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.calcRachUbPelne.Properties.Mask.EditMask = "c";
            this.calcRachUbPelne.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcRachUbPelne.Properties.MaxLength = 100;
            this.calcRachUbPelne.Properties.ReadOnly = true;
            this.calcRachUbPelne.Size = new System.Drawing.Size(88, 22);
            this.calcRachUbPelne.TabIndex = 321;
            // 
            // checkRachUbPelne
            // 
            this.checkRachUbPelne.Location = new System.Drawing.Point(7, 269);
            this.checkRachUbPelne.Name = "checkRachUbPelne";
            this.checkRachUbPelne.Properties.Caption = "Rachunek z pełnym ubezpieczeniem";
            this.checkRachUbPelne.Properties.ReadOnly = true;
            this.checkRachUbPelne.Size = new System.Drawing.Size(219, 19);
            this.checkRachUbPelne.TabIndex = 320;
            this.checkRachUbPelne.CheckedChanged += new System.EventHandler(this.checkRachUbPelne_CheckedChanged);
            // 
            // spinRachUbPelne
            // 
            this.spinRachUbPelne.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRachUbPelne.Location = new System.Drawing.Point(427, 269);
            this.spinRachUbPelne.Name = "spinRachUbPelne";
            this.spinRachUbPelne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRachUbPelne.Properties.Mask.EditMask = "d";
            this.spinRachUbPelne.Size = new System.Drawing.Size(68, 20);
            this.spinRachUbPelne.TabIndex = 323;
            // 
            // spinLimRachUbZdrow
            // 
            this.spinLimRachUbZdrow.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimRachUbZdrow.Enabled = false;
            this.spinLimRachUbZdrow.Location = new System.Drawing.Point(342, 243);
            this.spinLimRachUbZdrow.Name = "spinLimRachUbZdrow";
            this.spinLimRachUbZdrow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimRachUbZdrow.Properties.Mask.EditMask = "d";
            this.spinLimRachUbZdrow.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimRachUbZdrow.Properties.ReadOnly = true;
            this.spinLimRachUbZdrow.Size = new System.Drawing.Size(68, 20);
            this.spinLimRachUbZdrow.TabIndex = 312;
            // 
            // calcRachUbZdrow
            // 
            this.calcRachUbZdrow.Enabled = false;
            this.calcRachUbZdrow.Location = new System.Drawing.Point(241, 242);
            this.calcRachUbZdrow.Name = "calcRachUbZdrow";
            this.calcRachUbZdrow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcRachUbZdrow.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.calcRachUbZdrow.Properties.Mask.EditMask = "c";
            this.calcRachUbZdrow.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcRachUbZdrow.Properties.MaxLength = 100;
            this.calcRachUbZdrow.Properties.ReadOnly = true;
            this.calcRachUbZdrow.Size = new System.Drawing.Size(88, 22);
            this.calcRachUbZdrow.TabIndex = 311;
            // 
            // checkRachUbZdrow
            // 
            this.checkRachUbZdrow.Location = new System.Drawing.Point(7, 244);
            this.checkRachUbZdrow.Name = "checkRachUbZdrow";
            this.checkRachUbZdrow.Properties.Caption = "Rachunek z ubezpieczeniem zdrowotnym";
            this.checkRachUbZdrow.Properties.ReadOnly = true;
            this.checkRachUbZdrow.Size = new System.Drawing.Size(219, 19);
            this.checkRachUbZdrow.TabIndex = 310;
            this.checkRachUbZdrow.CheckedChanged += new System.EventHandler(this.checkRachUbZdrow_CheckedChanged);
            // 
            // spinRachUbZdrow
            // 
            this.spinRachUbZdrow.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRachUbZdrow.Location = new System.Drawing.Point(427, 244);
            this.spinRachUbZdrow.Name = "spinRachUbZdrow";
            this.spinRachUbZdrow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRachUbZdrow.Properties.Mask.EditMask = "d";
            this.spinRachUbZdrow.Size = new System.Drawing.Size(68, 20);
            this.spinRachUbZdrow.TabIndex = 313;
            // 
            // spinLimUmCp
            // 
            this.spinLimUmCp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimUmCp.Enabled = false;
            this.spinLimUmCp.Location = new System.Drawing.Point(342, 193);
            this.spinLimUmCp.Name = "spinLimUmCp";
            this.spinLimUmCp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimUmCp.Properties.Mask.EditMask = "d";
            this.spinLimUmCp.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimUmCp.Properties.ReadOnly = true;
            this.spinLimUmCp.Size = new System.Drawing.Size(68, 20);
            this.spinLimUmCp.TabIndex = 292;
            // 
            // calcUmCp
            // 
            this.calcUmCp.Enabled = false;
            this.calcUmCp.Location = new System.Drawing.Point(241, 192);
            this.calcUmCp.Name = "calcUmCp";
            this.calcUmCp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcUmCp.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.calcUmCp.Properties.Mask.EditMask = "c";
            this.calcUmCp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcUmCp.Properties.MaxLength = 100;
            this.calcUmCp.Properties.ReadOnly = true;
            this.calcUmCp.Size = new System.Drawing.Size(88, 22);
            this.calcUmCp.TabIndex = 291;
            // 
            // checkUmCp
            // 
            this.checkUmCp.Location = new System.Drawing.Point(7, 194);
            this.checkUmCp.Name = "checkUmCp";
            this.checkUmCp.Properties.Caption = "Umowa cywilnoprawna";
            this.checkUmCp.Properties.ReadOnly = true;
            this.checkUmCp.Size = new System.Drawing.Size(219, 19);
            this.checkUmCp.TabIndex = 290;
            this.checkUmCp.CheckedChanged += new System.EventHandler(this.checkUmCp_CheckedChanged);
            // 
            // spinUmCp
            // 
            this.spinUmCp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinUmCp.Location = new System.Drawing.Point(427, 194);
            this.spinUmCp.Name = "spinUmCp";
            this.spinUmCp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinUmCp.Properties.Mask.EditMask = "d";
            this.spinUmCp.Size = new System.Drawing.Size(68, 20);
            this.spinUmCp.TabIndex = 293;
            // 
            // spinLimUmPrace
            // 
            this.spinLimUmPrace.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLimUmPrace.Enabled = false;
            this.spinLimUmPrace.Location = new System.Drawing.Point(342, 143);
            this.spinLimUmPrace.Name = "spinLimUmPrace";
            this.spinLimUmPrace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLimUmPrace.Properties.Mask.EditMask = "d";
            this.spinLimUmPrace.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinLimUmPrace.Properties.ReadOnly = true;
            this.spinLimUmPrace.Size = new System.Drawing.Size(68, 20);
            this.spinLimUmPrace.TabIndex = 272;
            // 
            // calcUmPrace
            // 
            this.calcUmPrace.Enabled = false;
            this.calcUmPrace.Location = new System.Drawing.Point(241, 142);
            this.calcUmPrace.Name = "calcUmPrace";
            this.calcUmPrace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcUmPrace.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.calcUmPrace.Properties.Mask.EditMask = "c";
            this.calcUmPrace.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcUmPrace.Properties.MaxLength = 100;
            this.calcUmPrace.Properties.ReadOnly = true;
            this.calcUmPrace.Size = new System.Drawing.Size(88, 22);
            this.calcUmPrace.TabIndex = 271;
            // 
            // checkUmPrace
            // 
            this.checkUmPrace.Location = new System.Drawing.Point(7, 144);
            this.checkUmPrace.Name = "checkUmPrace";
            this.checkUmPrace.Properties.Caption = "Umowa o pracę";
            this.checkUmPrace.Properties.ReadOnly = true;
            this.checkUmPrace.Size = new System.Drawing.Size(219, 19);
            this.checkUmPrace.TabIndex = 270;
            this.checkUmPrace.CheckedChanged += new System.EventHandler(this.checkUmPrace_CheckedChanged);
            // 
            // spinUmPrace
            // 
            this.spinUmPrace.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinUmPrace.Location = new System.Drawing.Point(427, 144);
            this.spinUmPrace.Name = "spinUmPrace";
            this.spinUmPrace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinUmPrace.Properties.Mask.EditMask = "d";
            this.spinUmPrace.Size = new System.Drawing.Size(68, 20);
            this.spinUmPrace.TabIndex = 273;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(289, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 812;
            this.labelControl1.Text = "Rok:";
            // 
            // comboOkres
            // 
            this.comboOkres.Location = new System.Drawing.Point(137, 42);
            this.comboOkres.Name = "comboOkres";
            this.comboOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOkres.Properties.DropDownRows = 13;
            this.comboOkres.Size = new System.Drawing.Size(132, 20);
            this.comboOkres.TabIndex = 811;
            this.comboOkres.SelectedIndexChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // lblOkresOd
            // 
            this.lblOkresOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOkresOd.Location = new System.Drawing.Point(33, 45);
            this.lblOkresOd.Name = "lblOkresOd";
            this.lblOkresOd.Size = new System.Drawing.Size(98, 13);
            this.lblOkresOd.TabIndex = 809;
            this.lblOkresOd.Text = "Okres rozliczeniowy:";
            // 
            // spinRok
            // 
            this.spinRok.EditValue = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.spinRok.Location = new System.Drawing.Point(317, 42);
            this.spinRok.Name = "spinRok";
            this.spinRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRok.Properties.Mask.EditMask = "d";
            this.spinRok.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinRok.Properties.MaxLength = 4;
            this.spinRok.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinRok.Properties.MinValue = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.spinRok.Size = new System.Drawing.Size(70, 20);
            this.spinRok.TabIndex = 810;
            this.spinRok.EditValueChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // FrmAddEwidKsieg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(533, 538);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboOkres);
            this.Controls.Add(this.lblOkresOd);
            this.Controls.Add(this.spinRok);
            this.Controls.Add(this.checkEdit);
            this.Controls.Add(this.calcKwotaOslugi);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dateFaktury);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNrFaktury);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.comboPodmiot);
            this.Controls.Add(this.dateOd);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dateDo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpKeyword(this, "ewidencja_czynnosci_ksiegowych.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.Name = "FrmAddEwidKsieg";
            this.helpProvider1.SetShowHelp(this, false);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmAddEwidKsieg";
            this.Load += new System.EventHandler(this.FrmAddEwidKsieg_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddEwidKsieg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFaktury.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcKwotaOslugi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKpir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDekret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVatSprzedarzy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVatZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWyplata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRachunek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKpir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDekret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVatSprzedarzy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVatZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWyplata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRachunek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcKpir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRachunek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcWyplata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcVatZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcVatSprzedarzy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDekret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimKpir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimDekret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimVatSprzedarzy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimVatZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimWyplata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimRachunek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimRachUbPelne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRachUbPelne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRachUbPelne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRachUbPelne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimRachUbZdrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRachUbZdrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRachUbZdrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRachUbZdrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimUmCp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcUmCp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUmCp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUmCp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimUmPrace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcUmPrace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUmPrace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUmPrace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraEditors.LabelControl label18;
        private LookUpEditFind comboPodmiot;
        private DevExpress.XtraEditors.DateEdit dateDo;
        private DevExpress.XtraEditors.DateEdit dateOd;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        public DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.DateEdit dateFaktury;
        public DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.ButtonEdit txtNrFaktury;
        public DevExpress.XtraEditors.CalcEdit calcKwotaOslugi;
        public DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit checkEdit;
        public DevExpress.XtraEditors.SpinEdit spinKpir;
        public DevExpress.XtraEditors.SpinEdit spinDekret;
        public DevExpress.XtraEditors.SpinEdit spinVatSprzedarzy;
        public DevExpress.XtraEditors.LabelControl labelControl18;
        public DevExpress.XtraEditors.SpinEdit spinVatZakupu;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.SpinEdit spinWyplata;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.SpinEdit spinRachunek;
        public DevExpress.XtraEditors.CheckEdit checkKpir;
        public DevExpress.XtraEditors.CheckEdit checkDekret;
        public DevExpress.XtraEditors.CheckEdit checkVatSprzedarzy;
        public DevExpress.XtraEditors.CheckEdit checkVatZakupu;
        public DevExpress.XtraEditors.CheckEdit checkWyplata;
        public DevExpress.XtraEditors.CheckEdit checkRachunek;
        public DevExpress.XtraEditors.CalcEdit calcKpir;
        public DevExpress.XtraEditors.CalcEdit calcRachunek;
        public DevExpress.XtraEditors.CalcEdit calcWyplata;
        public DevExpress.XtraEditors.CalcEdit calcVatZakupu;
        private DevExpress.XtraEditors.SimpleButton btnPobierz;
        public DevExpress.XtraEditors.CalcEdit calcVatSprzedarzy;
        public DevExpress.XtraEditors.CalcEdit calcDekret;
        public DevExpress.XtraEditors.SpinEdit spinLimKpir;
        public DevExpress.XtraEditors.SpinEdit spinLimDekret;
        public DevExpress.XtraEditors.SpinEdit spinLimVatSprzedarzy;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnPobierzLimity;
        public DevExpress.XtraEditors.SpinEdit spinLimVatZakupu;
        public DevExpress.XtraEditors.SpinEdit spinLimWyplata;
        public DevExpress.XtraEditors.SpinEdit spinLimRachunek;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        public DevExpress.XtraEditors.SpinEdit spinLimUmPrace;
        public DevExpress.XtraEditors.CalcEdit calcUmPrace;
        public DevExpress.XtraEditors.CheckEdit checkUmPrace;
        public DevExpress.XtraEditors.SpinEdit spinUmPrace;
        public DevExpress.XtraEditors.SpinEdit spinLimUmCp;
        public DevExpress.XtraEditors.CalcEdit calcUmCp;
        public DevExpress.XtraEditors.CheckEdit checkUmCp;
        public DevExpress.XtraEditors.SpinEdit spinUmCp;
        public DevExpress.XtraEditors.SpinEdit spinLimRachUbPelne;
        public DevExpress.XtraEditors.CalcEdit calcRachUbPelne;
        public DevExpress.XtraEditors.CheckEdit checkRachUbPelne;
        public DevExpress.XtraEditors.SpinEdit spinRachUbPelne;
        public DevExpress.XtraEditors.SpinEdit spinLimRachUbZdrow;
        public DevExpress.XtraEditors.CalcEdit calcRachUbZdrow;
        public DevExpress.XtraEditors.CheckEdit checkRachUbZdrow;
        public DevExpress.XtraEditors.SpinEdit spinRachUbZdrow;
        private System.Windows.Forms.HelpProvider helpProvider1;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboOkres;
        public DevExpress.XtraEditors.LabelControl lblOkresOd;
        private DevExpress.XtraEditors.SpinEdit spinRok;
    }
}
