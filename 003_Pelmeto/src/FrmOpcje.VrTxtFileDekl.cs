/*
 * Validates a file-name editor against a paired directory editor. Both must be filled or both left
 * empty, and a filled name must contain the Const.ZalaczSymbol marker and no forbidden path
 * characters outside the placeholders.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;
using QImportExport_BR;
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Pelmeto
{
    public partial class FrmOpcje : DevExpress.XtraEditors.XtraForm
    {
        public class VrTxtFileDekl : ValidationRule
        {
            DevExpress.XtraEditors.TextEdit txtKatalog = null;
            public VrTxtFileDekl(DevExpress.XtraEditors.ComboBoxEdit Katalog)
            {
                txtKatalog = Katalog;
            }

            public override bool Validate(Control control, object value)
            {
                string Plik = control.Text.Trim();
                string Katalog = txtKatalog.Text.Trim();
                // Cleared on each call so a message from an earlier failed check does not carry
                // over, since the result is derived from it.
                ErrorText = string.Empty;

                if (Plik.Equals(string.Empty) && !Katalog.Equals(string.Empty))
                {
                    ErrorText = "Brak nazwy pliku";
                }
                else if (!Plik.Equals(string.Empty) && Katalog.Equals(string.Empty))
                {
                    ErrorText = "Brak katalogu";
                }
                else if (!Plik.Equals(string.Empty) && !Katalog.Equals(string.Empty))
                {
                    // ZalaczSymbol is used as a regex pattern here. Both placeholders are removed
                    // before the character scan, so characters inside them are never checked.
                    if (Regex.Matches(Plik, Const.ZalaczSymbol).Count == 0) ErrorText = "Brak znacznika " + Const.ZalaczSymbol;
                    else if (Regex.Matches(Plik.Replace(Const.ZalaczSymbol, string.Empty).Replace(Const.ZalaczOkres, string.Empty), @"[\\:/*?<>""]").Count > 0) ErrorText = "Występują niedozwolone symbole \\ / : * ? < > \"";
                }

                // An empty ErrorText means valid, which includes the case where both fields are
                // empty.
                return ErrorText.Equals(string.Empty);
            }
        }
    }
}
