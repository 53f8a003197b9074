/*
 * Tests the separate archiver assembly, loaded under an extern alias so its Pelmeto namespace does
 * not collide with the main program's. A FrmStart script fills the connection fields and presses
 * OK when the archiver's main window starts. After the database is created, the test inserts two
 * clients, checks that a missing folder is rejected, and archives. It then adds a third client and
 * restores the backup over the same database, which must bring the count back to two.
 * XDG_CONFIG_HOME points into the server's directory for the run and is restored in finally,
 * together with disposing the window.
 */
extern alias archiwizator;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using A = archiwizator::Pelmeto;

namespace Pelmeto.Tests
{
    /// <summary>The archiver (001): first start with FrmStart, archiving a database and restoring it over itself.</summary>
    [Collection("Baza")]
    public class ArchiwizatorTest
    {
        readonly Serwer serwer;

        public ArchiwizatorTest(Serwer serwer)
        {
            this.serwer = serwer;
            Uzytkownik.Wyczysc();
        }

        /// <summary>
        /// Opens its own connection to Archiwum, runs the optional statement, and returns the
        /// client count. For example, two INSERTs on an empty table return 2.
        /// </summary>
        int Podmiotow(string polecenie = null)
        {
            // Pooling=false makes the connection really close at the end of the using block, so no
            // pooled session stays attached to Archiwum when it is later restored over.
            using (SqlConnection c = new SqlConnection("Data Source=" + serwer.NazwaSerwera + ";Initial Catalog=Archiwum;User ID=sa;Password=" + Serwer.Haslo + ";Pooling=false"))
            {
                c.Open();
                if (polecenie != null) new SqlCommand(polecenie, c).ExecuteNonQuery();
                return (int)new SqlCommand("SELECT COUNT(*) FROM QPBRPodmioty", c).ExecuteScalar();
            }
        }

        /// <summary>What a click on the form's button or link calls.</summary>
        static void Klik(Form forma, string metoda, EventArgs e = null)
        {
            // Event handlers take (sender, e), so the form itself is passed as sender, and
            // EventArgs.Empty is used when no event data is given.
            forma.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { forma, e ?? EventArgs.Empty });
        }

        [Fact]
        public void ArchiwumPrzywroconePodTaSamaNazweMaDwochKlientow()
        {
            string katalog = Path.Combine(serwer.Katalog, "archiwa");
            Directory.CreateDirectory(katalog);
            // The archiver's own settings file does not exist yet; the main program's lies in XDG_CONFIG_HOME.
            A.Utils.SaverConfigU.FileName = Path.Combine(serwer.Katalog, "PelmetoArchiwizator.config.xml");
            // The old value is kept so finally can restore it, even when it was null.
            string xdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(serwer.Katalog, "config"));
            // Registered before the archiver is created, because the archiver opens FrmStart while
            // it starts and waits for it.
            Uzytkownik.Gdy<A.FrmStart>(f =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtServerMs").Text = serwer.NazwaSerwera;
                Uzytkownik.Pole<TextEdit>(f, "txtUserMs").Text = "sa";
                Uzytkownik.Pole<TextEdit>(f, "txtPasswordMs").Text = Serwer.Haslo;
                Uzytkownik.Pole<TextEdit>(f, "txtDatabaseMs").Text = "Archiwum";
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            // Null until construction succeeds, so finally disposes only a window that exists.
            A.FrmMain archiwizator = null;
            try
            {
                // FrmStart asks, the missing database is created after the question (answered Yes).
                archiwizator = new A.FrmMain(false);
                archiwizator.Show();
                Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Utworzyć bazę 'Archiwum'?"));
                // Exactly 2 also shows that QPBRPodmioty was just created empty by the archiver.
                Assert.Equal(2, Podmiotow("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa) VALUES ('K1', 'Pierwszy'); INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa) VALUES ('K2', 'Drugi')"));

                Uzytkownik.Pole<LookUpEdit>(archiwizator, "lookBaza").EditValue = "Archiwum";
                TextEdit folder = Uzytkownik.Pole<TextEdit>(archiwizator, "txtKatArchiwizacji");
                // A subfolder that does not exist must be refused with the error shown on the
                // folder field and nothing archived.
                folder.Text = Path.Combine(katalog, "brak");
                Klik(archiwizator, "btnArchiwizuj_Click");
                Assert.Equal("Katalog nie istnieje", Uzytkownik.Pole<ErrorProvider>(archiwizator, "errorProv").GetError(folder));

                folder.Text = katalog;
                Uzytkownik.Pole<RadioGroup>(archiwizator, "radioArchiwizacja").SelectedIndex = 1;
                Klik(archiwizator, "btnArchiwizuj_Click");
                Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Archiwizacja wykonana pomyślnie"));
                // The third client exists only after the backup; the restore must drop it, which
                // proves the data came from the .bak file.
                Assert.Equal(3, Podmiotow("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa) VALUES ('K3', 'Trzeci')"));

                // The handler's signature needs OpenLinkEventArgs, so one with an empty string is
                // passed.
                Klik(archiwizator, "llblDoDearchiw_OpenLink", new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
                // The backup is expected under the database's name, Archiwum.bak, in the chosen
                // folder.
                Uzytkownik.Pole<TextEdit>(archiwizator, "txtPlikDearchiw").Text = Path.Combine(katalog, "Archiwum.bak");
                Uzytkownik.Pole<ComboBoxEdit>(archiwizator, "lookDearchBaza").Text = "Archiwum";
                Klik(archiwizator, "btnDearchiwizacja_Click");
                // Both messages must appear: the warning that Archiwum already exists and the
                // success message, so the restore goes ahead over the existing database.
                Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("już istnieje baza o nazwie 'Archiwum'"));
                Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Dearchiwazacja przeprowadzona pomyślnie"));
                // The count is back to 2, the state at the time of the backup.
                Assert.Equal(2, Podmiotow());
                // The restored database became the main program's database.
                Assert.Contains("<msDatabase>Archiwum</msDatabase>", File.ReadAllText(Path.Combine(serwer.Katalog, "config", "Pelmeto.pl", "QPomocnik - Biuro Rachunkowe", "Pelmeto.config.xml")));
            }
            finally
            {
                // Restored before disposing, so a failure in Dispose cannot leave the variable
                // pointing at the test's directory.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
                if (archiwizator != null) archiwizator.Dispose();
            }
        }
    }
}
