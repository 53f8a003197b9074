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
            proces = Process.Start(new ProcessStartInfo("sh", "-c 'exec mono \"" + exe + "\" " + Port + " \"" + Path.Combine(Katalog, "sql") + "\" " + Haslo +
                " > \"" + Path.Combine(Katalog, "sql.log") + "\" 2>&1'") { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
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

        /// <summary>A private field of a form (its controls), as the form's own code reaches it.</summary>
        public static T Pole<T>(object forma, string nazwa)
        {
            return (T)forma.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(forma);
        }
    }
}
