/*
 * Wraps MessageBox.Show in dialogs with fixed captions and icons for errors, warnings, information
 * and Yes/No questions. The two error builders compose a text, show it through ErrorStandart and
 * also return it, so callers can log or reuse it. ErrorSql pairs the server's message with the
 * failing command, and ErrorSfera joins an exception with its inner causes.
 */
using System;
using System.Windows.Forms;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Standardowe okna komunikatów programu.
    /// </summary>
    public class MsgU
    {
        /// <summary>Komunikat błędu</summary>
        public static void ErrorStandart(string tekst)
        {
            MessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Ostrzeżenie</summary>
        public static void UwagaStandart(string tekst)
        {
            MessageBox.Show(tekst, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Informacja</summary>
        public static void InfoStandart(string tekst)
        {
            MessageBox.Show(tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Pytanie Tak/Nie</summary>
        public static DialogResult PytanieStandart(string tekst)
        {
            return MessageBox.Show(tekst, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>Pokazuje błąd wykonania polecenia SQL i zwraca jego treść</summary>
        public static string ErrorSql(string polecenie, string blad)
        {
            // Layout: a header line, the server's message, a blank line, then "Polecenie:" and the
            // full command text.
            string tekst = "Błąd podczas wykonywania polecenia SQL:" + Environment.NewLine + blad +
                Environment.NewLine + Environment.NewLine + "Polecenie:" + Environment.NewLine + polecenie;
            ErrorStandart(tekst);
            return tekst;
        }

        /// <summary>Treść błędu Sfery (z przyczynami); pokazuje ją, gdy pokaz</summary>
        public static string ErrorSfera(Exception ex, bool pokaz)
        {
            string tekst = ex.Message;
            // Walks the whole InnerException chain, one line per level; e.g. an outer exception
            // with one inner exception gives two lines, outer message first.
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                tekst += Environment.NewLine + inner.Message;
            // With pokaz false nothing is shown and the caller only gets the text.
            if (pokaz) ErrorStandart(tekst);
            return tekst;
        }

        /// <summary>Pokazuje treść błędu Sfery</summary>
        public static string ErrorSfera(Exception ex)
        {
            return ErrorSfera(ex, true);
        }
    }
}
