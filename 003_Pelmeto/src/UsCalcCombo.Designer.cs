namespace Pelmeto
{
    partial class UsCalcCombo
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsCalcCombo));
            this.Calc = new DevExpress.XtraEditors.CalcEdit();
            this.Combo = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Calc
            // 
            this.Calc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Calc.Location = new System.Drawing.Point(0, 0);
            this.Calc.Name = "Calc";
            this.Calc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Calc.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Calc.Properties.Mask.EditMask = "c";
            this.Calc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Calc.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Calc_Properties_ButtonClick);
            this.Calc.Size = new System.Drawing.Size(130, 22);
            this.Calc.TabIndex = 565;
            // 
            // Combo
            // 
            this.Combo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Combo.Location = new System.Drawing.Point(0, 0);
            this.Combo.Name = "Combo";
            this.Combo.Properties.Appearance.Options.UseTextOptions = true;
            this.Combo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Combo.Properties.AutoHeight = false;
            this.Combo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.Combo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo.Properties.DisplayFormat.FormatString = "c";
            this.Combo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Combo.Properties.DropDownRows = 2;
            this.Combo.Properties.EditFormat.FormatString = "c";
            this.Combo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Combo.Properties.NullText = "";
            this.Combo.Properties.PopupWidth = 115;
            this.Combo.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.Combo.Properties.ShowFooter = false;
            this.Combo.Properties.ShowHeader = false;
            this.Combo.Properties.ShowPopupShadow = false;
            this.Combo.Size = new System.Drawing.Size(130, 22);
            this.Combo.TabIndex = 566;
            this.Combo.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.Combo_CloseUp);
            // 
            // UsCalcCombo
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Calc);
            this.Controls.Add(this.Combo);
            this.Name = "UsCalcCombo";
            this.Size = new System.Drawing.Size(130, 22);
            ((System.ComponentModel.ISupportInitialize)(this.Calc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.CalcEdit Calc;
        public DevExpress.XtraEditors.LookUpEdit Combo;
    }
}
