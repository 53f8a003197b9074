/*
 * Refreshes the identity data of each chosen client from its own bookkeeping database. For each
 * client it opens that client's connection and reads record 1 of the address and entity tables. It
 * then overwrites ten fields of the client's row through a logged update. A failure at any step
 * logs a reason and moves on to the next client. The log ends with a count of updated clients.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Bulk update of the identity data of the chosen clients from their bookkeeping databases
    /// (InsERT GT: adr__Ewid and pd__Podmiot, record 1): name, address, NIP, REGON and e-mail,
    /// the same fields that FrmAddPodmiot fetches for one client. The result of each client goes
    /// to the log file ZbAktualizacjaPodmiotowFK.txt.
    /// </summary>
    public class FrmZbPodmiotyFk : FrmWyborPodmiotow
    {
        public FrmZbPodmiotyFk()
        {
            Text = "Aktualizacja danych podmiotów z systemów FK";
            Uloz(DateTime.Today, DateTime.Today, false, 0);
            // The period plays no part in this update, so both date fields are locked.
            dateCelOkresOd.Enabled = false;
            dateCelOkresDo.Enabled = false;
        }

        protected override bool Wykonaj()
        {
            StringBuilder log = LogiU.Naglowek("Aktualizacja danych podmiotów z systemów FK", string.Empty);
            int zaktualizowane = 0;
            foreach (DataRow p in tablePrawy.Rows)
            {
                log.AppendLine(LogiU.cPocz + p["Nazwa"]);
                SqlConnection fk = new SqlConnection();
                // The empty connection is set up by this call; a non-empty return is the error
                // text, and that client is skipped without being counted.
                string blad = DaneFromFK.OtworzPolaczenie((int)p["Id"], fk);
                if (blad.Length > 0)
                {
                    log.AppendLine(LogiU.cLista + "Brak połączenia z bazą FK: " + blad);
                    continue;
                }
                try
                {
                    DataTable adr = Tabela(new SqlCommand("SELECT adr_NazwaPelna, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Kod, adr_Miejscowosc, adr_NIP, adr_Poczta FROM adr__Ewid WHERE adr_Id = 1", fk));
                    DataTable pod = Tabela(new SqlCommand("SELECT pd_REGON, pd_Email FROM pd__Podmiot WHERE pd_Id = 1", fk));
                    // Both rows are required. The continue here still runs the finally block, so
                    // the connection is closed.
                    if (adr.Rows.Count == 0 || pod.Rows.Count == 0)
                    {
                        log.AppendLine(LogiU.cLista + "W bazie FK nie ma danych podmiotu");
                        continue;
                    }
                    DataRow a = adr.Rows[0], d = pod.Rows[0];
                    string cmd = "UPDATE " + t.ena.QPBRPodmioty + " SET " + t.pd.Nazwa + " = @nazwa, " + t.pd.Ulica + " = @ulica, "
                        + t.pd.NrDomu + " = @dom, " + t.pd.NrLokalu + " = @lokal, " + t.pd.KodPocztowy + " = @kod, " + t.pd.Miejscowosc + " = @miejsc, "
                        + t.pd.Nip + " = @nip, " + t.pd.Poczta + " = @poczta, " + t.pd.Regon + " = @regon, " + t.pd.EmailPrace + " = @email WHERE " + t.pd.PdId + " = @id";
                    // DBNull values become empty strings through ToString. A name spread over
                    // lines is joined with spaces, so a two-line full name is stored as one line.
                    SqlParameter[] parametry = {
                        new SqlParameter("@nazwa", a["adr_NazwaPelna"].ToString().Replace("\r\n", " ")),
                        new SqlParameter("@ulica", a["adr_Ulica"].ToString()),
                        new SqlParameter("@dom", a["adr_NrDomu"].ToString()),
                        new SqlParameter("@lokal", a["adr_NrLokalu"].ToString()),
                        new SqlParameter("@kod", a["adr_Kod"].ToString()),
                        new SqlParameter("@miejsc", a["adr_Miejscowosc"].ToString()),
                        new SqlParameter("@nip", a["adr_NIP"].ToString()),
                        new SqlParameter("@poczta", a["adr_Poczta"].ToString()),
                        new SqlParameter("@regon", d["pd_REGON"].ToString()),
                        new SqlParameter("@email", d["pd_Email"].ToString()),
                        new SqlParameter("@id", (int)p["Id"]) };
                    // When the logged update returns false, the client is neither counted nor
                    // marked as updated.
                    if (!MsSql.ExecuteLogged(cmd, LabelCatalog.MenuItem.QPBRPodmioty, eOperacje.Edytuj, p["Id"], "0", parametry)) continue;
                    zaktualizowane++;
                    log.AppendLine(LogiU.cLista + "Zaktualizowano");
                }
                catch (Exception ex)
                {
                    log.AppendLine(LogiU.cLista + ex.Message);
                }
                finally
                {
                    // Runs on success, skip and exception alike, so each client's connection is
                    // closed before the next one is opened.
                    fk.Close();
                }
            }
            log.AppendLine();
            // For example, 'Zaktualizowano podmiotów: 4 z 5' when one client failed.
            log.AppendLine("Zaktualizowano podmiotów: " + zaktualizowane + " z " + tablePrawy.Rows.Count);
            LogiU.UtworzPlik("ZbAktualizacjaPodmiotowFK.txt", log);
            return true;
        }
    }
}
