namespace Pelmeto
{
    partial class FrmZbZaznaczZalaczDok
    {
        public DevExpress.XtraEditors.CheckEdit checkDpit4r;
        public DevExpress.XtraEditors.CheckEdit checkDpit4;
        public DevExpress.XtraEditors.CheckEdit checkDvat;
        public DevExpress.XtraEditors.CheckEdit checkDrmua;
        public DevExpress.XtraEditors.CheckEdit checkDzus;
        public DevExpress.XtraEditors.CheckEdit checkDlpk;
        public DevExpress.XtraEditors.CheckEdit checkDlp;
        public DevExpress.XtraEditors.CheckEdit checkDpit5;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        public DevExpress.XtraEditors.CheckEdit checkDcit2;
        public DevExpress.XtraEditors.CheckEdit checkDpit8ar;
        public DevExpress.XtraEditors.CheckEdit checkZaznaczWszysko;
        private DevExpress.XtraEditors.SimpleButton btnDoLewyAll;
        private DevExpress.XtraEditors.SimpleButton btnDoPrawyAll;
        private DevExpress.XtraEditors.ListBoxControl listLewy;
        private DevExpress.XtraEditors.SimpleButton btnDoLewy;
        private DevExpress.XtraEditors.SimpleButton btnDoPrawy;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.ListBoxControl listPrawy;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypPodmiotu;
        public DevExpress.XtraEditors.LabelControl label16;
    }
}
