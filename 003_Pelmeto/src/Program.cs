/*
 * Starts the Windows Forms application. It turns off the Expect: 100-continue handshake for HTTP
 * requests made through ServicePointManager and applies the DevExpress Caramel skin globally. It
 * then builds the main form from the command-line arguments and runs the message loop only when
 * glo.ex is true, otherwise exiting.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;


namespace Pelmeto
{
    static class Program
    {
        public static FrmMain frmMain;

        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            System.Net.ServicePointManager.Expect100Continue = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Caramel";
            DevExpress.LookAndFeel.UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme = false;
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

            // The form is constructed before glo.ex is checked, so it is built even when the
            // message loop never starts.
            frmMain = new FrmMain(args);
            if (glo.ex) Application.Run(frmMain);
            else Application.Exit();
        }
    }
}
