/*
 * Builds SQL SELECT text by joining catalog column names with the filter arguments, runs it
 * through MsSqlU.ExeComToGrid into a DevExpress grid, and then sets up editors and visibility on
 * the resulting columns. It covers sent messages, process records, the process dictionary,
 * suspension periods, per-subject process settings and default process settings. Each grid method
 * optionally saves the layout before the query replaces the data, configures the view only when
 * the query succeeded, and may restore the layout. Errors during column setup are shown through
 * MsgU.ErrorStandart and reported as false. Column aliases are the LabelCatalog.Get captions, and
 * the setup code finds columns by those same captions, so an alias and its lookup must stay
 * identical.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;

using Pelmeto.Utils;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Pelmeto
{
	public partial class Tab
	{
		#region Wiadomosci

		/// <summary>
		/// Loads messages whose send date is set and lies in the half-open range from okresOd to
		/// the day after okresDo. typWiad shapes the columns: Wszystkie adds a computed
		/// message-type column, Sms shows the content instead of the subject, and Email drops the
		/// SMS status, id and operator columns. idPersonelWyslal 0 means any sender. idPersonel 1
		/// or less means every subject; above 1 it keeps only subjects returned by
		/// fnPodmiotyOpiekuna for that person and the message's subject type.
		/// </summary>
		public static bool WiadomosciWyslaneToGrid(GridControl grid, eTabl tabl, bool saveLayout, bool restoreLayout, efTypWiad typWiad, int idPersonelWyslal, int idPersonel, DateTime okresOd, DateTime okresDo)
		{
			// The layout is saved before the query, because ExeComToGrid rebuilds the grid's
			// columns and data.
			if (saveLayout)
				SaveGridLayout(tabl, grid.MainView as GridView);

			// Each optional fragment starts with "', " to close the previous alias quote, so
			// fragments cannot be dropped or reordered independently. The Wszystkie fragment
			// leaves its alias open for the next fragment to close. The upper bound uses okresDo
			// plus one day with "<", so a message sent at any time on okresDo's day is still
			// included. The type column maps WiTypWiad 0 to the email label and any other value to
			// the SMS label, matching the 0 and 1 filters further down.
			string com = "SELECT " + LabelCatalog.Message.WiId + " AS 'Id', " +
				NazwaPodmiotu(LabelCatalog.Message.WiIdPodmiotu.ToString(), LabelCatalog.Message.WiTyp.ToString()) + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiIdPodmiotu) + "', " +
				NazwaBazyDanych(LabelCatalog.Message.WiIdPodmiotu.ToString(), LabelCatalog.Message.WiTyp.ToString()) + " AS 'Nazwa bazy danych', " +

				LabelCatalog.Message.WiTyp + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiTyp) +
				(typWiad == efTypWiad.Wszystkie ? ("', CASE WHEN " + LabelCatalog.Message.WiTypWiad + " = " + 0 +
				" THEN (SELECT '" + FiltrNazwy.Get(efTypWiad.Email) +
				"') ELSE (SELECT '" + FiltrNazwy.Get(efTypWiad.Sms) + "') END AS '" + "Typ wiadomości") : "") +
				(typWiad == efTypWiad.Sms ? ("', " + LabelCatalog.Message.WiTresc + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiTresc)) : ("', " + LabelCatalog.Message.WiTemat + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiTemat))) +

				"', " + LabelCatalog.Message.WiPriorytet + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiPriorytet) +
				"', " + LabelCatalog.Message.WiDataWysl + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiDataWysl) +
				(typWiad == efTypWiad.Email ? "" : ("', " + LabelCatalog.Message.WiSmsStatus + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiSmsStatus))) +
				"', " + LabelCatalog.Message.WiIdPersonelWysl + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiIdPersonelWysl) +

				(typWiad == efTypWiad.Email ? "" : ("', " + LabelCatalog.Message.WiSmsId + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiSmsId) +
				"', " + LabelCatalog.Message.WiSmsOperator + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiSmsOperator))) +

				"', " + LabelCatalog.Message.IsHtml + " AS '" + LabelCatalog.Get(LabelCatalog.Message.IsHtml) +
				"', " + LabelCatalog.Message.Attachments + " AS '" + LabelCatalog.Get(LabelCatalog.Message.Attachments) +
				"', " + LabelCatalog.Message.WiEmailNadawcy + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiEmailNadawcy) +
				"', " + LabelCatalog.Message.WiEmailOdbiorcy + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiEmailOdbiorcy) +
				"', " + LabelCatalog.Message.WiDataPrzyg + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiDataPrzyg) +
				"', " + LabelCatalog.Message.WiDataEdyt + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiDataEdyt) +
				"', " + LabelCatalog.Message.WiIdPersonelPrzyg + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiIdPersonelPrzyg) +
				"', " + LabelCatalog.Message.WiIdPersonelEdyt + " AS '" + LabelCatalog.Get(LabelCatalog.Message.WiIdPersonelEdyt) + "'" +

				" FROM " + LabelCatalog.MenuItem.QPBRWiadomosci +
				" WHERE (" + LabelCatalog.Message.WiDataWysl + " IS NOT NULL)" +
				" AND (" + LabelCatalog.Message.WiDataWysl + " >= " + ConvertUtils.d(okresOd) +
				") AND (" + LabelCatalog.Message.WiDataWysl + " < " + ConvertUtils.d(okresDo.AddDays(1)) + ")" +
				(idPersonelWyslal == 0 ? "" :
				(" AND (" + LabelCatalog.Message.WiIdPersonelWysl + " = " + idPersonelWyslal + ")")) +

				(typWiad == efTypWiad.Email ?
				(" AND (" + LabelCatalog.Message.WiTypWiad + " = " + 0 + ")") : "") +
				(typWiad == efTypWiad.Sms ?
				(" AND (" + LabelCatalog.Message.WiTypWiad + " = " + 1 + ")") : "") +
				(idPersonel <= 1 ? "" : (" AND " + LabelCatalog.Message.WiIdPodmiotu + " IN (SELECT * FROM " + SqlFunctions.fnPodmiotyOpiekuna +
				"(" + idPersonel + ", " + LabelCatalog.Message.WiTyp + "))"));
			bool ok = MsSqlU.ExeComToGrid(com, grid, true);

			if (ok)
			{
				try
				{
					GridView view = grid.MainView as GridView;

					// The SMS operator and id columns exist only when they were selected, that is
					// for Wszystkie and Sms, so the lookups by caption are guarded the same way.
					if (typWiad != efTypWiad.Email)
					{
						RepositoryItemImageComboBox rep1 = new RepositoryItemImageComboBox();
						// Brak is left out of the operator choices. Each item stores the enum's
						// int value, which the column must hold for the label to appear.
						foreach (SmsU.OperatorSms os in Enum.GetValues(typeof(SmsU.OperatorSms)))
							if (os != SmsU.OperatorSms.Brak)
								rep1.Items.Add(new ImageComboBoxItem(SmsU.Get(os), (int)os, -1));
						view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiSmsOperator)].ColumnEdit = rep1;
						// The SMS id is hidden and also removed from the customization form, so
						// the user cannot bring it back. The operator column is only hidden.
						view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiSmsId)].Visible = false;
						view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiSmsId)].OptionsColumn.ShowInCustomizationForm = false;
						view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiSmsOperator)].Visible = false;
					}

					RepositoryItemImageComboBox rep2 = new RepositoryItemImageComboBox();
					// Priority is shown as the label of the MailPriority member whose int value is
					// stored in the column.
					foreach (MailPriority eh in Enum.GetValues(typeof(MailPriority)))
						rep2.Items.Add(new ImageComboBoxItem(EnumLabels.Get(eh),
							(int)eh, -1));
					view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiPriorytet)].ColumnEdit = rep2;

					RepositoryItemImageComboBox rep5 = new RepositoryItemImageComboBox();
					foreach (eTypSzab eh in Enum.GetValues(typeof(eTypSzab)))
						rep5.Items.Add(new ImageComboBoxItem(EnumLabels.Get(eh),
							(int)eh, -1));
					view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiTyp)].ColumnEdit = rep5;

					// Columns whose handle is greater than the sender column's are hidden, which
					// is every column after the sender in SELECT order. This runs before the
					// layout is restored, so a saved layout can still show them again.
					foreach (GridColumn col in view.Columns)
					{
						if (col.ColumnHandle > view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiIdPersonelWysl)].ColumnHandle)
							col.Visible = false;
					}

					if (restoreLayout)
						RestoreGridLayout(tabl, view);

					// The attachments column is hidden after the layout restore, so no saved
					// layout can make it visible again.
					view.Columns[LabelCatalog.Get(LabelCatalog.Message.Attachments)].Visible = false;
					view.Columns[LabelCatalog.Get(LabelCatalog.Message.Attachments)].OptionsColumn.ShowInCustomizationForm = false;

					foreach (GridColumn col in view.Columns)
						col.OptionsColumn.AllowEdit = false;

					MsSqlU.UstawColCheck(view.Columns["colCheck"]);

					// One lookup repository, filled from the staff list, is shared by the three
					// person columns.
					RepositoryItemLookUpEdit rep6 = new RepositoryItemLookUpEdit();
					PersonelToRepLookUp(rep6);
					view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiIdPersonelEdyt)].ColumnEdit = rep6;
					view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiIdPersonelPrzyg)].ColumnEdit = rep6;
					view.Columns[LabelCatalog.Get(LabelCatalog.Message.WiIdPersonelWysl)].ColumnEdit = rep6;

					return ok;
				}
				catch (Exception ex)
				{
					MsgU.ErrorStandart(ex.Message);
					return false;
				}
			}
			else
				return false;
		}
		#endregion

		#region Ewidencja procesów

		/// <summary>
		/// Loads process records of one subject type whose start is on or after okresOd and whose
		/// end is before the day after okresDo. idPodmiotu above 0 narrows the result to one
		/// subject. idPersonel above 1 limits it to that person's subjects. The stored subject type
		/// is passed minus one to NazwaBazyDanych and fnPodmiotyOpiekuna, so those take a type
		/// numbered one lower than EpTypPodmiotu.
		/// </summary>
		public static bool EwidProcToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int typPodmiotu, int idPodmiotu, int idPersonel, DateTime okresOd, DateTime okresDo)
		{
			if (saveLayout)
				SaveGridLayout(tabl, grid.MainView as GridView);

			// The two counts are correlated subqueries over the item table for each record: all
			// items, and items marked realized. "0.0 AS [Procent realizacji]" only creates the
			// column. Its value is replaced by a DataTable expression after loading.
			string com = "SELECT " + LabelCatalog.ProcessRecord.EpId + " AS 'Id', " +
				LabelCatalog.ProcessRecord.EpIdPodmiotu + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessRecord.EpIdPodmiotu) +
				"', " + LabelCatalog.ProcessRecord.EpTypPodmiotu + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessRecord.EpTypPodmiotu) + "', " +
				NazwaBazyDanych(LabelCatalog.ProcessRecord.EpIdPodmiotu.ToString(), LabelCatalog.ProcessRecord.EpTypPodmiotu.ToString() + " - 1") +
				" AS 'Nazwa bazy danych', " +
				LabelCatalog.ProcessRecord.EpOkresOd + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessRecord.EpOkresOd) + "', " +
				LabelCatalog.ProcessRecord.EpOkresDo + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessRecord.EpOkresDo) + "', " +
				LabelCatalog.ProcessRecord.EpRealiz + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessRecord.EpRealiz) + "', " +
				"(SELECT COUNT(" + LabelCatalog.ProcessEntry.EpiId + ") FROM " + LabelCatalog.MenuItem.QPBREwidProcItem + " WHERE " +
				LabelCatalog.ProcessEntry.EpiIdEwidProc + " = " + LabelCatalog.ProcessRecord.EpId + ") AS [Ilość procesów], " +
				"(SELECT COUNT(" + LabelCatalog.ProcessEntry.EpiId + ") FROM " + LabelCatalog.MenuItem.QPBREwidProcItem + " WHERE " +
				LabelCatalog.ProcessEntry.EpiIdEwidProc + " = " + LabelCatalog.ProcessRecord.EpId + " AND " + LabelCatalog.ProcessEntry.EpiIsRealiz + " = 1) AS [Ilość zrealizowano], " +
				"0.0  AS [Procent realizacji] FROM " +
				LabelCatalog.MenuItem.QPBREwidProc +
				" WHERE  (" + LabelCatalog.ProcessRecord.EpOkresOd + " >= " + ConvertUtils.d(okresOd) +
				") AND (" + LabelCatalog.ProcessRecord.EpOkresDo + " < " + ConvertUtils.d(okresDo.AddDays(1)) +
				") AND " + LabelCatalog.ProcessRecord.EpTypPodmiotu + " = " + typPodmiotu +
				(idPodmiotu > 0 ? " AND " + LabelCatalog.ProcessRecord.EpIdPodmiotu + " = " + idPodmiotu : "") +
				(idPersonel <= 1 ? "" : (" AND " + LabelCatalog.ProcessRecord.EpIdPodmiotu + " IN (SELECT * FROM " + SqlFunctions.fnPodmiotyOpiekuna +
				"(" + idPersonel + ", " + LabelCatalog.ProcessRecord.EpTypPodmiotu + " - 1))"));
			bool ok = MsSqlU.ExeComToGrid(com, grid, true);

			if (ok)
			{
				try
				{
					GridView view = grid.MainView as GridView;
					DataTable tab = grid.DataSource as DataTable;
					// The percentage is computed client-side from the two counts. For example, 3
					// realized of 4 gives 3 * 100 / 4 = 75. When nothing is realized the result is
					// 0, which also covers records with no items, so there is no division by zero.
					tab.Columns["Procent realizacji"].Expression = "IIF([Ilość zrealizowano] > 0, [Ilość zrealizowano] * 100 / [Ilość procesów], 0)";

					if (restoreLayout)
						RestoreGridLayout(tabl, view);

					RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
					// Distinct keeps enum members that share a value from producing duplicate
					// combo items.
					foreach (efTypPodm etp in Enum.GetValues(typeof(efTypPodm)).Cast<efTypPodm>().Distinct())
						rep.Items.Add(new ImageComboBoxItem(FiltrNazwy.Get(etp), (int)etp, -1));
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessRecord.EpTypPodmiotu)].ColumnEdit = rep;

					RepositoryItemImageComboBox rep2 = new RepositoryItemImageComboBox();
					foreach (eRealizProc erp in Enum.GetValues(typeof(eRealizProc)))
						rep2.Items.Add(new ImageComboBoxItem(EnumLabels.Get(erp), (int)erp, -1));
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessRecord.EpRealiz)].ColumnEdit = rep2;

					// The percentage column is drawn as a progress bar with its value as the
					// title.
					RepositoryItemProgressBar rep3 = new RepositoryItemProgressBar();
					rep3.ShowTitle = true;
					view.Columns["Procent realizacji"].ColumnEdit = rep3;

					// For subject type 1 the id column looks up subjects, and for type 2 it uses
					// WspolnikToRepLookUp. For any other type the repository is attached with no
					// data source filled in.
					RepositoryItemLookUpEdit rep4 = new RepositoryItemLookUpEdit();
					if (typPodmiotu == 1)
					{
						PodmiotyToRepLookUp(rep4, String.Empty, 0, false);
					}
					else if (typPodmiotu == 2)
					{
						WspolnikToRepLookUp(rep4, String.Empty, 0);
					}

					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessRecord.EpIdPodmiotu)].ColumnEdit = rep4;

					grid.Select();
					return ok;
				}
				catch (Exception ex)
				{
					MsgU.ErrorStandart(ex.Message);
					return false;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Lists process dictionary entries with EpsRealiz above 0. typProc 0 and typRealiz 0 each
		/// mean no filter on that field.
		/// </summary>
		public static bool EwidProcSlToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int typProc, int typRealiz)
		{
			if (saveLayout)
				SaveGridLayout(tabl, grid.MainView as GridView);

			string com = "SELECT " + LabelCatalog.ProcessDictionaryItem.EpsId + " AS 'Id', " +
				LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu) + "', " +
				LabelCatalog.ProcessDictionaryItem.EpsRealiz + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessDictionaryItem.EpsRealiz) + "', " +
				LabelCatalog.ProcessDictionaryItem.Name + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessDictionaryItem.Name) +
				"' FROM " + LabelCatalog.MenuItem.QPBREwidProcSl +
				" WHERE " + LabelCatalog.ProcessDictionaryItem.EpsRealiz + " > 0" +
				(typProc == 0 ? "" : (" AND " + LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu + " = " + typProc)) +
				(typRealiz == 0 ? "" : (" AND " + LabelCatalog.ProcessDictionaryItem.EpsRealiz + " = " + typRealiz));
			bool ok = MsSqlU.ExeComToGrid(com, grid, false);

			if (ok)
			{
				try
				{
					GridView view = grid.MainView as GridView;

					if (restoreLayout)
						RestoreGridLayout(tabl, view);

					RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
					// The type column is labelled with eTypProc members, whose int values are
					// compared with EpsTypPodmiotu.
					foreach (eTypProc etp in Enum.GetValues(typeof(eTypProc)).Cast<eTypProc>().Distinct())
						rep.Items.Add(new ImageComboBoxItem(EnumLabels.Get(etp), (int)etp, -1));
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu)].ColumnEdit = rep;

					RepositoryItemImageComboBox rep2 = new RepositoryItemImageComboBox();
					foreach (eRealizProc erp in Enum.GetValues(typeof(eRealizProc)))
						rep2.Items.Add(new ImageComboBoxItem(EnumLabels.Get(erp), (int)erp, -1));
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessDictionaryItem.EpsRealiz)].ColumnEdit = rep2;

					grid.Select();
					return ok;
				}
				catch (Exception ex)
				{
					MsgU.ErrorStandart(ex.Message);
					return false;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Fills a lookup with dictionary entries of type 3, plus entries of type typProc when it
		/// is not 0, ordered by name. A first row with Id 0 and the "not chosen" caption is
		/// inserted, so a value of 0 displays that text. Only Nazwa is added as a visible popup
		/// column, and each call adds it again, so callers here pass a new repository each time.
		/// </summary>
		public static bool EwidProcSlToRepLookUp(RepositoryItemLookUpEdit look, int typProc)
		{
			try
			{
				string com = "SELECT " + LabelCatalog.ProcessDictionaryItem.EpsId + " AS 'Id', " + LabelCatalog.ProcessDictionaryItem.Name + " AS 'Nazwa', " + LabelCatalog.ProcessDictionaryItem.EpsRealiz + " FROM " + LabelCatalog.MenuItem.QPBREwidProcSl + " WHERE " +
					LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu + " = " + 3 +
					(typProc == 0 ? "" : (" OR " + LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu + " = " + typProc)) + " ORDER BY " + LabelCatalog.ProcessDictionaryItem.Name;
				DataTable tab = MsSqlU.ExeComToDataTable(com);
				DataRow row = tab.NewRow();
				row["Id"] = 0;
				row["Nazwa"] = ConstU.NieWybrCombo;
				tab.Rows.InsertAt(row, 0);

				look.Properties.DataSource = tab;
				look.Properties.DisplayMember = "Nazwa";
				look.Properties.ValueMember = "Id";
				look.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));
				look.BestFitMode = BestFitMode.BestFitResizePopup;
				look.SearchMode = SearchMode.AutoComplete;
				look.ShowFooter = false;
				look.ShowHeader = false;
				return true;
			}
			catch (Exception ex)
			{
				MsgU.ErrorStandart(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Loads one subject's suspension periods ordered by start date and makes both dates
		/// editable. The defaults mean a row added in the grid starts with today in both dates and
		/// Id 0.
		/// </summary>
		public static bool OkresyZawieszeniaToGrid(GridPodstawowy grid, int idPodmiotu)
		{
			string com = "SELECT " + LabelCatalog.SuspensionPeriod.OzId + " AS 'Id', " +
				LabelCatalog.SuspensionPeriod.OzDataOd + " AS '" + LabelCatalog.Get(LabelCatalog.SuspensionPeriod.OzDataOd) + "', " +
				LabelCatalog.SuspensionPeriod.OzDataDo + " AS '" + LabelCatalog.Get(LabelCatalog.SuspensionPeriod.OzDataDo) +
				"' FROM " + LabelCatalog.MenuItem.QPBRPdOkresyZawieszenia +
				" WHERE " + LabelCatalog.SuspensionPeriod.OzIdPodmiotu + " = " + idPodmiotu + " ORDER BY " + LabelCatalog.SuspensionPeriod.OzDataOd;
			bool ok = MsSqlU.ExeComToGrid(com, grid, false);

			if (ok)
			{
				try
				{
					GridView view = grid.MainView as GridView;
					DataTable tab = grid.DataSource as DataTable;
					tab.Columns[LabelCatalog.Get(LabelCatalog.SuspensionPeriod.OzDataOd)].DefaultValue = DateTime.Today;
					tab.Columns[LabelCatalog.Get(LabelCatalog.SuspensionPeriod.OzDataDo)].DefaultValue = DateTime.Today;
					tab.Columns["Id"].DefaultValue = 0;
					view.Columns[LabelCatalog.Get(LabelCatalog.SuspensionPeriod.OzDataOd)].OptionsColumn.AllowEdit = true;
					view.Columns[LabelCatalog.Get(LabelCatalog.SuspensionPeriod.OzDataDo)].OptionsColumn.AllowEdit = true;

					grid.Select();
					return ok;
				}
				catch (Exception ex)
				{
					MsgU.ErrorStandart(ex.Message);
					return false;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Loads the process settings of one subject and process type, joined to the dictionary so
		/// they can be ordered by entry name. The dictionary column uses the same
		/// type-3-plus-typProc lookup as EwidProcSlToRepLookUp.
		/// </summary>
		public static bool EwidProcUstToGrid(GridPodstawowy grid, eTypProc typProc, int idPodmiotu)
		{
			string com = "SELECT " + LabelCatalog.ProcessSetting.EpuId + " AS 'Id', " +
				LabelCatalog.ProcessSetting.EpuIdProcSl + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuIdProcSl) + "', " +
				LabelCatalog.ProcessSetting.EpuRealiz + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuRealiz) +
				"' FROM " + LabelCatalog.MenuItem.QPBREwidProcUst + ", " + LabelCatalog.MenuItem.QPBREwidProcSl +
				" WHERE " + LabelCatalog.ProcessSetting.EpuIdPodmiotu + " = " + idPodmiotu + " AND " +
				LabelCatalog.ProcessSetting.EpuTypPodmiotu + " = " + (int)typProc +
				" AND " + LabelCatalog.ProcessDictionaryItem.EpsId + " = " + LabelCatalog.ProcessSetting.EpuIdProcSl + " ORDER BY " + LabelCatalog.ProcessDictionaryItem.Name;
			bool ok = MsSqlU.ExeComToGrid(com, grid, true);

			if (ok)
			{
				try
				{
					GridView view = grid.MainView as GridView;

					RepositoryItemLookUpEdit rep = new RepositoryItemLookUpEdit();
					EwidProcSlToRepLookUp(rep, (int)typProc);
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuIdProcSl)].ColumnEdit = rep;

					RepositoryItemImageComboBox rep2 = new RepositoryItemImageComboBox();
					// Wszystkie is left out, so a setting can only take a concrete realization
					// state. EwidProcUstDomyslToGrid uses the same list.
					foreach (eRealizProc erp in Enum.GetValues(typeof(eRealizProc)))
						if (erp != eRealizProc.Wszystkie)
							rep2.Items.Add(new ImageComboBoxItem(EnumLabels.Get(erp), (int)erp, -1));
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuRealiz)].ColumnEdit = rep2;

					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuIdProcSl)].OptionsColumn.AllowEdit = true;
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuRealiz)].OptionsColumn.AllowEdit = true;

					grid.Select();
					return ok;
				}
				catch (Exception ex)
				{
					MsgU.ErrorStandart(ex.Message);
					return false;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Builds default settings from dictionary entries flagged IsDefault for typProc or the
		/// shared type 3. Their id and realization are aliased under the ProcessSetting captions,
		/// and every row gets Id 0, so the grid has the same columns as EwidProcUstToGrid. Because
		/// the type filter matches EwidProcSlToRepLookUp, each loaded entry id has a row in the
		/// lookup.
		/// </summary>
		public static bool EwidProcUstDomyslToGrid(GridPodstawowy grid, eTypProc typProc)
		{
			string com = "SELECT 0 AS 'Id', " +
				LabelCatalog.ProcessDictionaryItem.EpsId + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuIdProcSl) + "', " +
				LabelCatalog.ProcessDictionaryItem.EpsRealiz + " AS '" + LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuRealiz) +
				"' FROM " + LabelCatalog.MenuItem.QPBREwidProcSl +
				" WHERE " + LabelCatalog.ProcessDictionaryItem.IsDefault + " = 1" +
				" AND (" + LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu + " = " + (int)typProc +
				" OR " + LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu + " = " + 3 +
				") ORDER BY " + LabelCatalog.ProcessDictionaryItem.Name;
			bool ok = MsSqlU.ExeComToGrid(com, grid, true);

			if (ok)
			{
				try
				{
					GridView view = grid.MainView as GridView;

					RepositoryItemLookUpEdit rep = new RepositoryItemLookUpEdit();
					EwidProcSlToRepLookUp(rep, (int)typProc);
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuIdProcSl)].ColumnEdit = rep;

					RepositoryItemImageComboBox rep2 = new RepositoryItemImageComboBox();
					foreach (eRealizProc erp in Enum.GetValues(typeof(eRealizProc)))
						if (erp != eRealizProc.Wszystkie)
							rep2.Items.Add(new ImageComboBoxItem(EnumLabels.Get(erp), (int)erp, -1));
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuRealiz)].ColumnEdit = rep2;

					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuIdProcSl)].OptionsColumn.AllowEdit = true;
					view.Columns[LabelCatalog.Get(LabelCatalog.ProcessSetting.EpuRealiz)].OptionsColumn.AllowEdit = true;

					grid.Select();
					return ok;
				}
				catch (Exception ex)
				{
					MsgU.ErrorStandart(ex.Message);
					return false;
				}
			}
			else
				return false;
		}
		#endregion
	}
}
