/*
 * Turns the command line into one flag and starts the main form with it. "/?", an unknown argument
 * or more than one argument only write text to the console and end without a window.
 */
using System;
using System.Windows.Forms;

namespace Pelmeto
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmMain fm;
            // Defaults to true, so running with no arguments behaves the same as "/d".
            Boolean encwct=true;
            // With two or more arguments only the message is written, and Main then returns
            // without creating the form.
            if (args.Length > 1)
                Console.Write("Błędna liczba argumntów" + Environment.NewLine + "Użycie parametrów: /a - archiwizator, /d - dearchiwizator");
            else
            {
                if (args.Length == 1)
                {
                    // "/a" is the only argument that sets the flag to false.
                    if (args[0] == "/a")
                        encwct = false;
                    else if (args[0] == "/?")
                    {
                        Console.Write("Użycie parametrów: /a - archiwizator, /d - dearchiwizator");
                        return;
                    }
                    else if (args[0] != "/d")
                    {
                        Console.Write("Błędny argument"+Environment.NewLine+"Użycie parametrów: /a - archiwizator, /d - dearchiwizator");
                        return;
                    }

                }
                // The form gets the flag once, when it is constructed.
                fm = new FrmMain(encwct);
                Application.Run(fm);
            }
           
        }
    }
}
