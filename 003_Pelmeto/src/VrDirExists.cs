using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto
{
    /// <summary>
    /// Sprawdza, czy wpisany katalog istnieje. mozePuste: puste pole jest dozwolone.
    /// </summary>
    public class VrDirExists : ValidationRule
    {
        private bool mozePuste;

        public VrDirExists(bool mozePuste)
        {
            this.mozePuste = mozePuste;
            ErrorText = "Katalog nie istnieje";
        }

        public override bool Validate(Control control, object value)
        {
            string katalog = (value ?? control.Text ?? "").ToString().Trim();
            if (katalog.Length == 0)
            {
                ErrorText = "Nie podano katalogu";
                return mozePuste;
            }
            ErrorText = "Katalog nie istnieje";
            return Directory.Exists(katalog);
        }
    }
}
