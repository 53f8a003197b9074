namespace Pelmeto
{
    partial class FrmAddWartosc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddWartosc));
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.lookPodmiot = new Pelmeto.LookUpEditFind();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.comboTyp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelWartosci = new System.Windows.Forms.Panel();
            this.comboTerminZUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.btnPobierzDane = new DevExpress.XtraEditors.SimpleButton();
            this.txtZus51d = new DevExpress.XtraEditors.CalcEdit();
            this.txtZus52d = new DevExpress.XtraEditors.CalcEdit();
            this.txtZus53d = new DevExpress.XtraEditors.CalcEdit();
            this.txtZus54d = new DevExpress.XtraEditors.CalcEdit();
            this.txtZus51 = new DevExpress.XtraEditors.CalcEdit();
            this.txtDoPrzen = new DevExpress.XtraEditors.CalcEdit();
            this.txtZus52 = new DevExpress.XtraEditors.CalcEdit();
            this.txtZus53 = new DevExpress.XtraEditors.CalcEdit();
            this.txtZus54 = new DevExpress.XtraEditors.CalcEdit();
            this.dateOkresDo = new DevExpress.XtraEditors.DateEdit();
            this.dateOkresOd = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.txtCit2z = new DevExpress.XtraEditors.CalcEdit();
            this.txtPit8arw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCit2w = new DevExpress.XtraEditors.CalcEdit();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.label26 = new DevExpress.XtraEditors.LabelControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.txtTypVat = new DevExpress.XtraEditors.TextEdit();
            this.txtTypPit = new DevExpress.XtraEditors.TextEdit();
            this.txtPitz = new DevExpress.XtraEditors.CalcEdit();
            this.txtPit4z = new DevExpress.XtraEditors.CalcEdit();
            this.txtVatz = new DevExpress.XtraEditors.CalcEdit();
            this.txtDoZwr = new DevExpress.XtraEditors.CalcEdit();
            this.txtPitw = new DevExpress.XtraEditors.CalcEdit();
            this.txtPit4w = new DevExpress.XtraEditors.CalcEdit();
            this.txtVatw = new DevExpress.XtraEditors.CalcEdit();
            this.txtDo25 = new DevExpress.XtraEditors.CalcEdit();
            this.txtDo60 = new DevExpress.XtraEditors.CalcEdit();
            this.txtDo180 = new DevExpress.XtraEditors.CalcEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.spinZusNrDekl = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboOkres = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinRok = new DevExpress.XtraEditors.SpinEdit();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.ErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.txtZusRd = new DevExpress.XtraEditors.CalcEdit();
            this.label31 = new DevExpress.XtraEditors.LabelControl();
            this.txtZusR = new DevExpress.XtraEditors.CalcEdit();
            this.label30 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lookPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).BeginInit();
            this.panelWartosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboTerminZUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus51d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus52d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus53d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus54d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoPrzen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus53.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus54.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCit2z.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPit8arw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCit2w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypPit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPitz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPit4z.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoZwr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPitw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPit4w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDo25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDo60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDo180.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinZusNrDekl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusRd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusR.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label18
            // 
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label18.Location = new System.Drawing.Point(105, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(157, 13);
            this.label18.TabIndex = 120;
            this.label18.Text = "Nazwa podmiotu/Nazwisko i imię:";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label4.Location = new System.Drawing.Point(179, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 128;
            this.label4.Text = "Typ podatku PIT:";
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label6.Location = new System.Drawing.Point(119, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 13);
            this.label6.TabIndex = 132;
            this.label6.Text = "Wartość podatku PIT zadana:";
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label7.Location = new System.Drawing.Point(156, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 134;
            this.label7.Text = "wyliczona:";
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label9.Location = new System.Drawing.Point(176, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 138;
            this.label9.Text = "Typ podatku VAT:";
            // 
            // label10
            // 
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label10.Location = new System.Drawing.Point(116, 282);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(146, 13);
            this.label10.TabIndex = 140;
            this.label10.Text = "Wartość podatku VAT zadana:";
            // 
            // label12
            // 
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label12.Location = new System.Drawing.Point(20, 449);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(242, 13);
            this.label12.TabIndex = 144;
            this.label12.Text = "Wartość składek ZUS (51 - społeczne) z deklaracji:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(517, 614);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 505;
            this.btnCancel.Text = "Anuluj";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(434, 614);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 504;
            this.btnOk.Text = "OK";
            // 
            // label13
            // 
            this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label13.Location = new System.Drawing.Point(17, 475);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(245, 13);
            this.label13.TabIndex = 207;
            this.label13.Text = "Wartość składek ZUS (52 - zdrowotne) z deklaracji:";
            // 
            // label14
            // 
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label14.Location = new System.Drawing.Point(26, 501);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(239, 13);
            this.label14.TabIndex = 209;
            this.label14.Text = "Wartość składek ZUS (53 - FP i FGŚP) z deklaracji:";
            // 
            // label15
            // 
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label15.Location = new System.Drawing.Point(50, 527);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(212, 13);
            this.label15.TabIndex = 211;
            this.label15.Text = "Wartość składek ZUS (54 - FEP) z deklaracji:";
            // 
            // lookPodmiot
            // 
            this.lookPodmiot.FindButton = null;
            this.lookPodmiot.Location = new System.Drawing.Point(3, 29);
            this.lookPodmiot.Name = "lookPodmiot";
            this.lookPodmiot.Properties.ActionButtonIndex = 1;
            this.lookPodmiot.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lookPodmiot.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookPodmiot.Properties.NullText = "(nie wybrano)";
            this.lookPodmiot.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.lookPodmiot.Properties.ShowFooter = false;
            this.lookPodmiot.Properties.ShowHeader = false;
            this.lookPodmiot.Size = new System.Drawing.Size(319, 22);
            this.lookPodmiot.TabIndex = 3;
            this.lookPodmiot.EditValueChanged += new System.EventHandler(this.comboPodmiot_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label16.Location = new System.Drawing.Point(243, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(22, 13);
            this.label16.TabIndex = 214;
            this.label16.Text = "Typ:";
            // 
            // comboTyp
            // 
            this.comboTyp.Location = new System.Drawing.Point(3, 2);
            this.comboTyp.Name = "comboTyp";
            this.comboTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTyp.Properties.Items.AddRange(new object[] {
            "Podmiot",
            "Wspólnik"});
            this.comboTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTyp.Size = new System.Drawing.Size(88, 20);
            this.comboTyp.TabIndex = 2;
            this.comboTyp.SelectedIndexChanged += new System.EventHandler(this.comboTyp_SelectedIndexChanged);
            // 
            // panelWartosci
            // 
            this.panelWartosci.Controls.Add(this.txtZusRd);
            this.panelWartosci.Controls.Add(this.label31);
            this.panelWartosci.Controls.Add(this.txtZusR);
            this.panelWartosci.Controls.Add(this.labelControl6);
            this.panelWartosci.Controls.Add(this.comboOkres);
            this.panelWartosci.Controls.Add(this.spinRok);
            this.panelWartosci.Controls.Add(this.spinZusNrDekl);
            this.panelWartosci.Controls.Add(this.labelControl4);
            this.panelWartosci.Controls.Add(this.labelControl3);
            this.panelWartosci.Controls.Add(this.txtCit2z);
            this.panelWartosci.Controls.Add(this.txtPit8arw);
            this.panelWartosci.Controls.Add(this.labelControl1);
            this.panelWartosci.Controls.Add(this.txtCit2w);
            this.panelWartosci.Controls.Add(this.label27);
            this.panelWartosci.Controls.Add(this.label26);
            this.panelWartosci.Controls.Add(this.label25);
            this.panelWartosci.Controls.Add(this.label19);
            this.panelWartosci.Controls.Add(this.label11);
            this.panelWartosci.Controls.Add(this.label24);
            this.panelWartosci.Controls.Add(this.label17);
            this.panelWartosci.Controls.Add(this.comboTerminZUS);
            this.panelWartosci.Controls.Add(this.label21);
            this.panelWartosci.Controls.Add(this.txtTypVat);
            this.panelWartosci.Controls.Add(this.label22);
            this.panelWartosci.Controls.Add(this.label8);
            this.panelWartosci.Controls.Add(this.btnPobierzDane);
            this.panelWartosci.Controls.Add(this.comboTyp);
            this.panelWartosci.Controls.Add(this.lookPodmiot);
            this.panelWartosci.Controls.Add(this.label7);
            this.panelWartosci.Controls.Add(this.txtTypPit);
            this.panelWartosci.Controls.Add(this.txtPitz);
            this.panelWartosci.Controls.Add(this.txtPit4z);
            this.panelWartosci.Controls.Add(this.txtVatz);
            this.panelWartosci.Controls.Add(this.txtDoZwr);
            this.panelWartosci.Controls.Add(this.txtPitw);
            this.panelWartosci.Controls.Add(this.txtPit4w);
            this.panelWartosci.Controls.Add(this.txtVatw);
            this.panelWartosci.Controls.Add(this.txtDo25);
            this.panelWartosci.Controls.Add(this.txtDo60);
            this.panelWartosci.Controls.Add(this.txtDo180);
            this.panelWartosci.Controls.Add(this.txtZus51d);
            this.panelWartosci.Controls.Add(this.txtZus52d);
            this.panelWartosci.Controls.Add(this.txtZus53d);
            this.panelWartosci.Controls.Add(this.txtZus54d);
            this.panelWartosci.Controls.Add(this.txtZusRd);
            this.panelWartosci.Controls.Add(this.txtZus51);
            this.panelWartosci.Controls.Add(this.txtDoPrzen);
            this.panelWartosci.Controls.Add(this.txtZus52);
            this.panelWartosci.Controls.Add(this.txtZus53);
            this.panelWartosci.Controls.Add(this.txtZus54);
            this.panelWartosci.Controls.Add(this.txtZusR);
            this.panelWartosci.Location = new System.Drawing.Point(268, 12);
            this.panelWartosci.Name = "panelWartosci";
            this.panelWartosci.Size = new System.Drawing.Size(333, 594);
            this.panelWartosci.TabIndex = 506;
            // 
            // comboTerminZUS
            // 
            this.comboTerminZUS.Location = new System.Drawing.Point(3, 565);
            this.comboTerminZUS.Name = "comboTerminZUS";
            this.comboTerminZUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("comboTerminZUS.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.comboTerminZUS.Properties.Items.AddRange(new object[] {
            "0 - nieokreślony",
            "1 - do 5 dnia następnego miesiąca",
            "2 - do 10 dnia następnego miesiąca",
            "3 - do 15 dnia następnego miesiąca",
            "4 - do 15 dnia następnego miesiąca",
            "5 - do 15 dnia następnego miesiąca"});
            this.comboTerminZUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTerminZUS.Size = new System.Drawing.Size(279, 20);
            this.comboTerminZUS.TabIndex = 200;
            // 
            // label21
            // 
            this.label21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label21.Location = new System.Drawing.Point(120, 348);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 13);
            this.label21.TabIndex = 512;
            this.label21.Text = "w tym do 180 dni:";
            // 
            // label22
            // 
            this.label22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label22.Location = new System.Drawing.Point(126, 322);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 13);
            this.label22.TabIndex = 511;
            this.label22.Text = "w tym do 60 dni:";
            // 
            // label8
            // 
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label8.Location = new System.Drawing.Point(126, 296);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 510;
            this.label8.Text = "w tym do 25 dni:";
            // 
            // btnPobierzDane
            // 
            this.btnPobierzDane.Location = new System.Drawing.Point(234, 53);
            this.btnPobierzDane.Name = "btnPobierzDane";
            this.btnPobierzDane.Size = new System.Drawing.Size(88, 23);
            this.btnPobierzDane.TabIndex = 10;
            this.btnPobierzDane.Text = "Pobierz dane";
            this.btnPobierzDane.Click += new System.EventHandler(this.btnPobierzDane_Click);
            // 
            // txtZus51d
            // 
            this.txtZus51d.Location = new System.Drawing.Point(212, 434);
            this.txtZus51d.Name = "txtZus51d";
            this.txtZus51d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtZus51d.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtZus51d.Properties.Mask.EditMask = "c";
            this.txtZus51d.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZus51d.Properties.MaxLength = 100;
            this.txtZus51d.Size = new System.Drawing.Size(110, 22);
            this.txtZus51d.TabIndex = 161;
            // 
            // txtZus52d
            // 
            this.txtZus52d.Location = new System.Drawing.Point(212, 460);
            this.txtZus52d.Name = "txtZus52d";
            this.txtZus52d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtZus52d.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.txtZus52d.Properties.Mask.EditMask = "c";
            this.txtZus52d.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZus52d.Properties.MaxLength = 100;
            this.txtZus52d.Size = new System.Drawing.Size(110, 22);
            this.txtZus52d.TabIndex = 167;
            // 
            // txtZus53d
            // 
            this.txtZus53d.Location = new System.Drawing.Point(212, 486);
            this.txtZus53d.Name = "txtZus53d";
            this.txtZus53d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtZus53d.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.txtZus53d.Properties.Mask.EditMask = "c";
            this.txtZus53d.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZus53d.Properties.MaxLength = 100;
            this.txtZus53d.Size = new System.Drawing.Size(110, 22);
            this.txtZus53d.TabIndex = 181;
            // 
            // txtZus54d
            // 
            this.txtZus54d.Location = new System.Drawing.Point(212, 512);
            this.txtZus54d.Name = "txtZus54d";
            this.txtZus54d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtZus54d.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.txtZus54d.Properties.Mask.EditMask = "c";
            this.txtZus54d.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZus54d.Properties.MaxLength = 100;
            this.txtZus54d.Size = new System.Drawing.Size(110, 22);
            this.txtZus54d.TabIndex = 191;
            // 
            // txtZus51
            // 
            this.txtZus51.Location = new System.Drawing.Point(3, 434);
            this.txtZus51.Name = "txtZus51";
            this.txtZus51.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtZus51.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.txtZus51.Properties.Mask.EditMask = "c";
            this.txtZus51.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZus51.Properties.MaxLength = 100;
            this.txtZus51.Size = new System.Drawing.Size(110, 22);
            this.txtZus51.TabIndex = 159;
            // 
            // txtDoPrzen
            // 
            this.txtDoPrzen.Location = new System.Drawing.Point(3, 373);
            this.txtDoPrzen.Name = "txtDoPrzen";
            this.txtDoPrzen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtDoPrzen.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.txtDoPrzen.Properties.Mask.EditMask = "c";
            this.txtDoPrzen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDoPrzen.Properties.MaxLength = 100;
            this.txtDoPrzen.Size = new System.Drawing.Size(110, 22);
            this.txtDoPrzen.TabIndex = 155;
            // 
            // txtZus52
            // 
            this.txtZus52.Location = new System.Drawing.Point(3, 460);
            this.txtZus52.Name = "txtZus52";
            this.txtZus52.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtZus52.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.txtZus52.Properties.Mask.EditMask = "c";
            this.txtZus52.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZus52.Properties.MaxLength = 100;
            this.txtZus52.Size = new System.Drawing.Size(110, 22);
            this.txtZus52.TabIndex = 163;
            // 
            // txtZus53
            // 
            this.txtZus53.Location = new System.Drawing.Point(3, 486);
            this.txtZus53.Name = "txtZus53";
            this.txtZus53.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtZus53.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.txtZus53.Properties.Mask.EditMask = "c";
            this.txtZus53.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZus53.Properties.MaxLength = 100;
            this.txtZus53.Size = new System.Drawing.Size(110, 22);
            this.txtZus53.TabIndex = 180;
            // 
            // txtZus54
            // 
            this.txtZus54.Location = new System.Drawing.Point(3, 512);
            this.txtZus54.Name = "txtZus54";
            this.txtZus54.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtZus54.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.txtZus54.Properties.Mask.EditMask = "c";
            this.txtZus54.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZus54.Properties.MaxLength = 100;
            this.txtZus54.Size = new System.Drawing.Size(110, 22);
            this.txtZus54.TabIndex = 190;
            // 
            // dateOkresDo
            // 
            this.dateOkresDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresDo.Location = new System.Drawing.Point(10, 40);
            this.dateOkresDo.Name = "dateOkresDo";
            this.dateOkresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresDo.Size = new System.Drawing.Size(88, 20);
            this.dateOkresDo.TabIndex = 6;
            this.dateOkresDo.Visible = false;
            this.dateOkresDo.EditValueChanged += new System.EventHandler(this.dateOkresDo_EditValueChanged);
            // 
            // dateOkresOd
            // 
            this.dateOkresOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresOd.Location = new System.Drawing.Point(10, 14);
            this.dateOkresOd.Name = "dateOkresOd";
            this.dateOkresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresOd.Size = new System.Drawing.Size(88, 20);
            this.dateOkresOd.TabIndex = 4;
            this.dateOkresOd.Visible = false;
            this.dateOkresOd.EditValueChanged += new System.EventHandler(this.dateOkresOd_EditValueChanged);
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label1.Location = new System.Drawing.Point(164, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 122;
            this.label1.Text = "Okres rozliczeniowy:";
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label5.Location = new System.Drawing.Point(58, 308);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(204, 13);
            this.label5.TabIndex = 509;
            this.label5.Text = "Wartość podatku VAT do zwrotu na konto:";
            // 
            // label20
            // 
            this.label20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label20.Location = new System.Drawing.Point(74, 389);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(188, 13);
            this.label20.TabIndex = 513;
            this.label20.Text = "Wartość podatku VAT do przeniesienia:";
            // 
            // label23
            // 
            this.label23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label23.Location = new System.Drawing.Point(158, 580);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(104, 13);
            this.label23.TabIndex = 224;
            this.label23.Text = "Termin płatności ZUS:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Location = new System.Drawing.Point(108, 222);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(154, 13);
            this.labelControl2.TabIndex = 514;
            this.labelControl2.Text = "Wartość podatku CIT-2 zadana:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Location = new System.Drawing.Point(25, 182);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(125, 13);
            this.labelControl4.TabIndex = 526;
            this.labelControl4.Text = "Wartość podatku PIT-8AR";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Location = new System.Drawing.Point(156, 182);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 525;
            this.labelControl3.Text = "wyliczona:";
            // 
            // label24
            // 
            this.label24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label24.Location = new System.Drawing.Point(156, 270);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 13);
            this.label24.TabIndex = 225;
            this.label24.Text = "wyliczona:";
            // 
            // label17
            // 
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label17.Location = new System.Drawing.Point(156, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 224;
            this.label17.Text = "wyliczona:";
            // 
            // txtCit2z
            // 
            this.txtCit2z.Location = new System.Drawing.Point(3, 206);
            this.txtCit2z.Name = "txtCit2z";
            this.txtCit2z.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtCit2z.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.txtCit2z.Properties.Mask.EditMask = "c";
            this.txtCit2z.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCit2z.Properties.MaxLength = 100;
            this.txtCit2z.Size = new System.Drawing.Size(110, 22);
            this.txtCit2z.TabIndex = 141;
            // 
            // txtPit8arw
            // 
            this.txtPit8arw.Location = new System.Drawing.Point(212, 178);
            this.txtPit8arw.Name = "txtPit8arw";
            this.txtPit8arw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtPit8arw.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.txtPit8arw.Properties.Mask.EditMask = "c";
            this.txtPit8arw.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPit8arw.Properties.MaxLength = 100;
            this.txtPit8arw.Size = new System.Drawing.Size(110, 22);
            this.txtPit8arw.TabIndex = 139;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(156, 210);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 522;
            this.labelControl1.Text = "wyliczona:";
            // 
            // txtCit2w
            // 
            this.txtCit2w.Location = new System.Drawing.Point(212, 206);
            this.txtCit2w.Name = "txtCit2w";
            this.txtCit2w.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtCit2w.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.txtCit2w.Properties.Mask.EditMask = "c";
            this.txtCit2w.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCit2w.Properties.MaxLength = 100;
            this.txtCit2w.Size = new System.Drawing.Size(110, 22);
            this.txtCit2w.TabIndex = 143;
            // 
            // label27
            // 
            this.label27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label27.Location = new System.Drawing.Point(151, 515);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 520;
            this.label27.Text = "do zapłaty:";
            // 
            // label26
            // 
            this.label26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label26.Location = new System.Drawing.Point(151, 489);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 13);
            this.label26.TabIndex = 519;
            this.label26.Text = "do zapłaty:";
            // 
            // label25
            // 
            this.label25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label25.Location = new System.Drawing.Point(151, 464);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 13);
            this.label25.TabIndex = 518;
            this.label25.Text = "do zapłaty:";
            // 
            // label19
            // 
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label19.Location = new System.Drawing.Point(39, 154);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(111, 13);
            this.label19.TabIndex = 507;
            this.label19.Text = "Wartość podatku PIT-4";
            // 
            // label11
            // 
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label11.Location = new System.Drawing.Point(151, 437);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 517;
            this.label11.Text = "do zapłaty:";
            // 
            // txtTypVat
            // 
            this.txtTypVat.Location = new System.Drawing.Point(3, 241);
            this.txtTypVat.Name = "txtTypVat";
            this.txtTypVat.Properties.MaxLength = 100;
            this.txtTypVat.Properties.ReadOnly = true;
            this.txtTypVat.Size = new System.Drawing.Size(88, 20);
            this.txtTypVat.TabIndex = 222;
            // 
            // txtTypPit
            // 
            this.txtTypPit.Location = new System.Drawing.Point(3, 88);
            this.txtTypPit.Name = "txtTypPit";
            this.txtTypPit.Properties.MaxLength = 100;
            this.txtTypPit.Properties.ReadOnly = true;
            this.txtTypPit.Size = new System.Drawing.Size(88, 20);
            this.txtTypPit.TabIndex = 221;
            // 
            // txtPitz
            // 
            this.txtPitz.Location = new System.Drawing.Point(3, 115);
            this.txtPitz.Name = "txtPitz";
            this.txtPitz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtPitz.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.txtPitz.Properties.Mask.EditMask = "c";
            this.txtPitz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPitz.Properties.MaxLength = 100;
            this.txtPitz.Size = new System.Drawing.Size(110, 22);
            this.txtPitz.TabIndex = 131;
            // 
            // txtPit4z
            // 
            this.txtPit4z.Location = new System.Drawing.Point(3, 150);
            this.txtPit4z.Name = "txtPit4z";
            this.txtPit4z.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtPit4z.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true)});
            this.txtPit4z.Properties.Mask.EditMask = "c";
            this.txtPit4z.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPit4z.Properties.MaxLength = 100;
            this.txtPit4z.Size = new System.Drawing.Size(110, 22);
            this.txtPit4z.TabIndex = 135;
            this.txtPit4z.Visible = false;
            // 
            // txtVatz
            // 
            this.txtVatz.Location = new System.Drawing.Point(3, 267);
            this.txtVatz.Name = "txtVatz";
            this.txtVatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtVatz.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", null, null, true)});
            this.txtVatz.Properties.Mask.EditMask = "c";
            this.txtVatz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVatz.Properties.MaxLength = 100;
            this.txtVatz.Size = new System.Drawing.Size(110, 22);
            this.txtVatz.TabIndex = 145;
            // 
            // txtDoZwr
            // 
            this.txtDoZwr.Location = new System.Drawing.Point(3, 293);
            this.txtDoZwr.Name = "txtDoZwr";
            this.txtDoZwr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtDoZwr.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true)});
            this.txtDoZwr.Properties.Mask.EditMask = "c";
            this.txtDoZwr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDoZwr.Properties.MaxLength = 100;
            this.txtDoZwr.Size = new System.Drawing.Size(110, 22);
            this.txtDoZwr.TabIndex = 149;
            // 
            // txtPitw
            // 
            this.txtPitw.Location = new System.Drawing.Point(212, 115);
            this.txtPitw.Name = "txtPitw";
            this.txtPitw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtPitw.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", null, null, true)});
            this.txtPitw.Properties.Mask.EditMask = "c";
            this.txtPitw.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPitw.Properties.MaxLength = 100;
            this.txtPitw.Size = new System.Drawing.Size(110, 22);
            this.txtPitw.TabIndex = 133;
            // 
            // txtPit4w
            // 
            this.txtPit4w.Location = new System.Drawing.Point(212, 150);
            this.txtPit4w.Name = "txtPit4w";
            this.txtPit4w.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtPit4w.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject20, "", null, null, true)});
            this.txtPit4w.Properties.Mask.EditMask = "c";
            this.txtPit4w.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPit4w.Properties.MaxLength = 100;
            this.txtPit4w.Size = new System.Drawing.Size(110, 22);
            this.txtPit4w.TabIndex = 137;
            // 
            // txtVatw
            // 
            this.txtVatw.Location = new System.Drawing.Point(212, 267);
            this.txtVatw.Name = "txtVatw";
            this.txtVatw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtVatw.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, "", null, null, true)});
            this.txtVatw.Properties.Mask.EditMask = "c";
            this.txtVatw.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVatw.Properties.MaxLength = 100;
            this.txtVatw.Size = new System.Drawing.Size(110, 22);
            this.txtVatw.TabIndex = 147;
            // 
            // txtDo25
            // 
            this.txtDo25.Location = new System.Drawing.Point(212, 293);
            this.txtDo25.Name = "txtDo25";
            this.txtDo25.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtDo25.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject22, "", null, null, true)});
            this.txtDo25.Properties.Mask.EditMask = "c";
            this.txtDo25.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDo25.Properties.MaxLength = 100;
            this.txtDo25.Size = new System.Drawing.Size(110, 22);
            this.txtDo25.TabIndex = 151;
            // 
            // txtDo60
            // 
            this.txtDo60.Location = new System.Drawing.Point(212, 319);
            this.txtDo60.Name = "txtDo60";
            this.txtDo60.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtDo60.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, "", null, null, true)});
            this.txtDo60.Properties.Mask.EditMask = "c";
            this.txtDo60.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDo60.Properties.MaxLength = 100;
            this.txtDo60.Size = new System.Drawing.Size(110, 22);
            this.txtDo60.TabIndex = 152;
            // 
            // txtDo180
            // 
            this.txtDo180.Location = new System.Drawing.Point(212, 347);
            this.txtDo180.Name = "txtDo180";
            this.txtDo180.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtDo180.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject24, "", null, null, true)});
            this.txtDo180.Properties.Mask.EditMask = "c";
            this.txtDo180.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDo180.Properties.MaxLength = 100;
            this.txtDo180.Size = new System.Drawing.Size(110, 22);
            this.txtDo180.TabIndex = 153;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Location = new System.Drawing.Point(10, 413);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Size = new System.Drawing.Size(584, 1);
            this.pictureEdit3.TabIndex = 517;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(10, 93);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(584, 1);
            this.pictureEdit1.TabIndex = 515;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Location = new System.Drawing.Point(10, 246);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Size = new System.Drawing.Size(584, 1);
            this.pictureEdit2.TabIndex = 516;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Location = new System.Drawing.Point(10, 155);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Size = new System.Drawing.Size(584, 1);
            this.pictureEdit4.TabIndex = 518;
            // 
            // spinZusNrDekl
            // 
            this.spinZusNrDekl.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinZusNrDekl.Location = new System.Drawing.Point(3, 408);
            this.spinZusNrDekl.Name = "spinZusNrDekl";
            this.spinZusNrDekl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinZusNrDekl.Properties.Mask.EditMask = "00";
            this.spinZusNrDekl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinZusNrDekl.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinZusNrDekl.Size = new System.Drawing.Size(88, 20);
            this.spinZusNrDekl.TabIndex = 157;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Location = new System.Drawing.Point(157, 423);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(105, 13);
            this.labelControl5.TabIndex = 519;
            this.labelControl5.Text = "Numer deklaracji ZUS:";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Location = new System.Drawing.Point(106, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 13);
            this.labelControl6.TabIndex = 724;
            this.labelControl6.Text = "Rok:";
            // 
            // comboOkres
            // 
            this.comboOkres.Location = new System.Drawing.Point(3, 56);
            this.comboOkres.Name = "comboOkres";
            this.comboOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOkres.Properties.DropDownRows = 13;
            this.comboOkres.Size = new System.Drawing.Size(88, 20);
            this.comboOkres.TabIndex = 723;
            this.comboOkres.SelectedIndexChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // spinRok
            // 
            this.spinRok.EditValue = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.spinRok.Location = new System.Drawing.Point(134, 56);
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
            this.spinRok.TabIndex = 722;
            this.spinRok.EditValueChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // label30
            // 
            this.label30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label30.Location = new System.Drawing.Point(55, 554);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(206, 13);
            this.label30.TabIndex = 520;
            this.label30.Text = "Wartość składek ZUS (RAZEM) z deklaracji:";
            // 
            // txtZusR
            // 
            this.txtZusR.Enabled = false;
            this.txtZusR.Location = new System.Drawing.Point(3, 539);
            this.txtZusR.Name = "txtZusR";
            this.txtZusR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcEdit1.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, "", null, null, true)});
            this.txtZusR.Properties.Mask.EditMask = "c";
            this.txtZusR.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZusR.Properties.MaxLength = 100;
            this.txtZusR.Size = new System.Drawing.Size(110, 22);
            this.txtZusR.TabIndex = 725;
            // 
            // label31
            // 
            this.label31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label31.Location = new System.Drawing.Point(151, 542);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 13);
            this.label31.TabIndex = 726;
            this.label31.Text = "do zapłaty:";
            // 
            // txtZusRd
            // 
            this.txtZusRd.Enabled = false;
            this.txtZusRd.Location = new System.Drawing.Point(212, 537);
            this.txtZusRd.Name = "txtZusRd";
            this.txtZusRd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcEdit1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject26, "", null, null, true)});
            this.txtZusRd.Properties.Mask.EditMask = "c";
            this.txtZusRd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZusRd.Properties.MaxLength = 100;
            this.txtZusRd.Size = new System.Drawing.Size(110, 22);
            this.txtZusRd.TabIndex = 727;
            // 
            // FrmAddWartosc
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(605, 644);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.panelWartosci);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateOkresDo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dateOkresOd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label18);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpKeyword(this, "podatki_i_skladki.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.Name = "FrmAddWartosc";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmAddWartosc";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddWartosc_FormClosing);
            this.Load += new System.EventHandler(this.FrmAddWartosc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).EndInit();
            this.panelWartosci.ResumeLayout(false);
            this.panelWartosci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboTerminZUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus51d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus52d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus53d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus54d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoPrzen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZus54.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCit2z.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPit8arw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCit2w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypPit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPitz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPit4z.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoZwr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPitw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPit4w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDo25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDo60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDo180.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinZusNrDekl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusRd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusR.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraEditors.LabelControl label18;
        public DevExpress.XtraEditors.LabelControl label4;
        public DevExpress.XtraEditors.LabelControl label6;
        public DevExpress.XtraEditors.LabelControl label7;
        public DevExpress.XtraEditors.LabelControl label9;
        public DevExpress.XtraEditors.LabelControl label10;
        public DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        public DevExpress.XtraEditors.LabelControl label13;
        public DevExpress.XtraEditors.LabelControl label14;
        public DevExpress.XtraEditors.LabelControl label15;
        private LookUpEditFind lookPodmiot;
        public DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.ComboBoxEdit comboTyp;
        private System.Windows.Forms.Panel panelWartosci;
        private DevExpress.XtraEditors.SimpleButton btnPobierzDane;
        public DevExpress.XtraEditors.LabelControl label19;

        private DevExpress.XtraEditors.DateEdit dateOkresDo;
        private DevExpress.XtraEditors.DateEdit dateOkresOd;
        public DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.LabelControl label5;
        public DevExpress.XtraEditors.LabelControl label8;
        public DevExpress.XtraEditors.LabelControl label20;
        public DevExpress.XtraEditors.LabelControl label21;
        public DevExpress.XtraEditors.LabelControl label22;
        public DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.ComboBoxEdit comboTerminZUS;
        public DevExpress.XtraEditors.LabelControl label24;

        public DevExpress.XtraEditors.LabelControl label17;

        public DevExpress.XtraEditors.LabelControl label27;
        public DevExpress.XtraEditors.LabelControl label26;
        public DevExpress.XtraEditors.LabelControl label25;
        public DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.TextEdit txtTypPit;
        private DevExpress.XtraEditors.CalcEdit txtPitz;
        private DevExpress.XtraEditors.CalcEdit txtPit4z;
        public DevExpress.XtraEditors.TextEdit txtTypVat;
        private DevExpress.XtraEditors.CalcEdit txtVatz;
        private DevExpress.XtraEditors.CalcEdit txtDoZwr;
        private DevExpress.XtraEditors.CalcEdit txtPitw;
        private DevExpress.XtraEditors.CalcEdit txtPit4w;
        private DevExpress.XtraEditors.CalcEdit txtVatw;
        private DevExpress.XtraEditors.CalcEdit txtDo25;
        private DevExpress.XtraEditors.CalcEdit txtDo60;
        private DevExpress.XtraEditors.CalcEdit txtDo180;
        private DevExpress.XtraEditors.CalcEdit txtZus51d;
        private DevExpress.XtraEditors.CalcEdit txtZus52d;
        private DevExpress.XtraEditors.CalcEdit txtZus53d;
        private DevExpress.XtraEditors.CalcEdit txtZus54d;
        private DevExpress.XtraEditors.CalcEdit txtZus51;
        private DevExpress.XtraEditors.CalcEdit txtDoPrzen;
        private DevExpress.XtraEditors.CalcEdit txtZus52;
        private DevExpress.XtraEditors.CalcEdit txtZus53;
        private DevExpress.XtraEditors.CalcEdit txtZus54;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit txtCit2w;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit txtCit2z;
        private DevExpress.XtraEditors.CalcEdit txtPit8arw;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.SpinEdit spinZusNrDekl;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.HelpProvider helpProvider1;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboOkres;
        private DevExpress.XtraEditors.SpinEdit spinRok;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider ErrorProvider;
        private DevExpress.XtraEditors.CalcEdit txtZusRd;
        public DevExpress.XtraEditors.LabelControl label31;
        private DevExpress.XtraEditors.CalcEdit txtZusR;
        public DevExpress.XtraEditors.LabelControl label30;
    }
}
