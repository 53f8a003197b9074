using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Parametry połączenia z serwerem MS SQL zapisywane w pliku ustawień programu.
    /// </summary>
    public class Config
    {
        public string msServer = "";
        public string msDatabase = "";
        /// <summary>Autentykacja Windows (pod Mono działają tylko loginy SQL)</summary>
        public bool msAutenty = false;
        public string msUser = "";
        /// <summary>Hasło zakodowane SzyfrHaslaU.ZaKoduj</summary>
        public string msPassword = "";
    }

    /// <summary>SaverConfigU pod nazwą używaną przez archiwizator</summary>
    public class SaverConfig : SaverConfigU { }
}

namespace Pelmeto.Utils
{
    /// <summary>
    /// Odczyt i zapis pliku ustawień (XML w katalogu danych aplikacji użytkownika) oraz parametrów
    /// startowych programu (pozycje według eArgKeys).
    /// </summary>
    public class SaverConfigU
    {
        /// <summary>Nazwa (zestawu) programu głównego, którego ustawienia zapisuje archiwizator</summary>
        private const string cProgramGlowny = "Pelmeto";

        /// <summary>Aktualne ustawienia programu</summary>
        public static Config config = new Config();

        private static string fileName;
        private static Config configZArgumentow;

        private static string Katalog
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Pelmeto.pl"), "QPomocnik - Biuro Rachunkowe");
            }
        }

        private static string PlikProgramu(string program)
        {
            return Path.Combine(Katalog, program + ".config.xml");
        }

        /// <summary>Plik ustawień tego programu (parametr startowy xml zmienia go)</summary>
        public static string FileName
        {
            get { return fileName ?? PlikProgramu((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name); }
            set { fileName = value; }
        }

        /// <summary>Plik ustawień tego programu</summary>
        public static string NazwaPlikuConfig()
        {
            return FileName;
        }

        /// <summary>Plik ustawień programu głównego</summary>
        public static string NazwaPlikuConfigPomocnika()
        {
            return PlikProgramu(cProgramGlowny);
        }

        /// <summary>Wczytuje ustawienia: z parametrów startowych, gdy były podane, inaczej z pliku FileName</summary>
        public static void LoadFromFile(ref Config c)
        {
            if (c == null) c = new Config();
            if (configZArgumentow != null) Kopiuj(configZArgumentow, c);
            else if (File.Exists(FileName))
            {
                XElement x = XElement.Load(FileName);
                c.msServer = (string)x.Element("msServer") ?? "";
                c.msDatabase = (string)x.Element("msDatabase") ?? "";
                c.msAutenty = (bool?)x.Element("msAutenty") ?? false;
                c.msUser = (string)x.Element("msUser") ?? "";
                c.msPassword = (string)x.Element("msPassword") ?? "";
            }
            config = c;
        }

        /// <summary>Zapisuje ustawienia w pliku FileName</summary>
        public static void SaveToFile(Config c)
        {
            SaveToFile(c, FileName);
            config = c;
            configZArgumentow = null;
        }

        /// <summary>Zapisuje ustawienia w podanym pliku</summary>
        public static void SaveToFile(Config c, string plik)
        {
            string katalog = Path.GetDirectoryName(plik);
            if (katalog.Length > 0 && !Directory.Exists(katalog)) Directory.CreateDirectory(katalog);
            new XElement("Config",
                new XElement("msServer", c.msServer ?? ""),
                new XElement("msDatabase", c.msDatabase ?? ""),
                new XElement("msAutenty", c.msAutenty),
                new XElement("msUser", c.msUser ?? ""),
                new XElement("msPassword", c.msPassword ?? "")).Save(plik);
        }

        /// <summary>
        /// Parametry startowe, pozycje według eArgKeys: plik ustawień, a gdy są wszystkie, także
        /// serwer, autentykacja, użytkownik, hasło (zakodowane) i baza.
        /// </summary>
        public static void ReadStartArgs(string[] args)
        {
            if (args == null) return;
            if (args.Length > (int)eArgKeys.xml && args[(int)eArgKeys.xml].Trim('"').Length > 0)
                FileName = args[(int)eArgKeys.xml].Trim('"');
            if (args.Length > (int)eArgKeys.db)
            {
                Config c = new Config();
                c.msServer = args[(int)eArgKeys.server];
                c.msAutenty = ConvertUtils.StrToBool(args[(int)eArgKeys.autent]);
                c.msUser = args[(int)eArgKeys.user];
                c.msPassword = args[(int)eArgKeys.pass];
                c.msDatabase = args[(int)eArgKeys.db];
                configZArgumentow = c;
                config = c;
            }
        }

        /// <summary>Aktualne ustawienia jako parametry startowe (w kolejności eArgKeys)</summary>
        public static string ConfigToArgsString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (eArgKeys k in Enum.GetValues(typeof(eArgKeys)))
            {
                string w;
                switch (k)
                {
                    case eArgKeys.xml: w = FileName; break;
                    case eArgKeys.server: w = config.msServer; break;
                    case eArgKeys.autent: w = config.msAutenty.ToString(); break;
                    case eArgKeys.user: w = config.msUser; break;
                    case eArgKeys.pass: w = config.msPassword; break;
                    default: w = config.msDatabase; break;
                }
                if (sb.Length > 0) sb.Append(' ');
                sb.Append('"').Append((w ?? "").Replace("\"", "")).Append('"');
            }
            return sb.ToString();
        }

        private static void Kopiuj(Config z, Config c)
        {
            c.msServer = z.msServer;
            c.msDatabase = z.msDatabase;
            c.msAutenty = z.msAutenty;
            c.msUser = z.msUser;
            c.msPassword = z.msPassword;
        }
    }
}
