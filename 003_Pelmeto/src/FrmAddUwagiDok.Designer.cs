using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto.Properties;

namespace Pelmeto
{
	partial class FrmAddUwagiDok : XtraForm
	{
		#region Pola komponentow
        private DevExpress.XtraGrid.Views.Grid.GridView viewUwagi;
        private LookUpEditFind comboPodmiot;
        private DevExpress.XtraEditors.DateEdit dateDataUworz;
        public DevExpress.XtraEditors.LabelControl lblDataDost;
        private DevExpress.XtraEditors.DateEdit dateOkresDo;
        private DevExpress.XtraEditors.DateEdit dateOkresOd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        public DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.ComboBoxEdit comboTyp;
        public DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.HyperLinkEdit llblDel;
        private DevExpress.XtraEditors.HyperLinkEdit llblEdit;
        private DevExpress.XtraEditors.HyperLinkEdit llblCopy;
        private DevExpress.XtraEditors.HyperLinkEdit llblAdd;
        private DevExpress.XtraEditors.HyperLinkEdit llblDrukuj;
        private DevExpress.XtraEditors.HyperLinkEdit llblZapisz;
        private Pelmeto.Utils.GridPodstawowy gridDevUwagi;
        private System.Windows.Forms.HelpProvider helpProvider1;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboOkres;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinRok;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        #endregion Pola komponentow
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddUwagiDok));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboPodmiot = new LookUpEditFind();
            this.dateDataUworz = new DevExpress.XtraEditors.DateEdit();
            this.lblDataDost = new DevExpress.XtraEditors.LabelControl();
            this.dateOkresDo = new DevExpress.XtraEditors.DateEdit();
            this.dateOkresOd = new DevExpress.XtraEditors.DateEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.comboTyp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.llblDel = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblEdit = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblCopy = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblAdd = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblDrukuj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblZapisz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.gridDevUwagi = new Pelmeto.Utils.GridPodstawowy();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboOkres = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinRok = new DevExpress.XtraEditors.SpinEdit();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDataUworz.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDataUworz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDrukuj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZapisz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevUwagi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            this.SuspendLayout();
            // 
            // comboPodmiot
            // 
            this.comboPodmiot.FindButton = null;
            this.comboPodmiot.Location = new System.Drawing.Point(181, 39);
            this.comboPodmiot.Name = "comboPodmiot";
            this.comboPodmiot.Properties.ActionButtonIndex = 1;
            this.comboPodmiot.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.comboPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("comboPodmiot.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPodmiot.Properties.DropDownRows = 13;
            this.comboPodmiot.Properties.NullText = "";
            this.comboPodmiot.Properties.PopupWidth = 300;
            this.comboPodmiot.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.comboPodmiot.Properties.ShowFooter = false;
            this.comboPodmiot.Properties.ShowHeader = false;
            this.comboPodmiot.Size = new System.Drawing.Size(326, 22);
            this.comboPodmiot.TabIndex = 712;
            // 
            // dateDataUworz
            // 
            this.dateDataUworz.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateDataUworz.Location = new System.Drawing.Point(379, 12);
            this.dateDataUworz.Name = "dateDataUworz";
            this.dateDataUworz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDataUworz.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDataUworz.Size = new System.Drawing.Size(88, 20);
            this.dateDataUworz.TabIndex = 718;
            // 
            // lblDataDost
            // 
            this.lblDataDost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDataDost.Location = new System.Drawing.Point(290, 15);
            this.lblDataDost.Name = "lblDataDost";
            this.lblDataDost.Size = new System.Drawing.Size(83, 13);
            this.lblDataDost.TabIndex = 719;
            this.lblDataDost.Text = "Data utworzenia:";
            // 
            // dateOkresDo
            // 
            this.dateOkresDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresDo.Location = new System.Drawing.Point(38, 34);
            this.dateOkresDo.Name = "dateOkresDo";
            this.dateOkresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresDo.Size = new System.Drawing.Size(88, 20);
            this.dateOkresDo.TabIndex = 715;
            this.dateOkresDo.Visible = false;
            // 
            // dateOkresOd
            // 
            this.dateOkresOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresOd.Location = new System.Drawing.Point(38, 8);
            this.dateOkresOd.Name = "dateOkresOd";
            this.dateOkresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresOd.Size = new System.Drawing.Size(88, 20);
            this.dateOkresOd.TabIndex = 714;
            this.dateOkresOd.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(535, 361);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 701;
            this.btnCancel.Text = "Anuluj";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(452, 361);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 700;
            this.btnOk.Text = "OK";
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(153, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(22, 13);
            this.label16.TabIndex = 723;
            this.label16.Text = "Typ:";
            // 
            // comboTyp
            // 
            this.comboTyp.Location = new System.Drawing.Point(181, 12);
            this.comboTyp.Name = "comboTyp";
            this.comboTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTyp.Properties.Items.AddRange(new object[] {
            "Podmiot",
            "Wspólnik"});
            this.comboTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTyp.Size = new System.Drawing.Size(88, 20);
            this.comboTyp.TabIndex = 710;
            this.comboTyp.SelectedIndexChanged += new System.EventHandler(this.comboTyp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(18, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(157, 13);
            this.label18.TabIndex = 724;
            this.label18.Text = "Nazwa podmiotu/Nazwisko i imię:";
            // 
            // llblDel
            // 
            this.llblDel.EditValue = "Usuń zaznaczone";
            this.llblDel.Location = new System.Drawing.Point(140, 90);
            this.llblDel.Name = "llblDel";
            this.llblDel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDel.Properties.Appearance.Options.UseBackColor = true;
            this.llblDel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDel.Size = new System.Drawing.Size(89, 18);
            this.llblDel.TabIndex = 728;
            this.llblDel.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDel_LinkClicked);
            // 
            // llblEdit
            // 
            this.llblEdit.EditValue = "Edytuj";
            this.llblEdit.Location = new System.Drawing.Point(53, 90);
            this.llblEdit.Name = "llblEdit";
            this.llblEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblEdit.Properties.Appearance.Options.UseBackColor = true;
            this.llblEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblEdit.Size = new System.Drawing.Size(38, 18);
            this.llblEdit.TabIndex = 727;
            this.llblEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblEdit_LinkClicked);
            // 
            // llblCopy
            // 
            this.llblCopy.EditValue = "Powiel";
            this.llblCopy.Location = new System.Drawing.Point(97, 90);
            this.llblCopy.Name = "llblCopy";
            this.llblCopy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblCopy.Properties.Appearance.Options.UseBackColor = true;
            this.llblCopy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblCopy.Size = new System.Drawing.Size(37, 18);
            this.llblCopy.TabIndex = 729;
            this.llblCopy.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblCopy_LinkClicked);
            // 
            // llblAdd
            // 
            this.llblAdd.EditValue = "Dodaj";
            this.llblAdd.Location = new System.Drawing.Point(12, 90);
            this.llblAdd.Name = "llblAdd";
            this.llblAdd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblAdd.Properties.Appearance.Options.UseBackColor = true;
            this.llblAdd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblAdd.Size = new System.Drawing.Size(35, 18);
            this.llblAdd.TabIndex = 726;
            this.llblAdd.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblAdd_LinkClicked);
            // 
            // llblDrukuj
            // 
            this.llblDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.llblDrukuj.EditValue = "Drukuj";
            this.llblDrukuj.Location = new System.Drawing.Point(567, 14);
            this.llblDrukuj.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.llblDrukuj.Name = "llblDrukuj";
            this.llblDrukuj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDrukuj.Properties.Appearance.Options.UseBackColor = true;
            this.llblDrukuj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDrukuj.Size = new System.Drawing.Size(38, 18);
            this.llblDrukuj.TabIndex = 734;
            this.llblDrukuj.Visible = false;
            this.llblDrukuj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDrukuj_LinkClicked);
            // 
            // llblZapisz
            // 
            this.llblZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.llblZapisz.EditValue = "Zapisz";
            this.llblZapisz.Location = new System.Drawing.Point(567, 35);
            this.llblZapisz.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.llblZapisz.Name = "llblZapisz";
            this.llblZapisz.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZapisz.Properties.Appearance.Options.UseBackColor = true;
            this.llblZapisz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZapisz.Size = new System.Drawing.Size(37, 18);
            this.llblZapisz.TabIndex = 735;
            this.llblZapisz.Visible = false;
            this.llblZapisz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZapisz_LinkClicked);
            // 
            // gridDevUwagi
            // 
            this.gridDevUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))); 
            this.gridDevUwagi.Location = new System.Drawing.Point(12, 114);
            this.gridDevUwagi.MeniWidok = false;
            this.gridDevUwagi.Name = "gridDevUwagi";
            this.gridDevUwagi.NumberDirectAsc = true;
            this.gridDevUwagi.Size = new System.Drawing.Size(598, 241);
            this.gridDevUwagi.TabIndex = 741;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(284, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 745;
            this.labelControl1.Text = "Rok:";
            // 
            // comboOkres
            // 
            this.comboOkres.Location = new System.Drawing.Point(181, 65);
            this.comboOkres.Name = "comboOkres";
            this.comboOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOkres.Properties.DropDownRows = 13;
            this.comboOkres.Size = new System.Drawing.Size(88, 20);
            this.comboOkres.TabIndex = 744;
            this.comboOkres.SelectedIndexChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(77, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 13);
            this.labelControl2.TabIndex = 742;
            this.labelControl2.Text = "Okres rozliczeniowy:";
            // 
            // spinRok
            // 
            this.spinRok.EditValue = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.spinRok.Location = new System.Drawing.Point(312, 65);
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
            this.spinRok.TabIndex = 746;
            this.spinRok.EditValueChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // FrmAddUwagiDok
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(622, 396);
            this.Controls.Add(this.spinRok);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboOkres);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridDevUwagi);
            this.Controls.Add(this.llblZapisz);
            this.Controls.Add(this.llblDrukuj);
            this.Controls.Add(this.llblDel);
            this.Controls.Add(this.llblEdit);
            this.Controls.Add(this.llblCopy);
            this.Controls.Add(this.llblAdd);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.comboTyp);
            this.Controls.Add(this.comboPodmiot);
            this.Controls.Add(this.dateDataUworz);
            this.Controls.Add(this.lblDataDost);
            this.Controls.Add(this.dateOkresDo);
            this.Controls.Add(this.dateOkresOd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.helpProvider1.SetHelpKeyword(this, "uwagi_do_dokumentow.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MinimumSize = new System.Drawing.Size(580, 340);
            this.Name = "FrmAddUwagiDok";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmAddUwagiDok";
            this.Load += new System.EventHandler(this.FrmAddUwagiDok_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddUwagiDok_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDataUworz.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDataUworz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDrukuj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZapisz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevUwagi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
