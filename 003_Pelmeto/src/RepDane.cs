/*
 * Loads one row of name, address, symbol and tax number for either an Ordynator entity or a
 * person, and exposes the fields as formatted strings. Both queries use the same column aliases,
 * so every property works whichever branch built the row.
 */
using QpbrUtils;
using System.Data;

namespace Pelmeto
{
    public class RepDane
    {
        DataRow rowDane;

        public RepDane(int idPodmiotu, efTypPodm typPodmiotu)
        {
            string selectSql = string.Empty;
            // The Ordynator branch reads the entity's own record. Any other type reads a person,
            // whose name is built as first and last name followed by the parent entity's name in
            // parentheses.
            if (typPodmiotu == efTypPodm.Ordynator)
            {
                selectSql = "SELECT " + t.pd.pd_MiejsceWystDok + " AS 'Miejsc', " + t.pd.pd_Nazwa + " AS 'Nazwa', " + t.pd.pd_Symbol +
                    " AS 'Symbol', " + t.pd.pd_KodPocztowy + " AS 'KodPt', " + t.pd.pd_NrDomu + " AS 'NrDomu', " + t.pd.pd_NrLokalu +
                    " AS 'NrLokalu', " + t.pd.pd_Ulica + " AS 'Ulica', " + t.pd.pd_Identyfikator + " AS 'NIP' FROM " + t.ena.pd__Ewid +
                    " WHERE " + t.pd.pd_Id + " = " + idPodmiotu;
            }
            else
            {
                // For a person, place of birth fills the Miejsc alias and PESEL fills the NIP
                // alias.
                selectSql = "SELECT " + t.ws.ws_MscUrodzenia + " AS 'Miejsc', " + t.ws.ws_Imie + " + ' ' + " +
                    t.ws.ws_Nazwisko + " + ' (' + (SELECT " + t.pd.pd_Nazwa + " FROM " + t.ena.pd__Ewid +
                    " WHERE " + t.pd.pd_Id + " = " + t.ws.ws_IdPodmiotu + ") + ')' AS 'Nazwa', " + t.ws.ws_Symbol + " AS 'Symbol', " +
                    t.ws.ws_KodPocztowy + " AS 'KodPt', " + t.ws.ws_NrDomu + " AS 'NrDomu', " + t.ws.ws_NrLokalu + " AS 'NrLokalu', " +
                    t.ws.ws_Ulica + " AS 'Ulica', " + t.ws.ws_Pesel + " AS 'NIP' FROM " + t.ena.ws__Ewid + " WHERE " + t.ws.ws_Id +
                    " = " + idPodmiotu;
            }

            // The overload without a connection argument is used here.
            rowDane = Pelmeto.Utils.MsSqlU.ExeComToDataRow(selectSql);
        }

        public string Symbol
        {
            // Trims the symbol and turns inner spaces into hyphens, so "AB 12 " becomes "AB-12".
            get { return rowDane["Symbol"].ToString().Trim().Replace(" ", "-"); }
        }

        public string AdresPelny
        {
            get
            {
                // The flat number is joined with a slash only when it is non-empty: house 5 and
                // flat 3 give "5/3", and house 5 with no flat gives "5".
                return rowDane["Ulica"] + " " + rowDane["NrDomu"] +
                   (rowDane["NrLokalu"].ToString().Length > 0 ? "/" + rowDane["NrLokalu"] : "") +
                   ", " + rowDane["KodPt"] + " " + rowDane["Miejsc"];
            }
        }

        public string Nazwa
        {
            get { return rowDane["Nazwa"].ToString().Trim(); }
        }

        public string Nip
        {
            // For a person this returns the PESEL, not a company tax number.
            get { return rowDane["NIP"].ToString().Trim(); }
        }
    }

}//eof
