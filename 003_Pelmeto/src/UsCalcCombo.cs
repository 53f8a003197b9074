/*
 * Provides a currency editor that stacks a calculator field over a lookup list of preset amounts,
 * both at the same position and size. The calculator's drop-down button closes its own popup and
 * opens the list instead. Choosing a row normally copies its Col value into the calculator, and
 * Value reads and writes only the calculator.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Pelmeto
{
    public partial class UsCalcCombo : DevExpress.XtraEditors.XtraUserControl
    {
        public decimal Value
        {
            get { return Calc.Value; }
            set { Calc.Value = value; }
        }

        public UsCalcCombo()
        {
            InitializeComponent();

            // Whatever data source is bound must supply Col as decimal values, because
            // Combo_CloseUp casts the selected value to decimal.
            Combo.Properties.DisplayMember = "Col";
            Combo.Properties.ValueMember = "Col";

            Combo.Properties.Columns.Add(new LookUpColumnInfo("Tekst", 0));
            Combo.Properties.Columns.Add(new LookUpColumnInfo("Col", 0));

            Combo.Properties.Columns["Col"].FormatString = "c";
            Combo.Properties.Columns["Col"].FormatType = DevExpress.Utils.FormatType.Custom;
            Combo.Properties.Columns["Col"].Alignment = DevExpress.Utils.HorzAlignment.Far;
        }

        private void Calc_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                Calc.CancelPopup();
                Combo.ShowPopup();
            }
        }

        private void Combo_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal)
                Calc.Value = (decimal)e.Value;
        }
    }
}
