/*
 * Event handlers and helpers for FrmAddPodmiot. The user enters a SQL Server instance, picks a
 * database from those that MsSqlU.IsDatabaseInsertGt accepts, and can then copy that database's
 * name, address, registration, tax office, bank account and mobile number data into the form's
 * editors. A separate path reads the connection settings row from the settings table and fills the
 * customer lookup from the sales program's database. Checkbox handlers keep dependent controls
 * enabled, or cleared and disabled. Validation methods put per-row column errors on the processes,
 * authorisation and suspension-period grids, and the save methods write the info-card and process
 * grids back to their tables for idPodmiotu.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using QpbrUtils;
using Pelmeto.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Pelmeto
{
  public partial class FrmAddPodmiot : XtraForm
  {

    /// <summary>
    /// Integrated authentication needs no credentials, so the login is emptied and both credential
    /// boxes are locked. The password text is only disabled, not cleared, so it reappears when the
    /// box is unchecked.
    /// </summary>
    private void checkAutentyf_CheckedChanged(object sender, EventArgs e)
    {
      if (checkAutenty.Checked)
      {
        txtLogin.Enabled = false;
        txtLogin.Text = string.Empty;
        txtHaslo.Enabled = false;
      }
      else
      {
        txtLogin.Enabled = true;
        txtHaslo.Enabled = true;
      }
    }

    /// <summary>
    /// Runs when the database combo gains focus, so the list is rebuilt against whatever server and
    /// credentials are typed at that moment. If the connection does not open, nothing is loaded
    /// here and no message is shown.
    /// </summary>
    public void comboBaza_Enter(object sender, EventArgs e)
    {
      SqlConnection myConnection = MsSqlU.Polacz(txtServer.Text, "master", checkAutenty.Checked, txtLogin.Text, txtHaslo.Text);
      if (myConnection.State == ConnectionState.Open)
      {
        // The four system databases are excluded by name. Every other database is checked one by
        // one below.
        string moj = "SELECT name AS 'Nazwa' FROM master..sysdatabases WHERE name <> 'master' AND name <> 'model' AND name <> 'msdb' AND name <> 'tempdb' ORDER BY 'Nazwa'";
        DataTable tableBazy = MsSqlU.ExeComToDataTable(moj, myConnection);
        foreach (DataRow rekord in tableBazy.Rows)
        {
          // Delete only marks a row as deleted while the foreach runs over the collection. The
          // marked rows are removed by AcceptChanges after the loop, which keeps the enumeration
          // valid.
          if (!MsSqlU.IsDatabaseInsertGt(rekord["Nazwa"].ToString(), myConnection))
            rekord.Delete();
        }
        tableBazy.AcceptChanges();
        if (tableBazy.Rows.Count > 0)
        {
          // The data source and columns are reset before rebinding, so repeated Enter events do
          // not stack duplicate lookup columns. Both display and value are the database name,
          // which btnPobierzDane_Click later reads through lookBaza.Text.
          lookBaza.Properties.DataSource = null;
          lookBaza.Properties.Columns.Clear();
          lookBaza.Properties.DataSource = tableBazy;
          lookBaza.Properties.DisplayMember = "Nazwa";
          lookBaza.Properties.ValueMember = "Nazwa";
          lookBaza.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 0));
          MsgU.InfoStandart("Pobrano. Liczba baz: " + tableBazy.Rows.Count);
        }
        else
        {
          MsgU.UwagaStandart("Brak baz systemów FK na serwerze");
        }
        myConnection.Close();
      }
    }

    /// <summary>
    /// Builds the customer lookup. First it reads the settings row with id 1, then it connects with
    /// MsSql.PolaczSubiekt using that row, and finally it loads the customers of the configured
    /// database. Any exception, including a missing settings row, ends up in the error message box.
    /// </summary>
    private void PobierzKlientow()
    {
      try
      {
        string zapytanie = "SELECT " + t.us._typ_subiekta + ", " + t.us._server + ", " + t.us._ogranicz_do_baz + ", " +
          t.us._login + ", " + t.us._haslo + ", " + t.us._checkauto + " FROM " + t.ena._ustawienia + " WHERE " + t.us._id + " = 1";
        DataRow zrow = MsSqlU.ExeComToDataRow(zapytanie);

        SqlConnection myConnection = new SqlConnection();
        // PolaczSubiekt reports failure as non-empty text. The open-state check below still
        // decides whether the load goes ahead, so a warning and a load are not mutually exclusive.
        string odp = MsSql.PolaczSubiekt(zrow, myConnection);
        if (odp.Length > 0)
        {
          MsgU.UwagaStandart("Podczas próby pobrania kontrahentów z bazy programu sprzedażowego wystąpił błąd." +
            Environment.NewLine + odp);
        }

        if (myConnection.State == ConnectionState.Open)
        {
          // Doubling ']' keeps the name valid inside a bracketed identifier. For example, a]b
          // becomes [a]]b] in the query.
          string baza = zrow[t.us._ogranicz_do_baz.ToString()].ToString().Replace("]", "]]");
          // The two program types keep customers in different tables. For InsERT_GT, only
          // kh__Kontrahent rows with kh_Rodzaj 0 or 2 are taken; the other type takes every
          // kh__Ewid row. In both cases the row is joined to its address of type 1.
          if ((eTypSubiekta)zrow[t.us._typ_subiekta.ToString()] == eTypSubiekta.InsERT_GT) zapytanie =
            "SELECT kh__Kontrahent.kh_Id, kh_Symbol, adr_NazwaPelna, adr_NIP, " +
            " kh__Kontrahent.kh_Symbol + ' ' + adr__Ewid.adr_NazwaPelna + ' ' + adr__Ewid.adr_NIP AS 'Nazwa' " +
            "FROM [" + baza + "].[dbo].[adr__Ewid] INNER JOIN " +
            "[" + baza + "].[dbo].[kh__Kontrahent] " +
            "ON adr__Ewid.adr_IdObiektu = kh__Kontrahent.kh_Id WHERE     " +
            "(adr__Ewid.adr_TypAdresu = 1) AND (kh__Kontrahent.kh_Rodzaj = 0 OR kh__Kontrahent.kh_Rodzaj = 2) " +
            "ORDER BY adr__Ewid.adr_NazwaPelna";
          else zapytanie = "SELECT kh__Ewid.kh_Id, kh_Symbol, adr_NazwaPelna, adr_NIP, " +
            " kh__Ewid.kh_Symbol + ' ' + adr__Ewid.adr_NazwaPelna + ' ' + adr__Ewid.adr_NIP AS 'Nazwa' " +
            "FROM [" + baza + "].[dbo].[adr__Ewid] INNER JOIN " +
            "[" + baza + "].[dbo].[kh__Ewid] " +
            "ON adr__Ewid.adr_IdObiektu = kh__Ewid.kh_Id WHERE (adr__Ewid.adr_TypAdresu = 1) " +
            "ORDER BY adr__Ewid.adr_NazwaPelna";

          tableKlient = MsSqlU.ExeComToDataTable(zapytanie, myConnection);
          // A placeholder row with kh_Id 0 is put at index 0, so the lookup offers a "not
          // selected" entry whose value is 0. kh_Symbol and adr_NIP stay null for that row.
          DataRow newRow = tableKlient.NewRow();
          newRow["kh_Id"] = 0;
          newRow["adr_NazwaPelna"] = ConstU.NieWybrCombo;
          newRow["Nazwa"] = ConstU.NieWybrCombo;
          tableKlient.Rows.InsertAt(newRow, 0);

          lookSubiekt.Properties.DataSource = null;
          lookSubiekt.Properties.Columns.Clear();
          lookSubiekt.Properties.DataSource = tableKlient;
          lookSubiekt.Properties.DisplayMember = "Nazwa";
          lookSubiekt.Properties.ValueMember = "kh_Id";
          lookSubiekt.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kh_Symbol",
            "Symbol", 50));
          lookSubiekt.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("adr_NazwaPelna",
            "Nazwa", 100));
          lookSubiekt.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("adr_NIP", "NIP", 50));
          myConnection.Close();
        }

      }
      catch (Exception wyj)
      {
        MsgU.ErrorStandart(wyj.Message);
      }
    }

    /// <summary>
    /// Fills the form from the database chosen in lookBaza. The database is checked first, then a
    /// fixed series of queries runs, each setting its own group of editors. A failure in any step
    /// shows the exception message and skips the remaining steps.
    /// </summary>
    private void btnPobierzDane_Click(object sender, EventArgs e)
    {
      try
      {
        SqlConnection myConnection = MsSqlU.Polacz(txtServer.Text, lookBaza.Text, checkAutenty.Checked, txtLogin.Text, txtHaslo.Text);
        if (myConnection.State == ConnectionState.Open)
        {
          if (!MsSqlU.IsDatabaseInsertGt(lookBaza.Text, myConnection))
          {
            MsgU.UwagaStandart("Baza '" + lookBaza.Text + "' nie jest bazą systemu Insert GT");
          }
          else
          {
            // The database name is escaped as in PobierzKlientow. The queries from the tax office
            // one onward are not prefixed with it and run against the database the connection was
            // opened on.
            string baza = lookBaza.Text.Replace("]", "]]");
            string moj = "SELECT  " +
             "[adr_NazwaPelna] " +
             ",[adr_Ulica] " +
             ",[adr_NrDomu] " +
             ",[adr_NrLokalu] " +
             ",[adr_Kod] " +
             ",[adr_Miejscowosc] " +
             ",[adr_NIP] " +
             ",[adr_Poczta] " +
             "FROM [" + baza + "].[dbo].[adr__Ewid] " +
             "WHERE [adr_Id] = 1;";
            // A single adapter and table are reused across the queries. Clear before each Fill
            // drops the previous rows, so Rows[0] always comes from the current query, while
            // columns added by earlier fills stay in the table.
            SqlDataAdapter myAdapter = new SqlDataAdapter(moj, myConnection);
            DataTable tAd = new DataTable();
            tAd.Clear();
            myAdapter.Fill(tAd);
            if (tAd.Rows.Count > 0)
            {
              // Line breaks in the full name are turned into spaces so the name fits a single-line
              // editor.
              txtNazwa.Text = tAd.Rows[0]["adr_NazwaPelna"].ToString().Replace("\r\n", " ");
              txtUlica.Text = tAd.Rows[0]["adr_Ulica"].ToString();
              txtNrDomu.Text = tAd.Rows[0]["adr_NrDomu"].ToString();
              txtNrLokalu.Text = tAd.Rows[0]["adr_NrLokalu"].ToString();
              txtKodPt.Text = tAd.Rows[0]["adr_Kod"].ToString();
              txtNip.Text = tAd.Rows[0]["adr_NIP"].ToString();
              txtPoczta.Text = tAd.Rows[0]["adr_Poczta"].ToString();
              txtMiejsc.Text = tAd.Rows[0]["adr_Miejscowosc"].ToString();
            }


            moj = " SELECT  [pd_REGON] " +
            ",[pd_Email] " +
            ",[pd_TypKsiegowosci] " +
            ",[pd_NazwaDlaPlatnika] " +
            ",[pd_UrzSkarbowy]  " +
            ",[pd_OsobaFizyczna]  " +
            "FROM [" + baza + "].[dbo].[pd__Podmiot] " +
            "WHERE [pd_Id] = 1;";
            myAdapter.SelectCommand = new SqlCommand(moj, myConnection);
            tAd.Clear();
            myAdapter.Fill(tAd);
            if (tAd.Rows.Count > 0)
            {
              checkOsobaFiz.Checked = (bool)(tAd.Rows[0]["pd_OsobaFizyczna"] ?? false);
              txtRegon.Text = tAd.Rows[0]["pd_REGON"].ToString();
              txtEmail1.Text = tAd.Rows[0]["pd_Email"].ToString();
              txtNazwaZus.Text = tAd.Rows[0]["pd_NazwaDlaPlatnika"].ToString();
              // The stored accounting type is used directly as the combo index, so the combo items
              // must follow the database's numbering. An out-of-range value throws and stops the
              // rest of the load.
              comboTypKsiegowosci.SelectedIndex = (int)(tAd.Rows[0]["pd_TypKsiegowosci"]);
            }

            // Only the most recent VAT settlement method, by highest mv_Id, is used as the combo
            // index. Checking checkVat afterwards fires its handler, which enables the VAT
            // controls.
            moj = "SELECT TOP 1 mv_Metoda FROM [" + baza + "].[dbo].[vat_MetodaRozl] ORDER BY mv_Id DESC";
            int mv_Metoda = MsSqlU.ExeComToInt(moj, myConnection);
            comboTypVat.SelectedIndex = mv_Metoda;
            checkVat.Checked = true;

            moj = "SELECT sl_UrzadSkarbowy.sus_Id, is__Instytucja.is_Symbol, sl_UrzadSkarbowy.sus_Kod, " +
                          " sl_UrzadSkarbowy.sus_Opis, is__Instytucja.is_Rodzaj " +
            "FROM is__Instytucja INNER JOIN pd__Podmiot ON is__Instytucja.is_Id = pd__Podmiot.pd_UrzSkarbowy LEFT OUTER JOIN " +
            "sl_UrzadSkarbowy ON is__Instytucja.is_KodUS = sl_UrzadSkarbowy.sus_Id WHERE is__Instytucja.is_Rodzaj = 1";
            myAdapter.SelectCommand = new SqlCommand(moj, myConnection);
            tAd.Clear();
            myAdapter.Fill(tAd);
            if (tAd.Rows.Count > 0)
            {
              // The same office code goes to VAT and CIT. PIT gets it only when checkCit2 is
              // ticked at that moment, and for a natural person the partner query below can
              // overwrite it.
              lookUsVat.EditValue = tAd.Rows[0]["sus_Kod"].ToString();
              lookUsCit.EditValue = tAd.Rows[0]["sus_Kod"].ToString();
              if (checkCit2.Checked) lookUsPit.EditValue = tAd.Rows[0]["sus_Kod"].ToString();
            }

            // Reads the individual tax account: a type 3 bank account owned by the subject's tax
            // office, flagged rb_IndywidualnyPodatkowy and not tied to a partner. Only the first
            // matching number is used.
            moj = "SELECT rb__RachBankowy.rb_Numer, rb__RachBankowy.rb_TypObiektu, " +
            " rb__RachBankowy.rb_IndywidualnyPodatkowy " +
            "FROM            pd__Podmiot INNER JOIN " +
            " is__Instytucja ON pd__Podmiot.pd_UrzSkarbowy = is__Instytucja.is_Id INNER JOIN " +
            " rb__RachBankowy ON is__Instytucja.is_Id = rb__RachBankowy.rb_IdObiektu " +
            "WHERE(rb__RachBankowy.rb_TypObiektu = 3) AND (rb__RachBankowy.rb_IndywidualnyPodatkowy = 1) " +
            " AND (rb__RachBankowy.rb_IndywPodatkowyWspolnik IS NULL)";
            myAdapter.SelectCommand = new SqlCommand(moj, myConnection);
            tAd.Clear();
            myAdapter.Fill(tAd);
            if (tAd.Rows.Count > 0)
            {
              txtRachBankUS.Text = tAd.Rows[0]["rb_Numer"].ToString();
            }

            // Works like the tax account query, but on the rb_Indywidualny flag and without
            // joining pd__Podmiot. The first matching number fills the ZUS account.
            moj = "SELECT        rb__RachBankowy.rb_Numer, rb__RachBankowy.rb_TypObiektu, " +
            " rb__RachBankowy.rb_Indywidualny " +
            "FROM is__Instytucja INNER JOIN " +
            " rb__RachBankowy ON is__Instytucja.is_Id = rb__RachBankowy.rb_IdObiektu " +
            "WHERE(rb__RachBankowy.rb_TypObiektu = 3) AND(rb__RachBankowy.rb_Indywidualny = 1) " +
            "AND(rb__RachBankowy.rb_IndywWspolnik IS NULL)";
            myAdapter.SelectCommand = new SqlCommand(moj, myConnection);
            tAd.Clear();
            myAdapter.Fill(tAd);
            if (tAd.Rows.Count > 0)
            {
              txtRachBankZUS.Text = tAd.Rows[0]["rb_Numer"].ToString();
            }

            if (checkOsobaFiz.Checked)
            {
              moj = "SELECT  pd_Wspolnik.pw_Id, pd_Wspolnik.pw_Nazwisko, pd_Wspolnik.pw_Imie, " +
               "pd_Wspolnik.pw_Imie2, pd_Wspolnik.pw_Pesel, pd_Wspolnik.pw_NIP, pd_Wspolnik.pw_Udzial, " +
              "      pd_Wspolnik.pw_Email, adr__Ewid.adr_NazwaPelna, adr__Ewid.adr_Ulica, adr__Ewid.adr_NrDomu, adr__Ewid.adr_NrLokalu, adr__Ewid.adr_Kod, " +
              "      adr__Ewid.adr_Miejscowosc, adr__Ewid.adr_Poczta, adr__Ewid.adr_TypAdresu, pd_WspolnikPodatek.pwr_Wartosc, pd_WspolnikPodatek.pwr_Platnosc, " +
              "      pd_Wspolnik.pw_IdUS, pd_WspolnikPodatek_1.pwr_Wartosc AS Expr1, sl_UrzadSkarbowy.sus_Kod " +
              "FROM         adr__Ewid INNER JOIN " +
              "     pd_Wspolnik ON adr__Ewid.adr_IdObiektu = pd_Wspolnik.pw_Id INNER JOIN " +
              "     pd_WspolnikPodatek ON pd_Wspolnik.pw_Id = pd_WspolnikPodatek.pwr_IdWspolnika INNER JOIN " +
              "     pd_WspolnikPodatek AS pd_WspolnikPodatek_1 ON pd_Wspolnik.pw_Id = pd_WspolnikPodatek_1.pwr_IdWspolnika LEFT OUTER JOIN " +
              "     is__Instytucja ON pd_Wspolnik.pw_IdUS = is__Instytucja.is_Id LEFT OUTER JOIN " +
              "     sl_UrzadSkarbowy ON is__Instytucja.is_KodUS = sl_UrzadSkarbowy.sus_Id " +
              "WHERE     (adr__Ewid.adr_TypAdresu = 6) " +
              " ORDER BY pd_Wspolnik.pw_Nazwisko, pd_Wspolnik.pw_Imie, pd_Wspolnik.pw_Imie2";
              // Only the first partner row (address type 6, ordered by surname and names) is used,
              // and it supplies just the PIT tax office code.
              DataRow wsp = MsSqlU.ExeComToDataRow(moj, myConnection);
              if (wsp != null) lookUsPit.EditValue = wsp["sus_Kod"].ToString();
            }

            // An empty symbol falls back to the payer name just read. A symbol the user already
            // typed is kept.
            if (txtSymbol.Text.Length == 0)
            {
              txtSymbol.Text = txtNazwaZus.Text;
            }

            moj = "SELECT tel__Ewid.tel_Id, tel__Ewid.tel_IdAdresu, tel__Ewid.tel_Faks, " +
                                          " tel__Ewid.tel_Rodzaj, " +
             " tel__Ewid.tel_Nazwa, tel__Ewid.tel_Numer, tel__Ewid.tel_Podstawowy, " +
            " adr__Ewid.adr_TypAdresu " +
            "FROM [" + baza + "].[dbo].[tel__Ewid] INNER JOIN [" + baza + "].[dbo].[adr__Ewid] ON tel__Ewid.tel_IdAdresu = adr__Ewid.adr_Id " +
            "WHERE (adr__Ewid.adr_TypAdresu = 8)";
            tAd = MsSqlU.ExeComToDataTable(moj, myConnection);
            if (tAd.Rows.Count > 0)
            {
              // Only non-fax numbers with tel_Rodzaj "3", on addresses of type 8, are used. The
              // first one fills txtTelKom1 if that box is empty. A later one goes to txtTelKom2
              // and is dropped if it equals the first. The loop stops once txtTelKom2 holds a
              // distinct number. For example, numbers A, A, B give TelKom1 = A and TelKom2 = B.
              for (int i = 0; i < tAd.Rows.Count; i++)
                if (!((bool)tAd.Rows[i]["tel_Faks"]))
                  if (tAd.Rows[i]["tel_Rodzaj"].ToString() == "3")
                  {
                    if (txtTelKom1.Text.Length > 0)
                    {
                      txtTelKom2.Text = ValidacjaU.TelKomFromFK(tAd.Rows[i]["tel_Numer"].ToString(), SmsU.FormatNumerow.FormX3Numery);
                      if (txtTelKom2.Text == txtTelKom1.Text)
                        txtTelKom2.Text = "";
                      if (txtTelKom2.Text.Length > 0) break;
                    }
                    else
                      txtTelKom1.Text = ValidacjaU.TelKomFromFK(tAd.Rows[i]["tel_Numer"].ToString(), SmsU.FormatNumerow.FormX3Numery);
                  }
            }
          }
          myConnection.Close();
        }
      }
      catch (Exception wyj)
      {
        MsgU.ErrorStandart(wyj.Message);
      }
    }

    /// <summary>
    /// The whole FK panel follows this checkbox, so every control inside it is enabled or disabled
    /// together.
    /// </summary>
    private void checkPowFK_CheckedChanged(object sender, EventArgs e)
    {
      panelPowFK.Enabled = checkPowFK.Checked;
    }

    /// <summary>
    /// Unchecking VAT also clears both declaration checkboxes before disabling them. Their values
    /// then cannot stay set while they are greyed out.
    /// </summary>
    private void checkVat_CheckedChanged(object sender, EventArgs e)
    {
      if (checkVat.Checked)
      {
        checkDvat.Enabled = true;
        checkDvatUe.Enabled = true;
        comboTypVat.Enabled = true;
      }
      else
      {
        checkDvat.Checked = false;
        checkDvat.Enabled = false;
        checkDvatUe.Checked = false;
        checkDvatUe.Enabled = false;
        comboTypVat.Enabled = false;
      }
    }

    /// <summary>
    /// Works like the VAT handler: unchecking PIT-4 clears and disables both dependent declaration
    /// checkboxes.
    /// </summary>
    private void checkPit4_CheckedChanged(object sender, EventArgs e)
    {
      if (checkPit4.Checked)
      {
        checkDpit4.Enabled = true;
        checkDpit4r.Enabled = true;
      }
      else
      {
        checkDpit4.Checked = false;
        checkDpit4.Enabled = false;
        checkDpit4r.Checked = false;
        checkDpit4r.Enabled = false;
      }
    }

    /// <summary>
    /// The CIT tax office lookup is locked for natural persons.
    /// </summary>
    private void checkOsobaFiz_CheckedChanged(object sender, EventArgs e)
    {
      lookUsCit.Enabled = !checkOsobaFiz.Checked;
    }

    /// <summary>
    /// Only digits, control keys such as Backspace, and '-' reach the REGON box. Every other key is
    /// swallowed by setting Handled.
    /// </summary>
    private void txtRegon_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != '-') e.Handled = true;
    }

    /// <summary>
    /// Unchecking resets the CIT settlement period to its first item and clears the CIT
    /// declaration, so no stale choice survives while the controls are disabled.
    /// </summary>
    private void checkCit2_CheckedChanged(object sender, EventArgs e)
    {
      if (checkCit2.Checked)
      {
        checkDcit.Enabled = true;
        comboOkresRozlCit.Enabled = true;
      }
      else
      {
        comboOkresRozlCit.Enabled = false;
        comboOkresRozlCit.SelectedIndex = 0;
        checkDcit.Checked = false;
        checkDcit.Enabled = false;
      }
    }

    #region Procesy

    /// <summary>
    /// A new row gets Id 0, which the save treats as an insert. Its process is 0, which validation
    /// reports as "not selected" until the user picks one.
    /// </summary>
    private void llblProcDodaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      try
      {
        DataTable tDane = gridProcesy.DataSource as DataTable;
        DataRow newRow = tDane.NewRow();
        newRow["Id"] = 0;
        newRow[t.Get(t.epu._proces)] = 0;
        tDane.Rows.Add(newRow);
      }
      catch (Exception wyj)
      {
        MsgU.ErrorStandart(wyj.Message);
      }
    }

    private void llblUsunZaznacz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      try
      {
        if (viewProcesy.RowCount > 0)
        {
          // Selection uses the colCheck column equal to 1. AcceptChanges then removes the deleted
          // rows from the table, so rows with a database Id vanish from the grid and are deleted
          // by ZapiszProcesy's NOT IN clause on the next save.
          DataRow[] zaznaczone = (gridProcesy.DataSource as DataTable).Select("colCheck = 1");
          if (zaznaczone.Length > 0)
          {
            foreach (DataRow r in zaznaczone)
              r.Delete();
            (gridProcesy.DataSource as DataTable).AcceptChanges();
          }
          else
            MsgU.UwagaStandart("Brak zaznaczonych wierszy");
        }
      }
      catch (Exception wyj)
      {
        MsgU.ErrorStandart(wyj.Message);
      }
    }

    private void llblProcDomyslne_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      try
      {
        // Fills the process grid by passing it to Tab.EwidProcUstDomyslToGrid with
        // eTypProc.EwidProcesy. Errors are shown in a message box.
        Tab.EwidProcUstDomyslToGrid(gridProcesy, eTypProc.EwidProcesy);
      }
      catch (Exception wyj)
      {
        MsgU.ErrorStandart(wyj.Message);
      }
    }

    /// <summary>
    /// Every row is validated, with no early exit, so each invalid row gets its own column error.
    /// The result is false if any row fails.
    /// </summary>
    private bool SprawdzGridProcesy()
    {
      DataTable dt = gridProcesy.DataSource as DataTable;
      bool weryf = true;
      foreach (DataRow r in dt.Rows)
      {
        if (!SprawdzWierszProcesy(r)) weryf = false;
      }
      return weryf;
    }

    /// <summary>
    /// Errors are cleared first so a corrected row loses its old marks. Duplicates are found with a
    /// table-wide Select: if two rows both hold process 4, the Select returns 2 rows and each row
    /// is flagged as it is validated.
    /// </summary>
    private bool SprawdzWierszProcesy(DataRow row)
    {
      bool weryf = true;
      row.ClearErrors();
      if ((int)row[t.Get(t.epu._proces)] == 0)
      {
        weryf = false;
        row.SetColumnError(t.Get(t.epu._proces), "Nie wybrano procesu");
      }
      else
      {
        DataRow[] r = row.Table.Select("[" + t.Get(t.epu._proces) + "] = " + row[t.Get(t.epu._proces)]);
        if (r.Length > 1)
        {
          weryf = false;
          row.SetColumnError(t.Get(t.epu._proces), "Proces jest wpisany więcej niż jeden raz");
        }
      }
      return weryf;
    }
    #endregion

    #region Pełnomocnictwa

    /// <summary>
    /// Validates every row the same way as the process grid and returns false if any row fails.
    /// </summary>
    private bool SprawdzGridPelnomocnictwa()
    {
      DataTable dt = gridPelnomocnictwa.DataSource as DataTable;
      bool weryf = true;
      foreach (DataRow r in dt.Rows)
      {
        if (!SprawdzWierszPelnomocnictwa(r)) weryf = false;
      }
      return weryf;
    }

    /// <summary>
    /// The two checks are independent, so one row can carry both errors. Institution 0 counts as
    /// not chosen, and an end date that falls before the start date is flagged.
    /// </summary>
    private bool SprawdzWierszPelnomocnictwa(DataRow row)
    {
      bool weryf = true;
      row.ClearErrors();
      if ((int)row[t.Get(t.pl._instytucja)] == 0)
      {
        weryf = false;
        row.SetColumnError(t.Get(t.pl._instytucja), "Nie wybrano instytucji");
      }
      if ((DateTime)row[t.Get(t.pl._obowiazuje_do)] < (DateTime)row[t.Get(t.pl._obowiazuje_od)])
      {
        weryf = false;
        row.SetColumnError(t.Get(t.pl._obowiazuje_do), "Data obowiązywania do nie może być wcześniej niż data obowiązywania od");
      }
      return weryf;
    }

    #endregion

    #region OkresyZawieszenia

    /// <summary>
    /// Checks each period's order and compares it with every earlier row. Row i is cleared at the
    /// start of its own pass, before later rows can mark it as overlapping, so marks set by later
    /// rows are kept.
    /// </summary>
    private bool SprawdzGridOkresy()
    {
      DataTable dt = gridOkresyZawieszenia.DataSource as DataTable;
      bool weryf = true;
      string _od = t.Get(t.oz._od);
      string _do = t.Get(t.oz._do);
      for (int i = 0; i < dt.Rows.Count; i++)
      {
        dt.Rows[i].ClearErrors();
        if ((DateTime)dt.Rows[i][_od] > (DateTime)dt.Rows[i][_do])
        {
          weryf = false;
          dt.Rows[i].SetColumnError(_od, "Data od nie może być późniejszą niż data do");
        }

        for (int k = 0; k < i; k++)
        {
          // There are three overlap cases: row i starts inside row k, ends inside row k, or
          // encloses row k. For example, with k covering days 1–10 and i covering days 5–20, i
          // starts inside k, so both rows are flagged. Because the bounds are inclusive, periods
          // that only share an end day also count as overlapping.
          if ((((DateTime)dt.Rows[i][_od] >= (DateTime)dt.Rows[k][_od]) && ((DateTime)dt.Rows[i][_od] <= (DateTime)dt.Rows[k][_do]))
            || (((DateTime)dt.Rows[i][_do] >= (DateTime)dt.Rows[k][_od]) && ((DateTime)dt.Rows[i][_do] <= (DateTime)dt.Rows[k][_do]))
            || (((DateTime)dt.Rows[i][_od] <= (DateTime)dt.Rows[k][_od]) && ((DateTime)dt.Rows[i][_do] >= (DateTime)dt.Rows[k][_do])))
          {
            dt.Rows[i].SetColumnError(_od, "Okresy nie mogą nachodzić na siebie");
            dt.Rows[k].SetColumnError(_od, "Okresy nie mogą nachodzić na siebie");
            weryf = false;
          }
        }
      }
      return weryf;
    }

    /// <summary>
    /// Applies the same checks as SprawdzWierszProcesy: process 0 is reported as not selected, and
    /// a process value repeated in the row's table is reported as a duplicate.
    /// </summary>
    private bool SprawdzWierszOkresy(DataRow row)
    {
      bool weryf = true;
      row.ClearErrors();
      if ((int)row[t.Get(t.epu._proces)] == 0)
      {
        weryf = false;
        row.SetColumnError(t.Get(t.epu._proces), "Nie wybrano procesu");
      }
      else
      {
        DataRow[] r = row.Table.Select("[" + t.Get(t.epu._proces) + "] = " + row[t.Get(t.epu._proces)]);
        if (r.Length > 1)
        {
          weryf = false;
          row.SetColumnError(t.Get(t.epu._proces), "Proces jest wpisany więcej niż jeden raz");
        }
      }
      return weryf;
    }

    #endregion

    #region Zapis danych

    /// <summary>
    /// The delete runs before the inserts, so rows that are new in this save get their new Ids only
    /// after the NOT IN list has been built and cannot be removed by it.
    /// </summary>
    private void ZapiszKarteInfo()
    {
      try
      {
        // The list is seeded with 0 so it is never empty. Grid Ids 5 and 7 give NOT IN (0, 5, 7),
        // while an empty grid gives NOT IN (0) and deletes every stored info row of this Podmiot.
        string moj = "DELETE FROM " + t.ena._karta_info +
          " WHERE " + t.kii._id_podmiotu + " = " + idPodmiotu + " AND " +
          t.kii._typ_obiektu + " = " + (int)eTypObiektu.Podmiot + " AND " + t.kii._id + " NOT IN (0";
        foreach (DataRow row in (gridKartaInfo.DataSource as DataTable).Rows)
        {
          moj += ", " + row["Id"];
        }
        moj += ")";
        MsSql.ExeCom(moj, t.ena._karta_info, eOperacje.Usun, "N");

        foreach (DataRow row in (gridKartaInfo.DataSource as DataTable).Rows)
        {
          // Id 0 marks a row added in the grid and causes an INSERT. Any other Id causes an UPDATE
          // of that row's value only; its name column is not rewritten.
          if ((int)row["Id"] == 0)
          {
            string insert = "INSERT INTO " + t.ena._karta_info +
              "(" + t.kii._id_podmiotu + ", " + t.kii._typ_obiektu + ", " + t.kii._nazwa + ", " + t.kii._wartosc + ") VALUES (" +
              idPodmiotu + ", " + (int)eTypObiektu.Podmiot + ", " + row[t.Get(t.kii._nazwa)] + ", " + kU.s(row[t.Get(t.kii._wartosc)]) + ")";
            MsSql.ExeCom(insert, t.ena._karta_info, eOperacje.Dodaj);
          }
          else
          {
            string moj2 = "UPDATE " + t.ena._karta_info + " SET " + t.kii._wartosc + " = " + kU.s(row[t.Get(t.kii._wartosc)]) +
              " WHERE " + t.kii._id + " = " + row["Id"];
            MsSql.ExeCom(moj2, t.ena._karta_info, eOperacje.Modyfikuj, row["Id"].ToString());
          }
        }
      }
      catch (Exception wyj)
      {
        MsgU.ErrorStandart(wyj.Message);
      }
    }

    /// <summary>
    /// Works like ZapiszKarteInfo for the process grid. Rows missing from the grid are deleted
    /// first, then rows with Id 0 are inserted and the others have their process and repeat fields
    /// updated.
    /// </summary>
    private void ZapiszProcesy()
    {
      try
      {
        // The NOT IN list starts with 0 for the same reason as in ZapiszKarteInfo, so an empty
        // grid removes all stored processes of this Podmiot.
        string moj = "DELETE FROM " + t.ena._podmiotu_procesy +
          " WHERE " + t.epu._id_podmiotu + " = " + idPodmiotu + " AND " +
          t.epu._typ_obiektu + " = " + (int)eTypObiektu.Podmiot + " AND " + t.epu._id + " NOT IN (0";
        foreach (DataRow row in (gridProcesy.DataSource as DataTable).Rows)
        {
          moj += ", " + row["Id"];
        }
        moj += ")";
        MsSql.ExeCom(moj, t.ena._podmiotu_procesy, eOperacje.Usun, "N");

        foreach (DataRow row in (gridProcesy.DataSource as DataTable).Rows)
        {
          if ((int)row["Id"] == 0)
          {
            // Process and repeat values are placed into the statement exactly as their row values
            // print.
            string insert = "INSERT INTO " + t.ena._podmiotu_procesy +
              "(" + t.epu._id_podmiotu + ", " + t.epu._typ_obiektu + ", " + t.epu._proces + ", " + t.epu._powtorz + ") VALUES (" +
              idPodmiotu + ", " + (int)eTypObiektu.Podmiot + ", " + row[t.Get(t.epu._proces)] + ", " + row[t.Get(t.epu._powtorz)] + ")";
            MsSql.ExeCom(insert, t.ena._podmiotu_procesy, eOperacje.Dodaj);
          }
          else
          {
            string moj2 = "UPDATE " + t.ena._podmiotu_procesy + " SET " + t.epu._proces + " = " + row[t.Get(t.epu._proces)] + ", " +
              t.epu._powtorz + " = " + row[t.Get(t.epu._powtorz)] + " WHERE " + t.epu._id + " = " + row["Id"];
            MsSql.ExeCom(moj2, t.ena._podmiotu_procesy, eOperacje.Modyfikuj, row["Id"].ToString());
          }
        }
      }
      catch (Exception wyj)
      {
        MsgU.ErrorStandart(wyj.Message);
      }
    }
    #endregion

  }
}
