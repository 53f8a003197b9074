namespace Pelmeto.Utils
{
    /// <summary>
    /// Stałe programu.
    /// </summary>
    public class ConstU
    {
        /// <summary>Opis zerowego wiersza list wyboru</summary>
        public const string NieWybrCombo = "(nie wybrano)";
        /// <summary>Format wyświetlania kwot</summary>
        public const string FormatMoneyDisplay = "#,##0.00";
    }
}
