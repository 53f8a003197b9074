using System;
using DevExpress.Utils;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Dostęp do serwera MS SQL: główne połączenie programu, łączenie z bazami i wykonywanie poleceń.
    /// Błędy SQL są pokazywane przez MsgU.ErrorSql.
    /// </summary>
    public class MsSqlU
    {
        /// <summary>Tekst błędu Polacz dla nieistniejącej bazy (MsSql.Start go rozpoznaje)</summary>
        public const string cBrakBazy = "Nie znaleziono bazy danych o nazwie";

        public delegate void ConnectStateChangeDelegate(object sender, StateChangeEventArgs e);

        /// <summary>Zmiana stanu głównego połączenia</summary>
        public static event ConnectStateChangeDelegate ConnectStateChange;

        private static SqlConnection polaczenieGlowne = new SqlConnection();
        private static string ciagGlowny = string.Empty;

        /// <summary>Połączenie wątku roboczego (WlasnePolaczenie), gdy jest</summary>
        [ThreadStatic]
        private static SqlConnection polaczenieWatku;

        /// <summary>
        /// Główne połączenie programu; w wątku roboczym (WlasnePolaczenie) jego własne połączenie
        /// z tą samą bazą.
        /// </summary>
        public static SqlConnection Connect
        {
            get { return polaczenieWatku ?? polaczenieGlowne; }
        }

        /// <summary>
        /// Wykonuje pracę wątku roboczego na jego własnym połączeniu z bazą głównego połączenia:
        /// SqlConnection obsługuje jeden wątek naraz, a wątek okna (jego timery) korzysta w tym
        /// czasie z głównego.
        /// </summary>
        public static void WlasnePolaczenie(Action praca)
        {
            if (ciagGlowny.Length == 0) { praca(); return; }
            using (SqlConnection polaczenie = new SqlConnection(ciagGlowny))
            {
                polaczenie.Open();
                polaczenieWatku = polaczenie;
                try { praca(); }
                finally { polaczenieWatku = null; }
            }
        }

        /// <summary>Główne połączenie programu (to samo co Connect)</summary>
        public static SqlConnection Connection { get { return Connect; } }

        /// <summary>Stan głównego połączenia</summary>
        public static ConnectionState ConnectState { get { return Connect.State; } }

        #region laczenie
        /// <summary>
        /// Łączy z bazą; zwraca połączenie (zamknięte, gdy się nie udało, bez komunikatu).
        /// </summary>
        public static SqlConnection Polacz(string serwer, string baza, bool autentWindows, string uzytkownik, string haslo)
        {
            SqlConnection connect = new SqlConnection();
            Polacz(serwer, baza, autentWindows, uzytkownik, haslo, connect);
            return connect;
        }

        /// <summary>
        /// Łączy podane połączenie z bazą. Zwraca treść błędu lub pusty tekst w przypadku powodzenia.
        /// </summary>
        public static string Polacz(string serwer, string baza, bool autentWindows, string uzytkownik, string haslo, SqlConnection connect)
        {
            return Polacz(serwer, baza, autentWindows, uzytkownik, haslo, connect, false);
        }

        /// <summary>
        /// Łączy podane połączenie z bazą; glowne = połączenie główne programu (jego zmiany stanu
        /// zgłasza ConnectStateChange). Zwraca treść błędu lub pusty tekst.
        /// </summary>
        public static string Polacz(string serwer, string baza, bool autentWindows, string uzytkownik, string haslo, SqlConnection connect, bool glowne)
        {
            try
            {
                if (connect.State != ConnectionState.Closed) connect.Close();
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
                sb.DataSource = serwer ?? "";
                sb.InitialCatalog = baza ?? "";
                // Windows authentication is passed on as written; under Mono only SQL logins work.
                if (autentWindows) sb.IntegratedSecurity = true;
                else
                {
                    sb.UserID = uzytkownik ?? "";
                    sb.Password = haslo ?? "";
                }
                sb.ConnectTimeout = 15;
                connect.ConnectionString = sb.ConnectionString;
                if (glowne)
                {
                    connect.StateChange -= PolaczenieStateChange;
                    connect.StateChange += PolaczenieStateChange;
                }
                connect.Open();
                if (connect == polaczenieGlowne) ciagGlowny = sb.ConnectionString;
                return "";
            }
            catch (SqlException ex)
            {
                // The pool keeps a failed login for a while; the next try (e.g. after the database
                // was created) must connect anew.
                SqlConnection.ClearPool(connect);
                foreach (SqlError er in ex.Errors)
                    if (er.Number == 4060) return cBrakBazy + " '" + baza + "'";
                return ex.Message;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static void PolaczenieStateChange(object sender, StateChangeEventArgs e)
        {
            if (ConnectStateChange != null) ConnectStateChange(sender, e);
        }

        /// <summary>Nazwa serwera głównego połączenia</summary>
        public static string GetServerName()
        {
            return Connect.DataSource;
        }
        #endregion

        #region wykonywanie polecen
        /// <summary>Wykonuje polecenie na głównym połączeniu</summary>
        public static bool ExeCom(string command, params SqlParameter[] parametry)
        {
            return ExeCom(command, Connect, parametry);
        }

        /// <summary>Wykonuje polecenie; błąd pokazuje i zwraca false</summary>
        public static bool ExeCom(string command, SqlConnection connect, params SqlParameter[] parametry)
        {
            string msg = string.Empty;
            if (ExeCom(command, connect, ref msg, parametry)) return true;
            MsgU.ErrorSql(command, msg);
            return false;
        }

        /// <summary>Wykonuje polecenie na głównym połączeniu; treść błędu trafia do msg (bez komunikatu)</summary>
        public static bool ExeCom(string command, ref string msg)
        {
            return ExeCom(command, Connect, ref msg);
        }

        private static bool ExeCom(string command, SqlConnection connect, ref string msg, params SqlParameter[] parametry)
        {
            lock (connect)
            {
                try
                {
                    Otworz(connect);
                    using (SqlCommand comm = new SqlCommand(command, connect))
                    {
                        comm.Parameters.AddRange(parametry);
                        comm.ExecuteNonQuery();
                    }
                    msg = string.Empty;
                    return true;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                    return false;
                }
            }
        }

        /// <summary>Wykonuje polecenie zapisując je w dzienniku operacji jako dodanie rekordu</summary>
        public static bool ExeCom(string command, object tabela)
        {
            return ExeCom(command, tabela, eOperacje.Dodaj, "0", "0");
        }

        /// <summary>Wykonuje polecenie i zapisuje je w dzienniku operacji</summary>
        public static bool ExeCom(string command, object tabela, eOperacje operacja)
        {
            return ExeCom(command, tabela, operacja, "0", "0");
        }

        /// <summary>Wykonuje polecenie i zapisuje je w dzienniku operacji</summary>
        public static bool ExeCom(string command, object tabela, eOperacje operacja, object idWiersza1)
        {
            return ExeCom(command, tabela, operacja, idWiersza1, "0");
        }

        /// <summary>
        /// Wykonuje polecenie i zapisuje je w dzienniku operacji (MsSql.ExecuteLogged). Tabela to
        /// wartość, której nazwa (ToString) albo numer jest tabelą LabelCatalog.MenuItem; dla innej
        /// polecenie jest wykonywane bez wpisu do dziennika.
        /// </summary>
        public static bool ExeCom(string command, object tabela, eOperacje operacja, object idWiersza1, object idWiersza2)
        {
            LabelCatalog.MenuItem menu;
            string nazwa = Convert.ToString(tabela);
            if (tabela is LabelCatalog.MenuItem) menu = (LabelCatalog.MenuItem)tabela;
            else if (nazwa != null && Enum.IsDefined(typeof(LabelCatalog.MenuItem), nazwa))
                menu = (LabelCatalog.MenuItem)Enum.Parse(typeof(LabelCatalog.MenuItem), nazwa);
            else if (tabela is Enum && Enum.IsDefined(typeof(LabelCatalog.MenuItem), Convert.ToInt32(tabela)))
                menu = (LabelCatalog.MenuItem)Convert.ToInt32(tabela);
            else return ExeCom(command);
            return MsSql.ExecuteLogged(command, menu, operacja, idWiersza1, idWiersza2);
        }

        /// <summary>Wynik zapytania jako tabela (null przy błędzie)</summary>
        public static DataTable ExeComToDataTable(string command)
        {
            return ExeComToDataTable(command, Connect);
        }

        /// <summary>Wynik zapytania jako tabela (null przy błędzie)</summary>
        public static DataTable ExeComToDataTable(string command, SqlConnection connect)
        {
            DataTable table = new DataTable();
            return ExeComToDataTable(command, table, connect) ? table : null;
        }

        /// <summary>Wypełnia podaną tabelę wynikiem zapytania; zwraca powodzenie</summary>
        public static bool ExeComToDataTable(string command, DataTable table)
        {
            return ExeComToDataTable(command, table, Connect);
        }

        /// <summary>Wypełnia podaną tabelę wynikiem zapytania; zwraca powodzenie</summary>
        public static bool ExeComToDataTable(string command, DataTable table, SqlConnection connect)
        {
            lock (connect)
            {
                try
                {
                    table.Clear();
                    using (SqlDataAdapter da = new SqlDataAdapter(command, connect))
                        da.Fill(table);
                    return true;
                }
                catch (Exception ex)
                {
                    MsgU.ErrorSql(command, ex.Message);
                    return false;
                }
            }
        }

        /// <summary>Pierwszy wiersz wyniku (null, gdy brak wierszy lub błąd)</summary>
        public static DataRow ExeComToDataRow(string command)
        {
            return ExeComToDataRow(command, Connect);
        }

        /// <summary>Pierwszy wiersz wyniku (null, gdy brak wierszy lub błąd)</summary>
        public static DataRow ExeComToDataRow(string command, SqlConnection connect)
        {
            DataTable table = ExeComToDataTable(command, connect);
            return table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>Pierwsza wartość wyniku jako tekst; brak wiersza, NULL i błąd dają ""</summary>
        public static string ExeComToString(string command)
        {
            return ExeComToString(command, Connect);
        }

        /// <summary>Pierwsza wartość wyniku jako tekst; brak wiersza, NULL i błąd dają ""</summary>
        public static string ExeComToString(string command, SqlConnection connect)
        {
            object wynik = ExeComToScalar(command, connect);
            return wynik == null || wynik is DBNull ? "" : wynik.ToString();
        }

        /// <summary>Pierwsza wartość wyniku jako liczba; brak wartości i błąd dają 0</summary>
        public static int ExeComToInt(string command)
        {
            return ExeComToInt(command, Connect);
        }

        /// <summary>Pierwsza wartość wyniku jako liczba; brak wartości i błąd dają 0</summary>
        public static int ExeComToInt(string command, SqlConnection connect)
        {
            return ConvertUtils.ObjectToInt(ExeComToScalar(command, connect));
        }

        /// <summary>Pierwsza wartość wyniku jako kwota; brak wartości i błąd dają 0</summary>
        public static decimal ExeComToDecimal(string command)
        {
            return ExeComToDecimal(command, Connect);
        }

        /// <summary>Pierwsza wartość wyniku jako kwota; brak wartości i błąd dają 0</summary>
        public static decimal ExeComToDecimal(string command, SqlConnection connect)
        {
            return ConvertUtils.ObjectToDecimal(ExeComToScalar(command, connect));
        }

        /// <summary>Pierwsza wartość wyniku jako wartość logiczna; brak wartości i błąd dają false</summary>
        public static bool ExeComToBool(string command)
        {
            object wynik = ExeComToScalar(command, Connect);
            return wynik != null && !(wynik is DBNull) && ConvertUtils.StrToBool(wynik.ToString());
        }

        private static object ExeComToScalar(string command, SqlConnection connect)
        {
            lock (connect)
            {
                try
                {
                    Otworz(connect);
                    using (SqlCommand comm = new SqlCommand(command, connect))
                        return comm.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    MsgU.ErrorSql(command, ex.Message);
                    return null;
                }
            }
        }

        /// <summary>Otwiera zamknięte połączenie, które ma już ustawione parametry</summary>
        private static void Otworz(SqlConnection connect)
        {
            if (connect.State == ConnectionState.Closed && connect.ConnectionString.Length > 0) connect.Open();
        }
        #endregion

        #region grid
        /// <summary>Wynik zapytania na grid (główne połączenie)</summary>
        public static bool ExeComToGrid(string command, GridControl grid, bool colCheck)
        {
            return ExeComToGrid(command, grid, Connect, colCheck);
        }

        /// <summary>
        /// Wynik zapytania na grid: kolumny widoku tworzone od nowa z wyniku, kolumna Id ukryta,
        /// kolumny tylko do odczytu; colCheck dodaje kolumnę zaznaczania "colCheck".
        /// </summary>
        public static bool ExeComToGrid(string command, GridControl grid, SqlConnection connect, bool colCheck)
        {
            DataTable table = new DataTable();
            if (!ExeComToDataTable(command, table, connect)) return false;
            try
            {
                if (colCheck)
                {
                    DataColumn check = new DataColumn("colCheck", typeof(bool));
                    check.DefaultValue = false;
                    table.Columns.Add(check);
                }
                GridView gw = grid.MainView as GridView;
                grid.DataSource = null;
                gw.Columns.Clear();
                grid.DataSource = table;
                if (gw.Columns.Count == 0) gw.PopulateColumns();
                foreach (GridColumn c in gw.Columns) c.OptionsColumn.AllowEdit = false;
                GridColumn id = gw.Columns["Id"];
                if (id != null)
                {
                    id.Visible = false;
                    id.OptionsColumn.ShowInCustomizationForm = false;
                }
                if (colCheck) UstawColCheck(gw.Columns["colCheck"]);
                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Ustawia kolumnę zaznaczania grida jak Access.UstawColCheck (klasa Access tworzy połączenie
        /// OleDb już przy pierwszym użyciu, a Mono nie ma OleDb, więc nie można jej tu wywołać).
        /// </summary>
        public static void UstawColCheck(GridColumn colCheck)
        {
            if (colCheck == null) return;
            colCheck.OptionsColumn.FixedWidth = true;
            colCheck.Caption = "V";
            colCheck.VisibleIndex = 0;
            colCheck.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colCheck.OptionsColumn.AllowSort = DefaultBoolean.True;
            colCheck.OptionsColumn.AllowMove = false;
            colCheck.OptionsColumn.AllowShowHide = false;
            colCheck.OptionsColumn.AllowSize = false;
            colCheck.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colCheck.OptionsColumn.AllowIncrementalSearch = false;
            colCheck.OptionsFilter.AllowAutoFilter = false;
            colCheck.OptionsFilter.AllowFilter = false;
            colCheck.OptionsFilter.AllowFilterModeChanging = DefaultBoolean.True;
            colCheck.Width = 34;
            colCheck.OptionsColumn.AllowEdit = true;
        }
        #endregion

        #region bazy
        /// <summary>Czy w bazie jest tabela o podanej nazwie</summary>
        public static bool CzyIstniejeTabela(string tabela, string baza, SqlConnection connect)
        {
            lock (connect)
            {
                try
                {
                    Otworz(connect);
                    string com = "SELECT COUNT(*) FROM [" + (baza ?? "").Replace("]", "]]") + "].INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @tabela";
                    using (SqlCommand comm = new SqlCommand(com, connect))
                    {
                        comm.Parameters.Add("@tabela", SqlDbType.NVarChar, 128).Value = tabela;
                        return Convert.ToInt32(comm.ExecuteScalar()) > 0;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>Czy baza jest bazą programu (ma tabelę ustawień)</summary>
        public static bool IsDatabasePomocnik(string baza, SqlConnection connect)
        {
            return CzyIstniejeTabela(LabelCatalog.MenuItem.QPBRUstawienia.ToString(), baza, connect);
        }

        /// <summary>Czy baza jest bazą systemu InsERT GT (ma tabelę podmiotu)</summary>
        public static bool IsDatabaseInsertGt(string baza, SqlConnection connect)
        {
            return CzyIstniejeTabela("pd__Podmiot", baza, connect);
        }

        /// <summary>Czy baza jest bazą Płatnika ZUS (tabele PLATNIK i ZUSDRA)</summary>
        public static bool IsDatabasePlatnik(string baza, SqlConnection connect)
        {
            return CzyIstniejeTabela("PLATNIK", baza, connect) && CzyIstniejeTabela("ZUSDRA", baza, connect);
        }
        #endregion

        #region inne procesy
        /// <summary>
        /// Proces o podanej nazwie uruchomiony dla tej samej bazy (serwer i baza w jego argumentach),
        /// null gdy takiego nie ma.
        /// </summary>
        public static Process GetOtherProcessDb(string nazwaProcesu, Config config)
        {
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    string linia = LiniaPolecen(p);
                    if (p.ProcessName != nazwaProcesu && !linia.Contains(nazwaProcesu)) continue;
                    if (config == null || (linia.Contains(config.msServer) && linia.Contains(config.msDatabase)))
                        return p;
                }
                catch { }
            }
            return null;
        }

        private static string LiniaPolecen(Process p)
        {
            string plik = "/proc/" + p.Id + "/cmdline";
            return File.Exists(plik) ? File.ReadAllText(plik).Replace('\0', ' ') : p.ProcessName;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// Odpowiedź na WM_COPYDATA innego procesu: tekst "serwer;baza" w danych; 1 gdy ten program
        /// pracuje na tej bazie, 0 w przeciwnym razie.
        /// </summary>
        public static IntPtr TestWndProcMsg(IntPtr lParam)
        {
            try
            {
                COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(lParam, typeof(COPYDATASTRUCT));
                string tekst = Marshal.PtrToStringUni(cds.lpData, cds.cbData / 2).TrimEnd('\0');
                string moja = GetServerName() + ";" + Connect.Database;
                return string.Equals(tekst, moja, StringComparison.OrdinalIgnoreCase) ? new IntPtr(1) : IntPtr.Zero;
            }
            catch
            {
                return IntPtr.Zero;
            }
        }
        #endregion
    }
}
