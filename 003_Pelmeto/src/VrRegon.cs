using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza numer REGON: 9 albo 14 cyfr z poprawną cyfrą kontrolną. Puste pole jest dozwolone.
    /// </summary>
    public class VrRegon : ValidationRule
    {
        public VrRegon(ErrorType errorType)
        {
            ErrorType = errorType;
            ErrorText = "Nieprawidłowy numer REGON";
        }

        public override bool Validate(Control control, object value)
        {
            string regon = (value ?? control.Text ?? "").ToString().Replace("-", "").Replace(" ", "");
            if (regon.Length == 0) return true;
            int[] wagi;
            if (Regex.IsMatch(regon, @"^\d{9}$")) wagi = new int[] { 8, 9, 2, 3, 4, 5, 6, 7 };
            else if (Regex.IsMatch(regon, @"^\d{14}$")) wagi = new int[] { 2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8 };
            else return false;
            int suma = 0;
            for (int i = 0; i < wagi.Length; i++) suma += wagi[i] * (regon[i] - '0');
            // A remainder of 10 gives the check digit 0.
            return suma % 11 % 10 == regon[wagi.Length] - '0';
        }
    }
}
