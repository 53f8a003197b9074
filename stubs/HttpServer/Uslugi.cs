// Stand-in for the vendor's HTTP servers, written from this program's calls: what each address
// answers. Everything is served from made-up data in the data folder:
//   wersja.txt                  the program version that the update server offers (x.y.z)
//   slowniki/<nr>/<yyyyMMdd>.xml reference data, dated: 1 tax offices (QPBRUrzedySkarbowe),
//                               2 payment deadlines (QPBRTerminyPlatnosci), 3 statutory interest
//                               (QPBROdsetkiKarne); DataTable XML with its schema, columns in the
//                               order of the table (SqlBulkCopy maps them by position)
//   komunikaty.txt              vendor notices, one a line: yyyy-MM-dd HH:mm:ss|subject|text
//   sms/<id>.txt                written here: every SMS that the gateway accepted
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace HttpStandIn
{
    class Uslugi
    {
        /// <summary>Seconds after which an accepted SMS counts as delivered.</summary>
        const int SekundyDoDoreczenia = 10;
        /// <summary>SMS status codes given by the gateway: queued, delivered.</summary>
        const string StatusWKolejce = "1", StatusDoreczona = "2";

        public readonly string Katalog;
        readonly object blokadaSms = new object();

        public Uslugi(string katalog)
        {
            Katalog = katalog;
        }

        public Odpowiedz Odpowiedz(Zapytanie z)
        {
            string sc = z.Sciezka.ToLowerInvariant();
            bool serwerAktualizacji = z.Host == "updates.example" || z.Host == "www.updates.example";
            if (serwerAktualizacji && sc == "/version.php") return Tekst(Wersja(z));
            if (serwerAktualizacji && sc == "/aktywacja.php") return Tekst(Aktywacja(z));
            if (z.Host == "downloads.example" && sc.StartsWith("/qpomocnik/") && sc.EndsWith(".xml"))
                return Slownik(Path.GetFileNameWithoutExtension(sc));
            if (z.Host == "messages.example" && sc == "/komunikatytest.php") return Tekst(Komunikaty(z));
            // The SMS gateway (SmsU: the operator's address, e.g. api.smsapi.pl), under any host.
            if (sc.EndsWith("/sms.do")) return Tekst(Sms(z));
            return new Odpowiedz(404, "text/plain", "Not found: " + z.Host + z.Sciezka);
        }

        static Odpowiedz Tekst(string tekst)
        {
            return new Odpowiedz(200, "text/plain", tekst);
        }

        #region Update server: version.php, reference data

        /// <summary>
        /// version.php: id=1&amp;nr=0&amp;data=yyyyMMdd gives the program version (V1/V2/V3) and the three
        /// reference entries; nr=1..3 one entry. data is the licence date: an entry offers the newest
        /// file dated on or before it (data, opis = MD5 of the file) and the newest file of all
        /// (dataAkt); nr=1..3 with no such file answers an error line instead. Without nr (old check): id=1 "Program: x.y.z;", id=301/302 the newest date of
        /// the tax offices / payment deadlines.
        /// </summary>
        string Wersja(Zapytanie z)
        {
            string nr = z.Pole("nr"), id = z.Pole("id");
            int dataLic;
            if (!int.TryParse(z.Pole("data"), out dataLic)) dataLic = int.MaxValue;
            string[] wersja = WersjaProgramu().Split('.');
            if (nr == null)
            {
                if (id == "301") return NajnowszaData(1) + ";";
                if (id == "302") return NajnowszaData(2) + ";";
                return "Program: " + string.Join(".", wersja) + ";";
            }
            var sb = new StringBuilder();
            if (nr == "0")
            {
                sb.Append("V1: " + wersja[0] + "; V2: " + wersja[1] + "; V3: " + wersja[2] + ";\n");
                for (int k = 1; k <= 3; k++) sb.Append(Wpis(k, dataLic));
            }
            else if ((nr == "1" || nr == "2" || nr == "3") && Pliki(int.Parse(nr)).Any(p => Data(p) <= dataLic))
                sb.Append(Wpis(int.Parse(nr), dataLic));
            else sb.Append("blad: brak slownika " + nr + " dla daty " + z.Pole("data") + ";\n");
            return sb.ToString();
        }

        string WersjaProgramu()
        {
            return File.ReadAllLines(Path.Combine(Katalog, "wersja.txt"))
                .Select(l => l.Trim()).First(l => l.Length > 0 && !l.StartsWith("#"));
        }

        /// <summary>The files of reference table nr, oldest first (named by their date yyyyMMdd).</summary>
        string[] Pliki(int nr)
        {
            string kat = Path.Combine(Katalog, "slowniki", nr.ToString());
            if (!Directory.Exists(kat)) return new string[0];
            return Directory.GetFiles(kat, "*.xml").Where(p => Data(p) > 0).OrderBy(Data).ToArray();
        }

        static int Data(string plik)
        {
            int d;
            string n = Path.GetFileNameWithoutExtension(plik);
            return n.Length == 8 && int.TryParse(n, out d) ? d : 0;
        }

        string NajnowszaData(int nr)
        {
            string[] p = Pliki(nr);
            return p.Length == 0 ? "00000000" : Data(p[p.Length - 1]).ToString();
        }

        string Wpis(int nr, int dataLic)
        {
            string plik = Pliki(nr).LastOrDefault(p => Data(p) <= dataLic);
            return "nr: " + nr + "; data: " + (plik == null ? "00000000" : Data(plik).ToString()) +
                "; dataAkt: " + NajnowszaData(nr) + "; opis: " + (plik == null ? "" : Md5(File.ReadAllBytes(plik))) + ";\n";
        }

        /// <summary>downloads.example/QPomocnik/&lt;md5&gt;.xml: the reference file with that MD5.</summary>
        Odpowiedz Slownik(string hash)
        {
            for (int nr = 1; nr <= 3; nr++)
                foreach (string p in Pliki(nr))
                {
                    byte[] b = File.ReadAllBytes(p);
                    if (Md5(b) == hash) return new Odpowiedz(200, "text/xml", b);
                }
            return new Odpowiedz(404, "text/plain", "No file " + hash + ".xml");
        }

        static string Md5(byte[] dane)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(dane).Select(b => b.ToString("x2")));
        }

        #endregion

        /// <summary>
        /// aktywacja.php (id=1&amp;control=&lt;md5&gt;): the licence server. It refuses every activation:
        /// the answer never holds a "kod: ..." line.
        /// </summary>
        string Aktywacja(Zapytanie z)
        {
            return "odmowa: aktywacja online niedostepna, numer licencji nie zostal potwierdzony;";
        }

        /// <summary>
        /// komunikatytest.php (id=1&amp;data=yyyy-MM-dd HH:mm:ss&amp;major&amp;minor&amp;build): the check time
        /// and every notice dated after data and not in the future.
        /// </summary>
        string Komunikaty(Zapytanie z)
        {
            const string format = "yyyy-MM-dd HH:mm:ss";
            DateTime od, teraz = DateTime.Now;
            if (!DateTime.TryParseExact(z.Pole("data") ?? "", format, CultureInfo.InvariantCulture, DateTimeStyles.None, out od))
                od = DateTime.MinValue;
            var sb = new StringBuilder("dataSprawdzania: " + teraz.ToString(format, CultureInfo.InvariantCulture) + ";#\n");
            foreach (string l in File.ReadAllLines(Path.Combine(Katalog, "komunikaty.txt"), Encoding.UTF8))
            {
                string[] cz = l.Split('|');
                DateTime data;
                if (l.StartsWith("#") || cz.Length < 3 ||
                    !DateTime.TryParseExact(cz[0].Trim(), format, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
                    continue;
                if (data > od && data <= teraz)
                    sb.Append("data: " + data.ToString(format, CultureInfo.InvariantCulture) + "; temat: " + cz[1].Replace("#", "").Trim() +
                        "; tresc: " + cz[2].Replace("#", "").Trim() + ";#\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// sms.do, the SMS gateway (SmsU): username, password (MD5), to, message[, from, encoding]
        /// gives OK:&lt;id&gt;:&lt;points&gt;; username, password, status=&lt;id&gt; gives OK:&lt;id&gt;:&lt;status code&gt;
        /// (1 queued, 2 delivered SekundyDoDoreczenia after sending). Errors: ERROR:101 bad login,
        /// ERROR:11 empty message, ERROR:13 bad number, ERROR:301 no such message.
        /// </summary>
        string Sms(Zapytanie z)
        {
            string login = z.Pole("username") ?? "", haslo = z.Pole("password") ?? "";
            if (login.Length == 0 || haslo.Length != 32 || !haslo.All(Uri.IsHexDigit)) return "ERROR:101";
            string kat = Path.Combine(Katalog, "sms");
            Directory.CreateDirectory(kat);
            string id = z.Pole("status");
            if (id != null)
            {
                long n;
                string plik = Path.Combine(kat, id + ".txt");
                if (!long.TryParse(id, out n) || !File.Exists(plik)) return "ERROR:301";
                string[] linie = File.ReadAllLines(plik, Encoding.UTF8);
                if (linie[1] != "login: " + login) return "ERROR:301";
                DateTime wyslano = DateTime.Parse(linie[0].Substring("wyslano: ".Length), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                return "OK:" + id + ":" + ((DateTime.UtcNow - wyslano).TotalSeconds < SekundyDoDoreczenia ? StatusWKolejce : StatusDoreczona);
            }
            string numer = z.Pole("to") ?? "", tresc = z.Pole("message") ?? "";
            if (tresc.Length == 0) return "ERROR:11";
            if (numer.Length < 9 || numer.Length > 12 || !numer.All(char.IsDigit)) return "ERROR:13";
            lock (blokadaSms)
            {
                long nowy = Directory.GetFiles(kat, "*.txt").Select(p => { long v; return long.TryParse(Path.GetFileNameWithoutExtension(p), out v) ? v : 0; })
                    .DefaultIfEmpty(0).Max() + 1;
                File.WriteAllText(Path.Combine(kat, nowy + ".txt"),
                    "wyslano: " + DateTime.UtcNow.ToString("o") + "\nlogin: " + login + "\ndo: " + numer + "\nod: " + z.Pole("from") +
                    "\nkodowanie: " + z.Pole("encoding") + "\n\n" + tresc + "\n", new UTF8Encoding(false));
                // Parts of a long message: 160/153 characters, 70/67 with Polish letters.
                bool unicode = tresc.Any(c => c > 127);
                int czesci = tresc.Length <= (unicode ? 70 : 160) ? 1 : (tresc.Length + (unicode ? 66 : 152)) / (unicode ? 67 : 153);
                return "OK:" + nowy + ":" + (czesci * 0.16m).ToString("0.00", CultureInfo.InvariantCulture);
            }
        }
    }
}
