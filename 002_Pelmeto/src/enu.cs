using System;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Wyliczenia biblioteki i ich opisy.
    /// </summary>
    public static class enu
    {
        /// <summary>
        /// Sposób druku. Sposoby od DrukujDoZipa w górę zapisują pliki do katalogu (wołający
        /// sprawdzają to przez "&gt;= DrukujDoZipa" i "(int) &gt;= 4").
        /// </summary>
        public enum SposobDruku
        {
            Drukarka = 1,
            DrukujDoZipa = 4
        }

        public static string Get(SposobDruku sposob)
        {
            switch (sposob)
            {
                case SposobDruku.Drukarka: return "Drukarka";
                case SposobDruku.DrukujDoZipa: return "Zapis do plików w archiwum zip";
                default: return sposob.ToString();
            }
        }
    }
}
