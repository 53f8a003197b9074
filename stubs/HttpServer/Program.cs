// Stand-in for the vendor's HTTP servers, written from this program's calls (HttpPytU.Wykonaj,
// XmlReader.Create of a URL, SmsU). Start:
//     mono bin/HttpServer/HttpStandIn.exe <port> <datafolder>
// It listens on 127.0.0.1:<port> as an HTTP proxy: the program keeps its host names and reaches it
// through Mono's `http_proxy=http://127.0.0.1:<port>` variable, so a request line carries the
// absolute address (GET http://updates.example/version.php HTTP/1.1). Plain requests with a Host
// header are taken too. One request per connection (Connection: close); no CONNECT (https).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace HttpStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: mono HttpStandIn.exe <port> <datafolder>");
                return 2;
            }
            int port = int.Parse(args[0]);
            var uslugi = new Uslugi(Path.GetFullPath(args[1]));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("HTTP stand-in listening on 127.0.0.1:" + port + ", data in " + uslugi.Katalog);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Obsluz(client, uslugi)) { IsBackground = true }.Start();
            }
        }

        /// <summary>Reads one request, lets Uslugi answer it and closes the connection.</summary>
        static void Obsluz(TcpClient client, Uslugi uslugi)
        {
            using (client)
            {
                NetworkStream s = client.GetStream();
                s.ReadTimeout = 30000;
                Odpowiedz odp;
                try
                {
                    Zapytanie z = Zapytanie.Czytaj(s);
                    if (z == null) return;
                    odp = z.Metoda == "CONNECT" ? new Odpowiedz(501, "text/plain", "CONNECT (https) is not supported by the stand-in")
                        : uslugi.Odpowiedz(z);
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + z.Metoda + " " + z.Host + z.Sciezka + " -> " + odp.Kod);
                }
                catch (Exception ex)
                {
                    odp = new Odpowiedz(400, "text/plain", ex.Message);
                }
                string naglowek = "HTTP/1.1 " + odp.Kod + " " + (odp.Kod == 200 ? "OK" : odp.Kod == 404 ? "Not Found" : "Error") + "\r\n" +
                    "Content-Type: " + odp.Typ + "\r\nContent-Length: " + odp.Tresc.Length + "\r\nConnection: close\r\n\r\n";
                byte[] h = Encoding.ASCII.GetBytes(naglowek);
                s.Write(h, 0, h.Length);
                s.Write(odp.Tresc, 0, odp.Tresc.Length);
                s.Flush();
            }
        }
    }

    /// <summary>One HTTP/1.1 request: method, host (without port), path, query and form fields.</summary>
    class Zapytanie
    {
        public string Metoda, Host, Sciezka;
        public Dictionary<string, string> Pola = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string Pole(string nazwa)
        {
            string w;
            return Pola.TryGetValue(nazwa, out w) ? w : null;
        }

        public static Zapytanie Czytaj(NetworkStream s)
        {
            // Header lines up to the empty line, byte by byte so that the body stays in the stream.
            var linie = new List<string>();
            var linia = new StringBuilder();
            while (true)
            {
                int b = s.ReadByte();
                if (b < 0) return null;
                if (b == '\n')
                {
                    string l = linia.ToString().TrimEnd('\r');
                    linia.Clear();
                    if (l.Length == 0) { if (linie.Count > 0) break; continue; }
                    linie.Add(l);
                }
                else linia.Append((char)b);
            }
            string[] cz = linie[0].Split(' ');
            if (cz.Length < 3) throw new Exception("Bad request line: " + linie[0]);
            var z = new Zapytanie { Metoda = cz[0].ToUpperInvariant() };
            var naglowki = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i < linie.Count; i++)
            {
                int p = linie[i].IndexOf(':');
                if (p > 0) naglowki[linie[i].Substring(0, p).Trim()] = linie[i].Substring(p + 1).Trim();
            }
            string cel = cz[1], host;
            if (cel.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                var u = new Uri(cel);
                host = u.Host;
                cel = u.PathAndQuery;
            }
            else
            {
                naglowki.TryGetValue("Host", out host);
                host = (host ?? "").Split(':')[0];
            }
            z.Host = host.ToLowerInvariant();
            int q = cel.IndexOf('?');
            z.Sciezka = q < 0 ? cel : cel.Substring(0, q);
            if (q >= 0) z.DodajPola(cel.Substring(q + 1));

            string dl;
            if (naglowki.TryGetValue("Content-Length", out dl) && int.Parse(dl) > 0)
            {
                string expect;
                if (naglowki.TryGetValue("Expect", out expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                {
                    byte[] c = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                    s.Write(c, 0, c.Length);
                }
                byte[] body = new byte[int.Parse(dl)];
                int n = 0;
                while (n < body.Length)
                {
                    int r = s.Read(body, n, body.Length - n);
                    if (r <= 0) throw new Exception("Body shorter than Content-Length");
                    n += r;
                }
                z.DodajPola(Encoding.UTF8.GetString(body));
            }
            return z;
        }

        /// <summary>Form fields name=value&amp;... The program sends some values unescaped (a date with a space).</summary>
        void DodajPola(string tekst)
        {
            foreach (string para in tekst.Split('&'))
            {
                if (para.Length == 0) continue;
                int p = para.IndexOf('=');
                string n = p < 0 ? para : para.Substring(0, p);
                string w = p < 0 ? "" : para.Substring(p + 1);
                Pola[Uri.UnescapeDataString(n.Replace('+', ' '))] = Uri.UnescapeDataString(w.Replace('+', ' '));
            }
        }
    }

    /// <summary>Status code, content type and body of an answer.</summary>
    class Odpowiedz
    {
        public int Kod;
        public string Typ;
        public byte[] Tresc;

        public Odpowiedz(int kod, string typ, byte[] tresc) { Kod = kod; Typ = typ; Tresc = tresc; }
        public Odpowiedz(int kod, string typ, string tekst) : this(kod, typ + "; charset=utf-8", Encoding.UTF8.GetBytes(tekst)) { }
    }
}
