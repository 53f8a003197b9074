/*
 * Holds application-wide state and helpers for a WinForms program backed by SQL Server. It covers
 * the logged-in user id and its permission table, licence text and licence date read from the
 * settings table, SQL and date helpers for reporting periods, and online update routines.
 * WczytajUprawnienia must run after IdZalogowany is set, because it fills TabUprawn from that
 * user's permission row. Most settings reads and writes target the row with UsId = 1. The three
 * Aktual* methods share one flow: confirm with the user, send PobierzDate or today's date,
 * download an XML table, replace the database table with it, and store the new data date in
 * settings.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using Pelmeto.Utils;
using Pelmeto;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;


namespace Pelmeto {
	/// <summary>
	/// Struktura, reprezentuje jeden podmiot (id) i jego typ
	/// </summary>
	public struct Podmiot {
		public eTypPodmiotu Typ;
		public int Id;

		/// <summary>
		/// Used when only an id is known; the type defaults to eTypPodmiotu.Podmiot.
		/// </summary>
		public Podmiot(int id) {
			Id = id;
			Typ = eTypPodmiotu.Podmiot;
		}

		public Podmiot(int id, eTypPodmiotu podmiot) {
			Typ = podmiot;
			Id = id;
		}
	}

	/// <summary>
	/// Zawiera podstawowe dane, używane przez aplikację
	/// </summary>
	public class AppGlobals : Pelmeto.Utils.GloU {

		/// <summary>
		/// Zwraca katalog, dla programu QPomocnik Biura Rachunkowego.
		/// </summary>
		public static string KatalogPomocnika {
			// Builds a fixed subfolder under the machine-wide CommonApplicationData folder, so
			// every Windows user on the machine resolves the same path.
			get {
				return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)+"\\Pelmeto.pl\\QPomocnik - Biuro Rachunkowe";
			}
		}

		/// <summary>
		/// Dane licencyjne z bazy danych, w postaci jednej zmiennej
		/// </summary>
		/// <returns>dane licencyjne w postaci zmiennej string</returns>
		public static string DaneLicencyjneDoklejka() {
			// Reads the settings row with UsId = 1 and passes it to the overload below, which does
			// all the formatting.
			string sql="SELECT * FROM "+LabelCatalog.MenuItem.QPBRUstawienia+" WHERE "+LabelCatalog.AppSettings.UsId+" = 1";
			DataRow rowUst=MsSqlU.ExeComToDataRow(sql);
			return DaneLicencyjneDoklejka(rowUst);
		}

		/// <summary>
		/// Dane licencyjne z bazy danych, w postaci jednej zmiennej
		/// </summary>
		/// <param name="rowUst">pobrany wiersz danych ustawień programu</param>
		/// <returns>dane licencyjne w postaci zmiennej string</returns>
		public static string DaneLicencyjneDoklejka(DataRow rowUst) {
			// Builds the address piece by piece. Each part gets its separator only when it is
			// non-empty, so missing data leaves no stray "/", "," or spaces.
			string nrL=rowUst[LabelCatalog.AppSettings.UsLicNrLokalu.ToString()].ToString();
			string nrD=rowUst[LabelCatalog.AppSettings.UsLicNrDomu.ToString()].ToString();
			// House and flat numbers combine as "12/3". If only one is present it stands alone; if
			// both are empty, nrD stays empty.
			if (nrD.Length>0) {
				if (nrL.Length>0) nrD=nrD+"/"+nrL;
			} else {
				if (nrL.Length>0) nrD=nrL;
			}

			string miejsc=rowUst[LabelCatalog.AppSettings.UsLicMiejsc.ToString()].ToString();
			string kod=rowUst[LabelCatalog.AppSettings.UsLicKodPt.ToString()].ToString();
			// Locality and postal code join with a space, or either one alone. The leading ", " is
			// added only when something remains.
			if (miejsc.Length>0) {
				if (kod.Length>0) miejsc=miejsc+" "+kod;
			} else {
				if (kod.Length>0) miejsc=kod;
			}
			if (miejsc.Length>0) miejsc=", "+miejsc;

			string ulica=rowUst[LabelCatalog.AppSettings.UsLicUlica.ToString()].ToString();
			// The house number is attached only when a street exists. With no street, the house
			// and flat numbers are dropped from the text entirely.
			if (ulica.Length>0) {
				if (nrD.Length>0) ulica=ulica+" "+nrD;
			}
			if (ulica.Length>0) ulica=", "+ulica;

			// The licence number is stored encoded. It is decoded with SzyfrHaslaU.OdKoduj and
			// must parse as an int, otherwise int.Parse throws.
			string nrL2= SzyfrHaslaU.OdKoduj(rowUst[LabelCatalog.AppSettings.UsLicNr.ToString()].ToString());
			// The number is shown in uppercase hex. Characters 4–6 equal to "000" mark a test
			// licence; for example, 0x1A2000 gives "1A2000", which becomes "1A2000 (testowa)".
			string nr=int.Parse(nrL2).ToString("X"); 
			if (nr.Substring(3,3)=="000") nr+=" (testowa)";
 
			string nip=rowUst[LabelCatalog.AppSettings.UsLicNip.ToString()].ToString();
			if (nip.Length>0) nip=", NIP: "+nip;
	
			string nazwa=rowUst[LabelCatalog.AppSettings.UsLicNazwa.ToString()].ToString();
			// Without a licensee name, the placeholder is used and address and NIP are omitted,
			// even if they are filled in.
			if (nazwa.Length==0) nazwa="brak danych";
			else {
				nazwa=nazwa+ulica+miejsc+nip;
			}

			// Uses the entry assembly's name and its version cut to three parts
			// (major.minor.build). The returned text has two lines.
			string dane="Wygenerowano z programu "+System.Reflection.Assembly.GetEntryAssembly().GetName().Name+" "+System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString(3)+" firmy Pelmeto.pl"+Environment.NewLine+
					 "Licencja nr "+nr+" dla: "+nazwa; 

			return dane;					
		}
				

		/// <summary>
		/// Zwraca poprawny numer Id zalogowanego użytkownika
		/// </summary>
		public static int IdZalogowany=0;

		/// <summary>
		/// Tablica uprawnień programu, dla danego użytkownika
		/// </summary>
		public static byte[] TabUprawn=new byte[Enum.GetValues(typeof(LabelCatalog.PersonelPermission)).Length];


		public static bool IsEnabled=true;

		/// <summary>
		/// Zwraca SQL, warunking na zawieszenie lub wstrzymanie podmiotu w danym okresie.
		/// </summary>
		/// <param name="idPodmiotu">id podmiotu</param>
		/// <param name="okresOd">początek podanego okresu</param>
		/// <param name="okresDo">koniec podanego okresu</param>
		/// <returns>String, zawierający sql</returns>
		public static string WarunekOkresowZawieszeniaPd(string idPodmiotu, DateTime okresOd, DateTime okresDo) {
			// The subquery counts suspension periods of the given entity that start on or before
			// okresOd and end on or after okresDo. The four comparisons reduce to that
			// containment. The condition is true only when no such period exists, so a suspension
			// covering only part of the range does not exclude the entity. idPodmiotu is inserted
			// into the SQL text as given.
			string where=" ("+
                      "SELECT "+
                      "COUNT ("+LabelCatalog.SuspensionPeriod.OzId+") FROM "+LabelCatalog.MenuItem.QPBRPdOkresyZawieszenia+" WHERE "+
                      LabelCatalog.SuspensionPeriod.OzDataOd+" <= "+ConvertUtils.d(okresOd)+" "+
                      "AND "+LabelCatalog.SuspensionPeriod.OzDataDo+" >= "+ConvertUtils.d(okresOd)+" "+
                      "AND "+LabelCatalog.SuspensionPeriod.OzDataOd+" <= "+ConvertUtils.d(okresDo)+" "+
                      "AND "+LabelCatalog.SuspensionPeriod.OzDataDo+" >= "+ConvertUtils.d(okresDo)+" "+
                      "AND "+LabelCatalog.SuspensionPeriod.OzIdPodmiotu+" = "+idPodmiotu+") = 0";
	
			return where;
		}
		
		/// <summary>
		/// Wczytuje uprawnienia, dla aktualnie zalogowanego użytkownika.
		/// </summary>
		public static void WczytajUprawnienia() {
			// Reads the permission row of the user in IdZalogowany. Call this only after login has
			// set that id.
			string sql="SELECT * FROM "+LabelCatalog.MenuItem.QPBRUprawnienia+" WHERE "+LabelCatalog.PersonelPermission.UpIdPersonel+" = "+IdZalogowany;
			DataTable dtable=MsSqlU.ExeComToDataTable(sql);
			if (dtable!=null) {
				// Each permission enum value except 0 is copied from the column of the same name
				// in the first returned row. The enum's numeric value, cast to byte, is the index
				// into TabUprawn.
				foreach (LabelCatalog.PersonelPermission ss in Enum.GetValues(typeof(LabelCatalog.PersonelPermission))) {
					if (ss!=0) TabUprawn[(int)(byte)ss]=(byte)(dtable.Rows[0][ss.ToString()]);
				}
			}
		}

		/// <summary>
		/// Informuje, że nie posiada się uprawnień
		/// </summary>
		public static void BrakUprawnienKomunikat() {
			MsgU.UwagaStandart("Brak uprawnień");
		}
 
		//daje podane dane podmiotu
		public static string DanePodmiotu(string id) {
			int idPd;
			// If id does not parse, idPd stays 0 and the query looks up entity id 0.
			int.TryParse(id, out idPd);
			string sql="SELECT "+
			LabelCatalog.Company.City+" AS 'Miejsc', "+
			LabelCatalog.Company.PdNazwa+" AS 'Nazwa', "+
			LabelCatalog.Company.PostalCode+" AS 'KodPt', "+
			LabelCatalog.Company.HouseNumber+" AS 'NrDomu', "+
			LabelCatalog.Company.PdNrLokalu+" AS 'NrLokalu', "+
			LabelCatalog.Company.PdUlica+" AS 'Ulica', "+
			LabelCatalog.Company.Nip+" AS 'NIP' FROM "+LabelCatalog.MenuItem.QPBRPodmioty+" WHERE "+LabelCatalog.Company.PdId+" = "+idPd;
			DataRow row=MsSqlU.ExeComToDataRow(sql);
			// The flat number is appended as "/n" only when non-empty. The result reads like
			// "street house/flat, code city".
			string adres=row["Ulica"]+" "+row["NrDomu"]+(row["NrLokalu"].ToString().Length>0?"/"+row["NrLokalu"]:"")+", "+row["KodPt"]+" "+row["Miejsc"]??"";
			return row["Nazwa"].ToString()+", adres: "+adres+", NIP: "+row["Nip"].ToString();
		}

		public static void PoprawDate(DateEdit dateOd, DateEdit dateDo, eOkresRozl okresRozl) {
			try {
				// The start date is first moved to day 1 of its month.
				if (dateOd.DateTime.Day!=1) dateOd.DateTime=new DateTime(dateOd.DateTime.Year,dateOd.DateTime.Month,01);
				if (okresRozl==eOkresRozl.Miesieczny) {
					// For a monthly period, the end becomes the last day of that same month, using
					// DaysInMonth so February and leap years come out right.
					dateDo.DateTime=new DateTime(dateOd.DateTime.Year,dateOd.DateTime.Month,DateTime.DaysInMonth(dateOd.DateTime.Year,dateOd.DateTime.Month));
				}
				else {
					// For any other period, the start snaps to the first month of its quarter. For
					// month 5, (5-1)/3*3+1 = 4, giving 1 April; two months later is June, so the
					// end is 30 June.
					dateOd.DateTime=new DateTime(dateOd.DateTime.Year,(dateOd.DateTime.Month-1)/3*3+1,01);
					DateTime dat=new DateTime(dateOd.DateTime.Year,dateOd.DateTime.Month,01).AddMonths(2);
					dateDo.DateTime=new DateTime(dat.Year,dat.Month,DateTime.DaysInMonth(dat.Year,dat.Month));
				}
			}
			catch (Exception ex) {
				// Any exception from assigning the dates is shown as an error message instead of
				// being thrown to the caller.
				MsgU.ErrorStandart(ex.Message);
			}
		}
		
		/// <summary>
		/// Zwraca datę w postaci int yyyymmdd, gdy jest 0000 zwraca out same 0
		/// </summary>
		public static int PobierzDate() {
			string sql="SELECT * FROM QPBRUstawienia";
			DataRow rowUst=MsSqlU.ExeComToDataRow(sql);
			int date=0;
			// The licence date is read only when the decoded licence number is positive; otherwise
			// the method returns 0.
			if (int.Parse(SzyfrHaslaU.OdKoduj(rowUst["UsLicNr"].ToString()))>0) {
				string klucz=rowUst["UsLicKlucz"].ToString();
				// The key is used only when its length equals MatmaU.Potega2(5). Only the 10
				// characters starting at index 14 are decoded. After conversion with
				// MatmaU.ConvertFrom4To8 they must pass MatmaU.TestSum, or the result stays 0.
				if (klucz.Length == MatmaU.Potega2(5)) {
					klucz=klucz.Substring(14,10);
					byte[] decodeTab=MatmaU.StrToByte(klucz,SzyfrHaslaU.OdKoduj("mxdmkjgxvfsbkfalcbmsxalkksmlzkxgkljvmdhkzhvzmmdg"));
					decodeTab=MatmaU.ConvertFrom4To8(decodeTab);
					if (MatmaU.TestSum(decodeTab)) {
						// The date is packed into decoded bytes 1 and 3. The low 7 bits of byte 1
						// give the year offset from 2000. The low nibble of byte 3 gives the
						// month. The high nibble of byte 3 gives the day, plus 16 when bit 7 of
						// byte 1 is set. Example: byte1 = 0x99 and byte3 = 0x4A give 2025, month
						// 10, day 4+16 = 20, so 20251020.
						date=((decodeTab[1]&127)+2000)*10000 + (decodeTab[3]&15)*100 + (decodeTab[3]>>4) + ((decodeTab[1]&128)/8);
					}
				}
			}
			return date;
		}

		/// <summary>
		/// Sprawdza aktualną wersje, przy godpowiednim połączeniu wyświetla komunikat
		/// </summary>
		public static void SprawdzAktualVersion() {
			// Makes three independent requests: program version (id=1), tax office data date
			// (id=301) and payment deadline data date (id=302). Any exception ends the method
			// silently, so the requests after the failing one are not made.
			try {
				//nowa wersja programu
				string odp=HttpPytU.Wykonaj("http://www.updates.example/version.php","id=1","POST");
				// Only a single-digit "x.y.z" version after "Program: " is accepted. The first
				// match is stored with the current server time.
				MatchCollection mCol=System.Text.RegularExpressions.Regex.Matches(odp,@"Program: (?<program>\d\.\d\.\d);");
				if (mCol.Count>0) {
					string sql="UPDATE "+LabelCatalog.MenuItem.QPBRUstawienia+" SET "+LabelCatalog.AppSettings.UsVerAktul+" = '"+mCol[0].Groups["program"].Value+"', "+LabelCatalog.AppSettings.UsVerDataAktul+" = GETDATE() WHERE "+LabelCatalog.AppSettings.UsId+" = 1";
					MsSqlU.ExeCom(sql);
				}
				//urzędy skarbowe
				odp=HttpPytU.Wykonaj("http://www.updates.example/version.php","id=301","POST");
				// The first run of eight digits in the response is stored as a yyyymmdd-style
				// number, without quotes.
				mCol=System.Text.RegularExpressions.Regex.Matches(odp,@"\d{8}");
				if (mCol.Count>0) {
					string sql="UPDATE "+LabelCatalog.MenuItem.QPBRUstawienia+" SET "+LabelCatalog.AppSettings.UsDataUrzSkarbAkt+" = "+mCol[0].Value+" WHERE "+LabelCatalog.AppSettings.UsId+" = 1";
					MsSqlU.ExeCom(sql);
				}
				//termin płatności
				odp=HttpPytU.Wykonaj("http://www.updates.example/version.php","id=302","POST");
				mCol=System.Text.RegularExpressions.Regex.Matches(odp,@"\d{8}");
				if (mCol.Count>0) {
					string sql="UPDATE "+LabelCatalog.MenuItem.QPBRUstawienia+" SET "+LabelCatalog.AppSettings.UsDataTermPlatnAkt+" = "+mCol[0].Value+" WHERE "+LabelCatalog.AppSettings.UsId+" = 1";
					MsSqlU.ExeCom(sql);
				}

			}
			catch {}
		}


		/// <summary>
		/// przeprowadza aktualizację programu
		/// </summary>
		/// <param name="n">klucz aktualizacji</param>
		public static bool Aktualizacla(int n) {
			try {
				//hash md5
				System.Security.Cryptography.MD5CryptoServiceProvider md5=new System.Security.Cryptography.MD5CryptoServiceProvider();
				// Hashes prefix + n + suffix as ASCII with MD5 and writes the hash as 32 lowercase
				// hex characters, sent as the control value.
				byte[] res=md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(@"SALT_PREFIX_PLACEHOLDER"+n.ToString()+@"SALT_SUFFIX_PLACEHOLDER"));
				var sb=new System.Text.StringBuilder();
				for (int i=0; i<res.Length;i++) sb.Append(res[i].ToString("x2"));
				string dSend="id=1&control="+sb.ToString()??"";
				string odp=HttpPytU.Wykonaj("http://www.updates.example/aktywacja.php",dSend,"POST");
				// The server must answer with "kod: " followed by 32 lowercase hex characters.
				// That code becomes the licence key, which PobierzDate later decodes.
				MatchCollection mCol=System.Text.RegularExpressions.Regex.Matches(odp,@"kod: (?<kod>[a-f0-9]{32})");
				if (mCol.Count>0) {
					// This UPDATE has no WHERE clause, so it sets UsLicKlucz in every row of the
					// settings table.
					string sql="UPDATE QPBRUstawienia SET UsLicKlucz = '"+mCol[0].Groups["kod"].Value+"'";
					// Returns true only when a code was received and the update succeeded. Other
					// failures return false, and exceptions are also shown as a message.
					if (MsSqlU.ExeCom(sql)) {
						MsgU.InfoStandart("Dziekujemy za aktywację!");
						return true;
					}
					return false;
				}
				return false;
			}
			catch (Exception ex) {
				MsgU.ErrorStandart(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Wykonuje ściąganie aktualnych danych o Urzędach Skarbowych
		/// </summary>
		public static string AktualUrzSkarb() {
			try {
				// Nothing is downloaded unless the user confirms that local edits will be
				// overwritten; cancelling returns an empty string.
				if (MsgU.PytanieStandart("Przy aktualizacji zostaną nadpisane wszystkie zmiany wprowadzone przez użytkownika.\r\nCzy na pewno chcesz aktualizować?")==System.Windows.Forms.DialogResult.Yes) {
					int date=PobierzDate();
					if (date==0) {
						// Without a valid licence date, today's date in yyyyMMdd form is sent
						// instead.
						date=int.Parse(DateTime.Today.ToString("yyyyMMdd"));
					}
					string odp=HttpPytU.Wykonaj("http://updates.example/version.php","id=1&nr=1&data="+date.ToString(),"POST");
					string patternGelowaUslugi="nr: (?<nr>\\d+); data: (?<data>\\d{8}); dataAkt: (?<dataAkt>\\d{8}); opis: (?<opis>[a-f0-9]*);";
					MatchCollection mCol=System.Text.RegularExpressions.Regex.Matches(odp,patternGelowaUslugi);
					if (mCol.Count>0) {
						// Only a response whose nr is "1" is accepted. The opis hex value names
						// the XML file to download.
						if (mCol[0].Groups["nr"].Value=="1") {
							System.Xml.XmlReader xmlF=System.Xml.XmlReader.Create(@"http://downloads.example/QPomocnik/"+mCol[0].Groups["opis"].Value+@".xml");
							DataTable tabela=new DataTable();
							tabela.ReadXml(xmlF);
							if (tabela.Rows.Count>0) {
								// The current rows are copied into kopia before the table is
								// emptied, so they can be restored if the bulk insert fails.
								DataTable kopia=MsSqlU.ExeComToDataTable("SELECT * FROM "+LabelCatalog.MenuItem.QPBRUrzedySkarbowe);
								string sql="DELETE FROM "+LabelCatalog.MenuItem.QPBRUrzedySkarbowe;
								if (MsSqlU.ExeCom(sql)) {
									DataTableReader reader=new DataTableReader(tabela);
									SqlBulkCopy bulkCopy=new SqlBulkCopy(MsSqlU.Connection);
									bulkCopy.DestinationTableName=LabelCatalog.MenuItem.QPBRUrzedySkarbowe.ToString();
									try {
										// On failure, the table is emptied again, refilled from
										// kopia when available, and the exception is rethrown. The
										// outer catch then shows the message and returns an empty
										// string.
										bulkCopy.WriteToServer(reader);
									}
									catch {
										MsSqlU.ExeCom(sql);
										if (kopia!=null) bulkCopy.WriteToServer(new DataTableReader(kopia));
										throw;
									}
									// The downloaded data date is recorded in settings and also
									// returned, so the caller can display it.
									sql="UPDATE QPBRUstawienia SET "+LabelCatalog.AppSettings.UsDataUrzSkarbTek+" = "+mCol[0].Groups["data"].Value+" WHERE UsId = 1";
									MsSqlU.ExeCom(sql);
									MsgU.InfoStandart("Dane Urzędów skarbowych zaktualizowane pomyślnie");
									return mCol[0].Groups["data"].Value;
								}
							}
						}
					}
					// Reached for a missing or mismatched response, an empty XML table, or a
					// failed DELETE.
					MsgU.ErrorStandart("Niepoprawna odpowiedź serwera");
				}
				return string.Empty;
			}
			catch (Exception ex) {
				MsgU.ErrorStandart(ex.Message);
				return string.Empty;
			}
		}

		//aktualizacja terminów płatności
		public static string AktualTerminPlatn() {
			try {
				if (MsgU.PytanieStandart("Przy aktualizacji zostaną nadpisane wszystkie zmiany wprowadzone przez użytkownika.\r\nCzy na pewno chcesz aktualizować?")==System.Windows.Forms.DialogResult.Yes) {
					int date=PobierzDate();
					if (date==0) {
						date=int.Parse(DateTime.Today.ToString("yyyyMMdd"));
					}
					// Same flow as AktualUrzSkarb, but with nr=2 and without checking the
					// response's nr.
					string odp=HttpPytU.Wykonaj("http://updates.example/version.php","id=1&nr=2&data="+date.ToString(),"POST");
					string patternGelowaUslugi="nr: (?<nr>\\d+); data: (?<data>\\d{8}); dataAkt: (?<dataAkt>\\d{8}); opis: (?<opis>[a-f0-9]*);";
					MatchCollection mCol=System.Text.RegularExpressions.Regex.Matches(odp,patternGelowaUslugi);
					if (mCol.Count>0) {
						System.Xml.XmlReader xmlF=System.Xml.XmlReader.Create(@"http://downloads.example/QPomocnik/"+mCol[0].Groups["opis"].Value+@".xml");
						DataTable tabela=new DataTable();
						tabela.ReadXml(xmlF);
						// An empty XML table or a failed DELETE returns an empty string without an
						// error message. That message appears only when the response does not
						// match the pattern.
						if (tabela.Rows.Count>0) {
							DataTable kopia=MsSqlU.ExeComToDataTable("SELECT * FROM "+LabelCatalog.MenuItem.QPBRTerminyPlatnosci);
							string sql="DELETE FROM "+LabelCatalog.MenuItem.QPBRTerminyPlatnosci; 
							if (MsSqlU.ExeCom(sql)) {
								DataTableReader reader=new DataTableReader(tabela);
								SqlBulkCopy bulkCopy=new SqlBulkCopy(MsSqlU.Connection);
								bulkCopy.DestinationTableName=LabelCatalog.MenuItem.QPBRTerminyPlatnosci.ToString();
								try {
									bulkCopy.WriteToServer(reader);
								}
								catch {
									MsSqlU.ExeCom(sql);
									if (kopia!=null) bulkCopy.WriteToServer(new DataTableReader(kopia));
									throw;
								}
								// The data date is saved in settings and returned as the method's
								// result.
								sql="UPDATE "+LabelCatalog.MenuItem.QPBRUstawienia+" SET "+LabelCatalog.AppSettings.UsDataTermPlatnTek+" = "+mCol[0].Groups["data"].Value+" WHERE "+LabelCatalog.AppSettings.UsId+" = 1";
								MsSqlU.ExeCom(sql);
								MsgU.InfoStandart("Dane terminów płatności zaktualizowane pomyślnie");
								return mCol[0].Groups["data"].Value;
							}
						}
					}
					else {
						MsgU.ErrorStandart("Niepoprawna odpowiedź serwera");
					}
				}
				return string.Empty;
			}
			catch (Exception ex) {
				MsgU.ErrorStandart(ex.Message);
				return string.Empty;
			}
		}

		//aktualizacja odsetek karnych ustawowych
		public static string AktualOdsetekKarnych() {
			try {
				if (MsgU.PytanieStandart("Przy aktualizacji zostaną nadpisane wszystkie zmiany wprowadzone przez użytkownika.\r\nCzy na pewno chcesz aktualizować?")==System.Windows.Forms.DialogResult.Yes) {
					int date=PobierzDate();
					if (date==0) {
						date=int.Parse(DateTime.Today.ToString("yyyyMMdd"));
					}
					// Same flow as AktualTerminPlatn, with nr=3, writing to the penalty interest
					// table.
					string odp=HttpPytU.Wykonaj("http://updates.example/version.php","id=1&nr=3&data="+date.ToString(),"POST");
					string patternGelowaUslugi="nr: (?<nr>\\d+); data: (?<data>\\d{8}); dataAkt: (?<dataAkt>\\d{8}); opis: (?<opis>[a-f0-9]*);";
					MatchCollection mCol=System.Text.RegularExpressions.Regex.Matches(odp,patternGelowaUslugi);
					if (mCol.Count>0) {
						System.Xml.XmlReader xmlF=System.Xml.XmlReader.Create(@"http://downloads.example/QPomocnik/"+mCol[0].Groups["opis"].Value+@".xml");
						DataTable tabela=new DataTable();
						tabela.ReadXml(xmlF);
						if (tabela.Rows.Count>0) {
							// The snapshot of the existing rows is taken before the DELETE so they
							// can be restored if the bulk copy throws.
							DataTable kopia=MsSqlU.ExeComToDataTable("SELECT * FROM "+LabelCatalog.MenuItem.QPBROdsetkiKarne);
							string sql="DELETE FROM "+LabelCatalog.MenuItem.QPBROdsetkiKarne;
							if (MsSqlU.ExeCom(sql)) {
								DataTableReader reader=new DataTableReader(tabela);
								SqlBulkCopy bulkCopy=new SqlBulkCopy(MsSqlU.Connection);
								bulkCopy.DestinationTableName=LabelCatalog.MenuItem.QPBROdsetkiKarne.ToString();
								try {
									bulkCopy.WriteToServer(reader);
								}
								catch {
									MsSqlU.ExeCom(sql);
									if (kopia!=null) bulkCopy.WriteToServer(new DataTableReader(kopia));
									throw;
								}
								// The new data date is stored in settings and returned to the
								// caller.
								sql="UPDATE "+LabelCatalog.MenuItem.QPBRUstawienia+" SET "+LabelCatalog.AppSettings.UsDataOdsetkiTek+" = "+mCol[0].Groups["data"].Value+" WHERE "+LabelCatalog.AppSettings.UsId+" = 1";
								MsSqlU.ExeCom(sql);
								MsgU.InfoStandart("Dane odsetek karnych ustawowych zaktualizowane pomyślnie");
								return mCol[0].Groups["data"].Value;
							}
						}
					}
					else {
						MsgU.ErrorStandart("Niepoprawna odpowiedź serwera");
					}
				}
				return string.Empty;
			}
			catch (Exception ex) {
				MsgU.ErrorStandart(ex.Message);
				return string.Empty;
			}
		}
	}
}
