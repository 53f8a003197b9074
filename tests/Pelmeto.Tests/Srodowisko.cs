// Test helpers: the SQL Server stand-in on a free port of 127.0.0.1 with a new data folder, the
// program's settings file pointing at it and its database made by Baza.CreateDatabase(); and a
// user who answers the program's message boxes and fills its dialogs.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pelmeto.Tests
{
    public sealed class Serwer : IDisposable
    {
        public const string Haslo = "Pelmeto#1";
        public readonly string Katalog = Path.Combine(Path.GetTempPath(), "pelmeto-testy-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        readonly Process proces;

        public Serwer()
        {
            Directory.CreateDirectory(Katalog);
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            Port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            string exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Serwer).Assembly.Location), "..", "SqlServer", "SqlServerStandIn.exe"));
            // --seed: the outside databases (the clients' FK, the sales program, Płatnik) of stubs/SqlServer/seed.
            string seed = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Serwer).Assembly.Location), "..", "..", "stubs", "SqlServer", "seed"));
            proces = Process.Start(new ProcessStartInfo("sh", "-c 'exec mono \"" + exe + "\" " + Port + " \"" + Path.Combine(Katalog, "sql") + "\" " + Haslo +
                " --seed \"" + seed + "\" > \"" + Path.Combine(Katalog, "sql.log") + "\" 2>&1'") { UseShellExecute = false });
            for (int i = 0; i < 600; i++)
            {
                try { using (TcpClient c = new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Uzytkownik.Start();
            // The program's settings file, as FrmStart saves it, in the test's own folder.
            SaverConfigU.ReadStartArgs(new[] { Path.Combine(Katalog, "Pelmeto.config.xml") });
            UstawPolaczenie("Biuro", Haslo);
            Assert.True(Baza.CreateDatabase());
        }

        /// <summary>The main window as the program opens it on this database: on the first start it asks for the
        /// first user (the administrator), then he logs in; the settings and the licence holder's data are answered.</summary>
        public FrmMain OknoGlowne()
        {
            Uzytkownik.Gdy<FrmAddPersonel>(f =>
            {
                string[] pola = { "txtImie", "txtNazwisko", "txtHaslo", "txtHaslo2", "txtEmail", "txtPesel", "txtTelefon", "txtNrDomu", "txtNrLokalu", "txtKodPocztowy" };
                string[] dane = { "Jan", "Kowalski", "tajne1", "tajne1", "jan@biuro.example", "44051401359", "600123456", "1", "2", "00-001" };
                for (int i = 0; i < pola.Length; i++) Uzytkownik.Pole<TextEdit>(f, pola[i]).Text = dane[i];
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
            });
            Uzytkownik.Gdy<FrmLogowanie>(f => { Uzytkownik.Pole<TextEdit>(f, "txtHaslo").Text = "tajne1"; Uzytkownik.Przycisk(f, "btnOk").PerformClick(); });
            Uzytkownik.Gdy<FrmStart>(f => Uzytkownik.Przycisk(f, "btnCancel").PerformClick());
            Uzytkownik.Gdy<FrmOpcje>(f => Uzytkownik.Przycisk(f, "btnCancel").PerformClick());
            Uzytkownik.Gdy<FrmAddDaneLic>(f =>
            {
                f.txtNazwa.Text = "Biuro Rachunkowe Test"; f.txtUlica.Text = "Prosta"; f.txtNrDomu.Text = "1";
                f.txtKodPt.Text = "00-001"; f.txtMiejsc.Text = "Warszawa"; f.txtPoczta.Text = "Warszawa";
                f.txtNip.Text = "1234563218"; f.txtEmail1.Text = "biuro@biuro.example"; f.txtTelKom2.Text = "600123456";
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
            });
            return new FrmMain(new[] { Path.Combine(Katalog, "Pelmeto.config.xml") });
        }

        /// <summary>The settings file pointing at a database of the test's own, made by Baza.CreateDatabase()
        /// the first time, so that what the test replaces does not reach the other tests.</summary>
        public void WlasnaBaza(string baza)
        {
            UstawPolaczenie(baza, Haslo);
            if (!File.Exists(Path.Combine(Katalog, "sql", baza + ".mdf"))) Assert.True(Baza.CreateDatabase());
        }

        /// <summary>The staff member 1 logged in (as WiadomosciTest makes him, with his mail settings):
        /// logs and notices name the logged-in user.</summary>
        public static void Zaloguj()
        {
            glo.IdZalogowany = 1;
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPersonel WHERE PrId = 1") == 0)
                Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRPersonel (PrImie, PrNazwisko, PrMailEmail, PrMailName, PrMailUser, PrMailPass, PrMailSMTP, PrMailPort) VALUES ('Anna', 'Biurowa', 'biuro@example.pl', 'Biuro Anna', 'biuro', " + SzyfrHaslaU.ZaKoduj("tajne").s() + ", '127.0.0.1', 25)"));
        }

        public string NazwaSerwera { get { return "127.0.0.1," + Port; } }

        /// <summary>Writes the settings file as FrmStart does.</summary>
        public void UstawPolaczenie(string baza, string haslo)
        {
            Config config = new Config();
            config.msServer = NazwaSerwera;
            config.msDatabase = baza;
            config.msUser = "sa";
            config.msPassword = SzyfrHaslaU.ZaKoduj(haslo);
            SaverConfigU.SaveToFile(config);
        }

        public void Dispose()
        {
            try { proces.Kill(); } catch (InvalidOperationException) { }
        }
    }

    [CollectionDefinition("Baza")]
    public class BazaKolekcja : ICollectionFixture<Serwer> { }

    /// <summary>
    /// Plays the user: every message box that the program shows is recorded and answered (by the
    /// next queued answer, else Yes/OK), and a dialog of a given type is filled by a test's action.
    /// </summary>
    public static class Uzytkownik
    {
        public static Button Przycisk(Form f, string nazwa)
        {
            for (Type typ = f.GetType(); typ != null; typ = typ.BaseType)
            {
                FieldInfo p = typ.GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) return (Button)p.GetValue(f);
            }
            throw new MissingFieldException(f.GetType().Name, nazwa);
        }

        public static readonly List<string> Komunikaty = new List<string>();
        public static readonly Queue<DialogResult> Odpowiedzi = new Queue<DialogResult>();
        static readonly Dictionary<Type, Action<Form>> dialogi = new Dictionary<Type, Action<Form>>();
        static readonly HashSet<Form> obsluzone = new HashSet<Form>();
        static Thread watek;

        public static void Start()
        {
            if (watek != null) return;
            watek = new Thread(Obserwuj) { IsBackground = true };
            watek.Start();
        }

        public static void Gdy<T>(Action<T> akcja) where T : Form
        {
            lock (dialogi) dialogi[typeof(T)] = f => akcja((T)f);
        }

        public static void Wyczysc()
        {
            lock (dialogi) { dialogi.Clear(); Komunikaty.Clear(); Odpowiedzi.Clear(); }
            // A main window of an earlier test leaves its own timers (the licence, notice and
            // message timers made with new Timer()) running after Dispose: stop them all (Mono's
            // X11 driver keeps them per thread in XEventQueue.timer_list).
            Assembly winforms = typeof(Form).Assembly;
            System.Collections.Hashtable kolejki = (System.Collections.Hashtable)winforms.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("MessageQueues", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            FieldInfo lista = winforms.GetType("System.Windows.Forms.XEventQueue").GetField("timer_list", BindingFlags.Instance | BindingFlags.NonPublic);
            if (kolejki != null)
                foreach (object kolejka in kolejki.Values.Cast<object>().ToArray())
                    foreach (System.Windows.Forms.Timer t in ((System.Collections.ArrayList)lista.GetValue(kolejka)).ToArray())
                        t.Stop();
        }

        static void Obserwuj()
        {
            while (true)
            {
                Thread.Sleep(150);
                Form[] formy;
                try { formy = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (Exception) { continue; }
                foreach (Form f in formy)
                {
                    if (f == null || !f.IsHandleCreated || !f.Visible || obsluzone.Contains(f)) continue;
                    FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Action<Form> akcja = null;
                    lock (dialogi)
                    {
                        if (tekst != null)
                        {
                            Komunikaty.Add(f.Text + ": " + tekst.GetValue(f));
                            DialogResult odp = Odpowiedzi.Count > 0 ? Odpowiedzi.Dequeue() : DialogResult.Yes;
                            akcja = m => m.DialogResult = odp;
                        }
                        else dialogi.TryGetValue(f.GetType(), out akcja);
                    }
                    if (akcja == null) continue;
                    obsluzone.Add(f);
                    Action<Form> a = akcja;
                    Form forma = f;
                    f.BeginInvoke((Action)(() => a(forma)));
                }
            }
        }

        /// <summary>Mono's file dialog (OpenFileDialog) is answered with this file, as a user types it and presses Open.</summary>
        public static void GdyPlik(string plik)
        {
            Type okno = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            lock (dialogi) dialogi[okno] = f =>
            {
                object d = okno.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).Text = plik;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).PerformClick();
            };
        }

        /// <summary>A private field of a form (its controls), as the form's own code reaches it.</summary>
        public static T Pole<T>(object forma, string nazwa)
        {
            return (T)forma.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>Clicks a link editor (HyperLinkEdit) as the mouse does: on its link label.</summary>
        public static void Kliknij(Control link)
        {
            LinkLabel etykieta = link.Controls.OfType<LinkLabel>().First();
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(etykieta, new object[] { new LinkLabelLinkClickedEventArgs(null) });
        }

        /// <summary>Clicks a link editor of a form by its name (Dodaj, Edytuj, Usuń zaznaczone, the bulk operations).</summary>
        public static void Kliknij(object forma, string link)
        {
            Kliknij(Pole<HyperLinkEdit>(forma, link));
        }

        /// <summary>The grid row (handle) of the record with this Id.</summary>
        public static int Wiersz(DevExpress.XtraGrid.Views.Grid.GridView widok, int id)
        {
            System.Data.DataTable tab = (System.Data.DataTable)widok.GridControl.DataSource;
            return widok.GetRowHandle(tab.Rows.IndexOf(tab.Rows.Cast<System.Data.DataRow>().Single(r => (int)r["Id"] == id)));
        }
    }
    /// <summary>
    /// An outside server for one test on a free port of 127.0.0.1, stopped by Dispose: Debian's
    /// aiosmtpd keeping every mail it receives in a Maildir, or the HTTP stand-in (also the SMS
    /// gateway) on a copy of stubs/HttpServer/data.
    /// </summary>
    public sealed class Proces : IDisposable
    {
        public readonly int Port;
        public readonly string Katalog;
        readonly Process proces;

        Proces(string katalog, string polecenie)
        {
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            Port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            Katalog = katalog;
            proces = Process.Start(new ProcessStartInfo("sh", "-c 'exec " + string.Format(polecenie, Port, Katalog) + " > \"" + Katalog + ".log\" 2>&1'") { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (TcpClient c = new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public static Proces Smtp(string katalog)
        {
            return new Proces(Path.Combine(katalog, "smtp-" + Guid.NewGuid().ToString("N")),
                "/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:{0} -c aiosmtpd.handlers.Mailbox \"{1}\"");
        }

        public static Proces Http(string katalog)
        {
            string bin = Path.GetDirectoryName(typeof(Proces).Assembly.Location);
            string dane = Path.Combine(katalog, "http-" + Guid.NewGuid().ToString("N"));
            string wzor = Path.GetFullPath(Path.Combine(bin, "..", "..", "stubs", "HttpServer", "data"));
            foreach (string plik in Directory.GetFiles(wzor, "*", SearchOption.AllDirectories))
            {
                string cel = Path.Combine(dane, plik.Substring(wzor.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(cel));
                File.Copy(plik, cel);
            }
            return new Proces(dane, "mono \"" + Path.GetFullPath(Path.Combine(bin, "..", "HttpServer", "HttpStandIn.exe")) + "\" {0} \"{1}\"");
        }

        /// <summary>The mails the SMTP server received (waits a while for the expected count).</summary>
        public string[] Maile(int oczekiwane)
        {
            string nowe = Path.Combine(Katalog, "new");
            for (int i = 0; i < 50 && (!Directory.Exists(nowe) || Directory.GetFiles(nowe).Length < oczekiwane); i++) Thread.Sleep(100);
            return Directory.Exists(nowe) ? Directory.GetFiles(nowe).Select(p => Odkoduj(File.ReadAllText(p))).ToArray() : new string[0];
        }

        /// <summary>A mail as its text: the base64 and quoted-printable parts decoded (UTF-8).</summary>
        static string Odkoduj(string mail)
        {
            string[] linie = mail.Replace("\r", "").Split('\n');
            var wynik = new System.Text.StringBuilder();
            for (int i = 0; i < linie.Length; i++)
            {
                wynik.AppendLine(linie[i]);
                string kodowanie = linie[i].StartsWith("Content-Transfer-Encoding:", StringComparison.OrdinalIgnoreCase) ? linie[i].Substring(26).Trim().ToLowerInvariant() : "";
                if (kodowanie != "base64" && kodowanie != "quoted-printable") continue;
                while (i + 1 < linie.Length && linie[i + 1].Length > 0) i++;
                var czesc = new System.Text.StringBuilder();
                while (i + 1 < linie.Length && !linie[i + 1].StartsWith("--")) czesc.Append(kodowanie == "base64" ? linie[++i].Trim() : linie[++i] + "\n");
                string tekst = czesc.ToString();
                if (kodowanie == "base64") wynik.AppendLine(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(tekst)));
                else
                {
                    tekst = tekst.Replace("=\n", "");
                    var bajty = new List<byte>();
                    for (int k = 0; k < tekst.Length; k++)
                        if (tekst[k] == '=' && k + 2 < tekst.Length) { bajty.Add(Convert.ToByte(tekst.Substring(k + 1, 2), 16)); k += 2; }
                        else bajty.AddRange(System.Text.Encoding.UTF8.GetBytes(tekst[k].ToString()));
                    wynik.AppendLine(System.Text.Encoding.UTF8.GetString(bajty.ToArray()));
                }
            }
            return wynik.ToString();
        }

        public void Dispose()
        {
            try { proces.Kill(); } catch (InvalidOperationException) { }
        }
    }
}
