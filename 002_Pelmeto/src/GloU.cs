using System;
using System.Reflection;

namespace Pelmeto
{
    /// <summary>AppGlobals pod krótką nazwą</summary>
    public class glo : AppGlobals { }
}

namespace Pelmeto.Utils
{
    /// <summary>
    /// Podstawowe dane programu i komunikaty (podstawa AppGlobals).
    /// </summary>
    public class GloU
    {
        /// <summary>Czy okno główne może zostać uruchomione (kontrola licencji przy tworzeniu FrmMain zeruje je)</summary>
        public static bool ex = true;

        /// <summary>Nazwa i wersja programu, np. do paska tytułu</summary>
        public static string NazwaWersjaProg()
        {
            AssemblyName n = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
            return "QPomocnik - Biuro Rachunkowe " + n.Version.ToString(3);
        }

        public static void MsgErrorStandart(string tekst) { MsgU.ErrorStandart(tekst); }
        public static void MsgErrorStandart(Exception e) { MsgU.ErrorStandart(e.Message); }
        public static void MsgInfoStandart(string tekst) { MsgU.InfoStandart(tekst); }
        public static void MsgUwagaStandart(string tekst) { MsgU.UwagaStandart(tekst); }
    }
}
