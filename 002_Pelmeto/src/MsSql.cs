/*
 * Opens database connections and runs data changes that leave a row in the operation log table.
 * PolaczSubiekt reads connection data from a settings row and hands it, with the decoded password,
 * to the base class's Polacz; Start does the same for the program's own database from the saved
 * config, then checks that the database belongs to the program. ExecuteLogged runs a change, reads
 * the new row's id back for additions, keeps staff permission and layout rows in step, and then
 * inserts one log row; its shorter overloads fill the row ids with "0".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pelmeto;
using Pelmeto.Utils;

namespace Pelmeto
{
    public class MsSql : Pelmeto.Utils.MsSqlU
    {
        #region Subiekt
        /// <summary>
        /// Nawiązuje połączenie z bazą subiekta Zwraca stering z treścią błędu lub pusty w przypadku powodzenia
        /// </summary>
        public static String PolaczSubiekt(DataRow rowUst, SqlConnection connect)
        {
            // Columns are picked by the names of LabelCatalog.AppSettings values; the
            // authentication column is unboxed to bool, so a null there makes the cast throw.
            return Polacz(
                rowUst[LabelCatalog.AppSettings.UsSubSerwer.ToString()].ToString(), 
                rowUst[LabelCatalog.AppSettings.UsSubBaza.ToString()].ToString(), 
                (bool)rowUst[LabelCatalog.AppSettings.UsSubAutent.ToString()],
                rowUst[LabelCatalog.AppSettings.UsSubLogin.ToString()].ToString(), 
                SzyfrHaslaU.OdKoduj(rowUst[LabelCatalog.AppSettings.UsSubHaslo.ToString()].ToString()), 
                connect);
        }
        /// <summary>
        /// Nawiązuje połączenie z bazą subiekta Zwraca stering z treścią błędu lub pusty w przypadku powodzenia
        /// </summary>
        public static SqlConnection PolaczSubiekt(DataRow rowUst)
        {
            SqlConnection connect = new SqlConnection();
            string blad = PolaczSubiekt(rowUst, connect);
            // The connection is returned even when Polacz reported an error, after the message is
            // shown, so callers must check its state themselves.
            if(blad.Length > 0) Msg.ErrorStandart(blad);
            return connect;
        }
        #endregion Subiekt
        /// <summary>
        /// Wykonuje komende a następnie zapisuje w logach
        /// </summary>
        public static bool ExecuteLogged(String command, LabelCatalog.MenuItem tabela, eOperacje operacja, object IdWiersza1, object IdWiersza2, params SqlParameter[] parametry)
        {
            // Deleting a staff member first removes that person's permission row and remembered
            // layout; these run before, and regardless of, the result of the command.
            if (tabela == LabelCatalog.MenuItem.QPBRPersonel && operacja == eOperacje.Usun)
            {
                UprawnieniaUsun(IdWiersza1);
                PamietanieUsun(IdWiersza1);
            }

            // If the command fails, nothing is logged and false is returned.
            if (ExeCom(command, parametry))
            {
                if (operacja == eOperacje.Dodaj || operacja == eOperacje.Powiel)
                {
                    // The new row's id is taken as the largest id in the table, so this relies on
                    // ids growing with each insert; with ids 4 and 7 and a new row 8, IdWiersza1
                    // becomes 8 and replaces whatever the caller passed.
                    string cmd = "SELECT MAX(" + LabelCatalog.GetId(tabela) + ") FROM " + tabela;
                    IdWiersza1 = ExeComToString(cmd);
                    if (tabela == LabelCatalog.MenuItem.QPBRPersonel)
                    {
                        // IdWiersza2 names the person whose permissions are copied; with the
                        // default "0" only a bare permission row is added unless a row for id 0
                        // exists.
                        UprawnieniaDodaj(IdWiersza1, IdWiersza2);
                    }
                }
                // The right side is built before command is reassigned, so OpPolecenie stores the
                // text of the command just executed, not this INSERT. OpIdWiersza2 is listed only
                // for Powiel, keeping column and value counts equal; the operation is stored as
                // its byte value.
                command = "INSERT INTO " + LabelCatalog.MenuItem.QPBROperacje + "(" + LabelCatalog.OperationLog.OpIdPersonel + ", " +
                                                                      LabelCatalog.OperationLog.OpIdWiersza1 + (operacja == eOperacje.Powiel ? ", " + LabelCatalog.OperationLog.OpIdWiersza2 : "") + ", " +
                                                                      LabelCatalog.OperationLog.OpOperacja + ", " +
                                                                      LabelCatalog.OperationLog.OpPolecenie + ", " +
                                                                      LabelCatalog.OperationLog.OpTabela + ") VALUES(" +
                                                        /*OpIdPersonel*/                    AppGlobals.IdZalogowany + ", " +
                                                        /*OpIdWiersza1*/                    ConvertUtils.s(IdWiersza1) + (operacja == eOperacje.Powiel ? ", " + ConvertUtils.s(IdWiersza2) : "") + ", " +
                                                        /*OpOperacja*/                      (byte)operacja + ", " +
                                                        /*OpPolecenie*/                     ConvertUtils.s(command) + ", " +
                                                        /*OpTabela*/                        ConvertUtils.s(tabela) + ")";
                // The result is that of the log insert, so true means both the change and its log
                // row were written.
                return ExeCom(command);
            }
            else return false;
        }
        private static void PamietanieUsun(object id)
        {
            string command = "DELETE FROM " + LabelCatalog.MenuItem.QPBRPamietanie + " WHERE " + LabelCatalog.UserLayout.PaIdPersonel + " = " + id;
            ExeCom(command);
        }
        private static void UprawnieniaDodaj(object id1, object id2)
        {
            // The new permission row gets only the staff id; its other columns keep their database
            // defaults unless the update below sets them.
            string cmd = "INSERT INTO " + LabelCatalog.MenuItem.QPBRUprawnienia + "(" + LabelCatalog.PersonelPermission.UpIdPersonel + ") VALUES (" + id1 + ")";
            ExeCom(cmd);
            cmd = "SELECT * FROM " + LabelCatalog.MenuItem.QPBRUprawnienia + " WHERE " + LabelCatalog.PersonelPermission.UpIdPersonel + " = " + id2;
            DataTable upP = ExeComToDataTable(cmd);
            // If the source person has a permission row, its twelve permission columns are copied
            // into the new row, with the values joined into the SQL text as they come from the
            // DataRow.
            if (upP.Rows.Count > 0)
            {
                cmd =
                    "UPDATE " + LabelCatalog.MenuItem.QPBRUprawnienia + 
                        " SET " + LabelCatalog.PersonelPermission.UpDokBrak +            " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpDokBrak.ToString()] +            ", " +
                                  LabelCatalog.PersonelPermission.UpDokDost +            " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpDokDost.ToString()] +            ", " +
                                  LabelCatalog.PersonelPermission.UpEwidDodatk +         " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpEwidDodatk.ToString()] +         ", " +
                                  LabelCatalog.PersonelPermission.UpEwidDodatkSzabl +    " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpEwidDodatkSzabl.ToString()] +    ", " +
                                  LabelCatalog.PersonelPermission.UpEwidKsieg +          " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpEwidKsieg.ToString()] +          ", " +
                                  LabelCatalog.PersonelPermission.UpPodmioty +           " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpPodmioty.ToString()] +           ", " +
                                  LabelCatalog.PersonelPermission.UpSzablony +           " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpSzablony.ToString()] +           ", " +
                                  LabelCatalog.PersonelPermission.DocumentNotes +        " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.DocumentNotes.ToString()] +        ", " +
                                  LabelCatalog.PersonelPermission.UpUwagiDokSzabl +      " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpUwagiDokSzabl.ToString()] +      ", " +
                                  LabelCatalog.PersonelPermission.UpWartosc +            " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpWartosc.ToString()] +            ", " +
                                  LabelCatalog.PersonelPermission.UpWiadomosci +         " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpWiadomosci.ToString()] +         ", " +
                                  LabelCatalog.PersonelPermission.UpWspolnicy +          " = " +    upP.Rows[0][LabelCatalog.PersonelPermission.UpWspolnicy.ToString()] +
                        " WHERE " + LabelCatalog.PersonelPermission.UpIdPersonel +       " = " +    id1;
            }
            ExeCom(cmd);
        }
        private static void UprawnieniaUsun(object id)
        {
            string command = "DELETE FROM " + LabelCatalog.MenuItem.QPBRUprawnienia + " WHERE " + LabelCatalog.PersonelPermission.UpIdPersonel + " = " + id;
            ExeCom(command);
        }
        /// <summary>
        /// Wykonuje komende a następnie zapisuje w logach
        /// </summary>
        public static bool ExecuteLogged(String command, LabelCatalog.MenuItem tabela, eOperacje operacja, object IdWiersza1)
        {
            return ExecuteLogged(command, tabela, operacja, IdWiersza1, "0");
        }
        /// <summary>
        /// Wykonuje komende a następnie zapisuje w logach
        /// </summary>
        public static bool ExecuteLogged(String command, LabelCatalog.MenuItem tabela, eOperacje operacja)
        {
            // Logs "0" as the row id unless the operation is an addition, for which the id is read
            // back from the table.
            return ExecuteLogged(command, tabela, operacja, "0", "0");
        }
        /// <summary>
        /// Connects the shared MsSqlU.Connect using the saved config; returns true only when
        /// connected and the settings table exists, or when the user agrees to create the database
        /// and Baza.CreateDatabase succeeds.
        /// </summary>
        public static bool Start()
        {
            Config config = new Config();
            SaverConfigU.LoadFromFile(ref config);

            string blad = Polacz(
                config.msServer,
                config.msDatabase,
                config.msAutenty,
                config.msUser,
                SzyfrHaslaU.OdKoduj(config.msPassword),
                MsSqlU.Connect, true);
            if (blad.Length > 0)
            {
                // A missing database is told apart from other failures by the start of the error
                // text; the user is asked whether to create it, and any answer other than Yes
                // gives false.
                if (blad.StartsWith("Nie znaleziono bazy danych o nazwie"))
                {
                    blad = 
                        "Nie znaleziono bazy danych o nazwie '" + config.msDatabase + "'" + Environment.NewLine +
                        "Utworzyć bazę '" + config.msDatabase + "'?";
                    if (Msg.PytanieStandart(blad) == DialogResult.Yes)
                    {
                        return Baza.CreateDatabase();
                    }
                    else return false;
                } else 
                { 
                    Msg.ErrorStandart(blad); 
                    return false; 
                }
            }
            else
            {
                // A reachable database without the settings table is treated as not the program's:
                // the user is warned and the connection is closed before returning false.
                if (!CzyIstniejeTabela(LabelCatalog.MenuItem.QPBRUstawienia.ToString(), MsSqlU.Connect.Database, MsSqlU.Connect))
                {
                    Msg.UwagaStandart("Baza '" + MsSqlU.Connect.Database + "' nie jest bazą programu QPomocnikBR");
                    MsSqlU.Connect.Close();
                    return false;
                }
                else return true;
            }
        }

    }
}
