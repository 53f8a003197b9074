/*
 * Maps nested enum members to Polish display labels and back. LabelCatalog holds one enum per
 * table or screen and, for most of them, a static Get overload whose switch returns a fixed label,
 * with an empty string as the default. MenuItem lists the program's modules: Get(MenuItem) gives
 * each module's caption, and GetId turns one member of the module's table enum into text to name
 * its key column. GetName works the other way for six of the enums: it scans a type's values and
 * returns the name of the first member whose label equals the given text. Nothing is stored in
 * fields, so every member is static, keeps no state and can be called in any order.
 */
using System;

namespace Pelmeto
{
	/// <summary>
	/// Static holder for the nested enums and their lookups. With no fields, every result depends
	/// only on the arguments passed.
	/// </summary>
	public class LabelCatalog
	{	
		/// <summary>
		/// Modules of the program. GetId and Get(MenuItem) each switch over these members, and both
		/// return an empty string from their default branch, so a new member gets no key and no
		/// caption until a case is added to both switches. PersonelPermission labels also read
		/// their captions through Get(MenuItem).
		/// </summary>
		public enum MenuItem
		{
			QPBRWartosc,
			QPBRPodmioty,
			QPBRWspolnicy,
			QPBRPersonel,
			QPBRUrzedySkarbowe,
			QPBRWiadomosci,
			QPBRUstawienia,
			QPBRDokDost,
			QPBRDokBrak,
			QPBRSzablony,
			DocumentNotes,
			DocumentNoteDetails,
			QPBRUwagiDokSzabl,
			QPBROperacje,
			QPBRTerminyPlatnosci,
			QPBRUprawnienia,
			QPBREwidDodatk,
			QPBREwidDodatkSzabl,
			QPBREwidKsieg,
			QPBRSferaBledy,
			ZusContributions,
			PartnerZusContributions,
			QPBRUstawieniaInne,
			QPBRKomunikaty,
			QPBROdsetkiKarne,
			QPBRPamietanie,
			QPBREwidProc,
			QPBREwidProcSl,
			QPBREwidProcUst,
			QPBREwidProcItem,
			QPBRKartaInfoSl,
			QPBRKartaInfoItem,
			QPBRPersonelPodmioty,
			AutoSend,
			QPBRUstawieniaSms,
			QPBRPdOkresyZawieszenia,
			QPBRSzablImp,
			QPBRSzablImpItem,
			QPBRInstytucje,
			QPBRPdPelnomocnictwa
		}
		
		/// <summary>
		/// Reverse lookup from a display label to an enum member's name. enu.Name is compared with
		/// the simple name of six nested enums: TaxCalculation, Partner, Employee, Company,
		/// TaxOffice and ZusAccount. Any other type, including the other enums of this class,
		/// yields string.Empty. For a recognised type the loop walks Enum.GetValues in declaration
		/// order and calls the matching Get overload on each value. The first member whose label
		/// equals value wins, and string == compares ordinally and with case.
		/// </summary>
		public static string GetName(Type enu, string value)
		{
			// Only the simple Name is compared, so the namespace and the declaring type are not
			// checked. A null enu throws NullReferenceException here, on the first access to Name.
			if (enu.Name == typeof(TaxCalculation).Name)
			{
				// The cast depends on enu being this enum, because Enum.GetValues returns an array
				// of the enum's own element type.
				TaxCalculation[] values = (TaxCalculation[])Enum.GetValues(enu);

				for (int i = 0; i < values.Length; i++)
				{
					// Every Get overload returns a string literal and never null, so a null value
					// matches no member and the loop runs to its end without returning.
					if (Get(values[i]) == value)
						return values[i].ToString();
				}
			}

			// No else joins these tests. When the TaxCalculation loop finds nothing, control
			// reaches this point, but this test and the later ones fail, because one type name
			// cannot equal two different names.
			if (enu.Name == typeof(Partner).Name)
			{
				Partner[] values = (Partner[])Enum.GetValues(enu);

				for (int i = 0; i < values.Length; i++)
				{
					// Example: value "Symbol" first matches Partner.WsSymbol at index 2, so the
					// result is "WsSymbol". Value "Id" stops at WsId, index 0.
					if (Get(values[i]) == value)
						return values[i].ToString();
				}
			}

			// Six Employee members, starting with PrMailSsl, have no case in Get(Employee) and
			// share its default label. A lookup by that label therefore returns only the first of
			// them in declaration order, PrMailSsl.
			if (enu.Name == typeof(Employee).Name)
			{
				Employee[] values = (Employee[])Enum.GetValues(enu);

				for (int i = 0; i < values.Length; i++)
				{
					if (Get(values[i]) == value)
						return values[i].ToString();
				}
			}
			
			// The same holds for Company: every PdStawka and PdLimit member shares the default
			// label, so PdTypKsiegowosci, the first unlabelled member after PdId, ContractorId and
			// MonthlyServiceFee, is the only one such a lookup can return.
			if (enu.Name == typeof(Company).Name)
			{
				Company[] values = (Company[])Enum.GetValues(enu);

				for (int i = 0; i < values.Length; i++)
				{
					if (Get(values[i]) == value)
						return values[i].ToString();
				}
			}
					
			// TaxOffice labels its key SkId as "Numer urzędu", not "Id", so a TaxOffice lookup by
			// "Id" finds nothing and the method ends with string.Empty.
			if (enu.Name == typeof(TaxOffice).Name)
			{
				TaxOffice[] values = (TaxOffice[])Enum.GetValues(enu);

				for (int i = 0; i < values.Length; i++)
				{
					if (Get(values[i]) == value)
						return values[i].ToString();
				}
			}
		
			// The whole label, with its number in parentheses, must match. Example: "FEP (54)"
			// returns "UiKontoZus4", while "FEP" alone matches no ZusAccount member.
			if (enu.Name == typeof(ZusAccount).Name)
			{
				ZusAccount[] values = (ZusAccount[])Enum.GetValues(enu);

				for (int i = 0; i < values.Length; i++)
				{
					if (Get(values[i]) == value)
						return values[i].ToString();
				}
			}
			
			// This is reached both when the type is not one of the six and when no label matched,
			// so a caller cannot tell the two cases apart from the result.
			return string.Empty;
		}
		
		/// <summary>
		/// Returns the name of the key column for the table behind a menu item, as text. For most
		/// items this is the table code and "Id" (PdId, WsId, ...), taken from the enum member's name. Renaming an Id member therefore
		/// changes the returned identifier.
		/// </summary>
		public static string GetId(MenuItem e)
		{
			switch (e)
			{
				case MenuItem.QPBRWartosc:
					// Example: GetId(MenuItem.QPBRWartosc) returns "WrId", the name of the first
					// TaxCalculation member. The member's numeric value plays no part in the
					// result.
					return LabelCatalog.TaxCalculation.WrId.ToString();
					
				case MenuItem.QPBRPodmioty:
					return LabelCatalog.Company.PdId.ToString();
					
				case MenuItem.QPBRWspolnicy:
					return LabelCatalog.Partner.WsId.ToString();
					
				case MenuItem.QPBRPersonel:
					return LabelCatalog.Employee.PrId.ToString();
					
				case MenuItem.QPBRUrzedySkarbowe:
					return LabelCatalog.TaxOffice.SkId.ToString();
					
				case MenuItem.QPBRWiadomosci:
					return LabelCatalog.Message.WiId.ToString();
					
				case MenuItem.QPBRUstawienia:
					return LabelCatalog.AppSettings.UsId.ToString();
					
				case MenuItem.QPBRDokDost:
					return LabelCatalog.DeliveredDocument.DdId.ToString();
				
				case MenuItem.QPBRDokBrak:
					return LabelCatalog.MissingDocument.DbId.ToString();
					
				case MenuItem.QPBRSzablony:
					return LabelCatalog.MessageTemplate.SzId.ToString();
					
				case MenuItem.DocumentNotes:
					return LabelCatalog.DocumentNoteRecord.UdId.ToString();
					
				case MenuItem.DocumentNoteDetails:
					return LabelCatalog.DocumentNoteDetail.UscId.ToString();
					
				case MenuItem.QPBRUwagiDokSzabl:
					return LabelCatalog.DocumentNoteTemplateItem.UsbId.ToString();
					
				case MenuItem.QPBROperacje:
					return LabelCatalog.OperationLog.OpId.ToString();
					
				case MenuItem.QPBREwidKsieg:
					return LabelCatalog.AccountingRecord.EkId.ToString();
					
				case MenuItem.QPBREwidDodatk:
					return LabelCatalog.AdditionalActivityRecord.EdId.ToString();
					
				case MenuItem.QPBREwidDodatkSzabl:
					return LabelCatalog.AdditionalActivityTemplate.EdsId.ToString();
					
				case MenuItem.ZusContributions:
					return LabelCatalog.ZusContribution.ZsId.ToString();
					
				case MenuItem.PartnerZusContributions:
					return LabelCatalog.PartnerContribution.WzId.ToString();
					
				case MenuItem.QPBRTerminyPlatnosci:
					return LabelCatalog.TaxPayment.TpId.ToString();
					
				case MenuItem.QPBREwidProc:
					return LabelCatalog.ProcessRecord.EpId.ToString();
					
				case MenuItem.QPBREwidProcSl:
					return LabelCatalog.ProcessDictionaryItem.EpsId.ToString();
					
				case MenuItem.QPBREwidProcUst:
					return LabelCatalog.ProcessSetting.EpuId.ToString();
					
				case MenuItem.QPBREwidProcItem:
					return LabelCatalog.ProcessEntry.EpiId.ToString();
					
				case MenuItem.QPBRKartaInfoSl:
					return LabelCatalog.InfoCardDictionaryItem.KisId.ToString();
					
				case MenuItem.QPBRKartaInfoItem:
					return LabelCatalog.InfoCardItem.KiiId.ToString();
					
				case MenuItem.AutoSend:
					return LabelCatalog.AutoSendSchedule.AwId.ToString();
					
				case MenuItem.QPBRPdOkresyZawieszenia:
					return LabelCatalog.SuspensionPeriod.OzId.ToString();
					
				case MenuItem.QPBRSzablImp:
					return LabelCatalog.ImportTemplate.SiId.ToString();
					
				case MenuItem.QPBRSzablImpItem:
					// QPBRSzablImpItem gets the key "SiiId" here but has no case in Get(MenuItem),
					// so its caption is the default.
					return LabelCatalog.ImportTemplateItem.SiiId.ToString();
					
				case MenuItem.QPBRInstytucje:
					return LabelCatalog.Institution.ItId.ToString();
					
				case MenuItem.QPBRPdPelnomocnictwa:
					return LabelCatalog.PowerOfAttorney.PlId.ToString();
					
				case MenuItem.QPBROdsetkiKarne:
					return LabelCatalog.InterestRate.OkId.ToString();

				case MenuItem.QPBRKomunikaty:
					return LabelCatalog.InternalMessage.KoId.ToString();

				case MenuItem.QPBRUstawieniaInne:
					// This module takes its key from ZusAccount, which also has a Get overload and
					// a GetName branch. Renaming UiId therefore changes this result and also the
					// name that GetName returns for the ZusAccount label "Id".
					return LabelCatalog.ZusAccount.UiId.ToString();

				case MenuItem.QPBRSferaBledy:
					// QPBRSferaBledy has the key SbId here, while Get(MenuItem) returns an
					// explicit empty caption for it.
					return LabelCatalog.ErrorRecord.SbId.ToString();

				case MenuItem.QPBRPersonelPodmioty:
					// QPBRPersonelPodmioty and QPBRPamietanie (below) each get a key name here,
					// but Get(MenuItem) has no caption text for either of them.
					return LabelCatalog.EmployeeCompanyLink.PrpdId.ToString();

				case MenuItem.QPBRPamietanie:
					return LabelCatalog.UserLayout.PaId.ToString();

				// Menu items with no key column, such as QPBRUstawieniaSms or QPBRUprawnienia, get
				// an empty identifier.
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Columns of the automatic sending schedule. AwId is the key that GetId returns for
		/// MenuItem.AutoSend.
		/// </summary>
		public enum AutoSendSchedule
		{
			AwId,
			AwTerminOd,
			AwTerminDo,
			ScheduleType,
			AwTypWiad,
			AwIdSzablonu,
			AwGodzina,
			WeekDays,
			AwGodzinaOstatnia,
			Active
		}
		
		/// <summary>
		/// Every member has its own case, so the default branch is reached only by a value cast
		/// from an integer outside the ten declared members, such as (AutoSendSchedule)10. The
		/// other overloads behave the same way for their enums.
		/// </summary>
		public static string Get(AutoSendSchedule item)
		{
			switch (item)
			{
				case AutoSendSchedule.AwId:
					return "Id";
					
				case AutoSendSchedule.AwTerminOd:
					return "Termin od";
					
				case AutoSendSchedule.AwTerminDo:
					return "Termin do";
					
				case AutoSendSchedule.ScheduleType:
					return "Typ";
					
				case AutoSendSchedule.AwTypWiad:
					return "Typ wiadomości";
					
				case AutoSendSchedule.AwIdSzablonu:
					return "Szablon";
					
				case AutoSendSchedule.AwGodzina:
					return "Godzina";
					
				case AutoSendSchedule.WeekDays:
					return "Dni tygodnia";
					
				case AutoSendSchedule.AwGodzinaOstatnia:
					return "Godzina ostatniej wysyłki";
					
				case AutoSendSchedule.Active:
					return "Aktywny";
										
				default:
					return "";
			}
		}
		
		/// <summary>
		/// The five flag members come first, and the five amount members follow in the same item
		/// order, so each flag pairs with the amount five places later. Example: WzLiczycSpoleczne
		/// at index 5 pairs with WzKwotaSpoleczne at index 10, and WzLiczycChorobowe at 9 pairs
		/// with WzKwotaChorobowe at 14. WzId is the key for MenuItem.PartnerZusContributions.
		/// </summary>
		public enum PartnerContribution
		{
			WzId,
			PartnerId,
			MainPartnerId,
			WzOkresOd,
			WzOkresDo,
			WzLiczycSpoleczne,
			CalcHealth,
			CalcLaborFund,
			CalcFep,
			WzLiczycChorobowe,
			WzKwotaSpoleczne,
			WzKwotaZdrowotne,
			AmountLaborFund,
			AmountFep,
			WzKwotaChorobowe
		}
		
		/// <summary>
		/// MainPartnerId is the only member without a case, so it falls to the default label while
		/// PartnerId gets one.
		/// </summary>
		public static string Get(PartnerContribution e)
		{
			switch (e)
			{
				case PartnerContribution.WzId:
					return "Id";
				
				case PartnerContribution.PartnerId:
					return "Id wspólnika";
					
				case PartnerContribution.WzOkresOd:
					return "Okres rozliczeniowy od";
					
				case PartnerContribution.WzOkresDo:
					return "Okres rozliczeniowy do";
					
				case PartnerContribution.WzLiczycSpoleczne:
					return "Spoleczne";
					
				case PartnerContribution.CalcHealth:
					return "Zdrowotne";
					
				case PartnerContribution.CalcLaborFund:
					return "FP i FGŚP";
					
				case PartnerContribution.CalcFep:
					return "FEP";
					
				case PartnerContribution.WzLiczycChorobowe:
					return "Chorobowe";
					
				case PartnerContribution.WzKwotaSpoleczne:
					return "Kwota spoleczne";
					
				case PartnerContribution.WzKwotaZdrowotne:
					return "Kwota zdrowotne";
					
				case PartnerContribution.AmountLaborFund:
					return "Kwota FP i FGŚP";
					
				case PartnerContribution.AmountFep:
					return "Kwota FEP";
					
				case PartnerContribution.WzKwotaChorobowe:
					return "Kwota chorobowe";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// The four account members carry labels numbered 51 to 54, the same numbers that appear in
		/// the ZUS labels of TaxCalculation.
		/// </summary>
		public enum ZusAccount
		{
			UiId,
			UiKontoZus1,
			UiKontoZus2,
			UiKontoZus3,
			UiKontoZus4,
		}
		
		/// <summary>
		/// GetName maps these labels back to member names, so the strings here serve both as
		/// display text and as lookup keys. Changing a label changes which input GetName accepts
		/// for ZusAccount.
		/// </summary>
		public static string Get(ZusAccount e)
		{
			switch (e)
			{
				case ZusAccount.UiId:
					return "Id";
					
				case ZusAccount.UiKontoZus1:
					return "Ubezpieczenia społeczne (51)";
					
				case ZusAccount.UiKontoZus2:
					return "Ubezpieczenie zdrowotne (52)";
					
				case ZusAccount.UiKontoZus3:
					return "Fundusz Pracy i FGŚP (53)";
					
				case ZusAccount.UiKontoZus4:
					return "FEP (54)";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Columns of internal messages, with a read flag. KoId is the key for
		/// MenuItem.QPBRKomunikaty.
		/// </summary>
		public enum InternalMessage
		{
			KoId,
			KoIdPracownika,
			KoNadawca,
			KoData,
			KoTemat,
			KoTresc,
			IsRead
		}
			
		public static string Get(InternalMessage e)
		{
			switch (e)
			{
				case InternalMessage.KoId:
					return "Id";
					
				case InternalMessage.KoIdPracownika:
					return "Pracownik";
					
				case InternalMessage.KoNadawca:
					return "Nadawca";
					
				case InternalMessage.KoData:
					return "Data i czas";
					
				case InternalMessage.KoTemat:
					return "Temat";
					
				case InternalMessage.KoTresc:
					return "Treść";
					
				case InternalMessage.IsRead:
					return "Przeczytano";
					
				default:
					return "";
			}
		}		
		
		/// <summary>
		/// Contribution columns for a settlement period. ZsId is the key for
		/// MenuItem.ZusContributions.
		/// </summary>
		public enum ZusContribution
		{
			ZsId,
			ZsOkresOd,
			PeriodTo,
			ZsSpoleczne,
			Health,
			LaborFund,
			Fep,
			ZsChorob,
			ReducedSocial,
			ReducedHealth
		}
		
		/// <summary>
		/// The period labels here are repeated as separate literals in several overloads, including
		/// those for PartnerContribution, AccountingRecord, TaxCalculation, TaxPayment,
		/// DeliveredDocument and DocumentNoteRecord. A change of wording must be made in each of
		/// them.
		/// </summary>
		public static string Get(ZusContribution e)
		{
			switch (e)
			{
				case ZusContribution.ZsId:
					return "Id";
					
				case ZusContribution.ZsOkresOd:
					return "Okres rozliczeniowy od";
					
				case ZusContribution.PeriodTo:
					return "Okres rozliczeniowy do";
					
				case ZusContribution.ZsSpoleczne:
					return "Społeczne";
					
				case ZusContribution.Health:
					return "Zdrowotne";
					
				case ZusContribution.LaborFund:
					return "FP i FGŚP";
					
				case ZusContribution.Fep:
					return "FP obniżone";
					
				case ZusContribution.ZsChorob:
					return "Chorobowe";
					
				case ZusContribution.ReducedSocial:
					return "Społeczne obniżone";
					
				case ZusContribution.ReducedHealth:
					return "Chorobowe obniżone";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// After the key, company and period members come five groups of ten, in this order: amount
		/// per item, limit, count, difference and calculate flag. Then come EkKwotaStala and the
		/// invoice number and date. EkId is the key for MenuItem.QPBREwidKsieg.
		/// </summary>
		public enum AccountingRecord
		{
			EkId,
			EkIdPodmiotu,
			EkDataOd,
			EkDataDo,
			
			/// <summary>
			/// Every group lists its items in one order: ledger, Dekret, VatSprzed, VatZakup,
			/// UmPrace, Wyplata, civil contract, Rachunek, RachUbZdrow, RachUbPelne. Company's
			/// rate, limit and flag groups list the same items in another order, with the civil
			/// contract and UmPrace last, so the two enums cannot be matched item by item through
			/// their positions.
			/// </summary>
			AmountLedger,
			EkKwotaDekret,
			EkKwotaVatSprzed,
			EkKwotaVatZakup,
			EkKwotaUmPrace,
			EkKwotaWyplata,
			AmountCivilContract,
			EkKwotaRachunek,
			EkKwotaRachUbZdrow,
			EkKwotaRachUbPelne,
			
			EkLimitKpir,
			EkLimitDekret,
			EkLimitVatSprzed,
			EkLimitVatZakup,
			EkLimitUmPrace,
			EkLimitWyplata,
			EkLimitUmCp,
			EkLimitRachunek,
			EkLimitRachUbZdrow,
			EkLimitRachUbPelne,
			
			CountLedger,
			EkDekret,
			EkVatSprzed,
			EkVatZakup,
			EkUmPrace,
			EkWyplata,
			CountCivilContract,
			EkRachunek,
			EkRachUbZdrow,
			EkRachUbPelne,
			
			DiffLedger,
			DiffVoucher,
			EkRoznVatSprzed,
			DiffVatPurchase,
			EkRoznUmPrace,
			DiffPayout,
			DiffCivilContract,
			EkRoznRachunek,
			DiffInvoiceHealth,
			EkRoznRachUbPelne,
			
			CalcLedger,
			EkLiczycDekret,
			EkLiczycVatSprzed,
			EkLiczycVatZakup,
			EkLiczycUmPrace,
			EkLiczycWyplata,
			CalcCivilContract,
			EkLiczycRachunek,
			EkLiczycRachUbZdrow,
			EkLiczycRachUbPelne,
			
			EkKwotaStala,
			
			EkNrFaktury,
			EkDataFaktury
		}
		
		/// <summary>
		/// The switch takes the groups in an order that differs from the enum: counts, then limits,
		/// flags, amounts and differences. Each case names its member, so the order of cases has no
		/// effect, and every one of the 58 members has a case.
		/// </summary>
		public static string Get(AccountingRecord e)
		{
			switch (e)
			{
				case AccountingRecord.EkId:
					return "Id";
					
				case AccountingRecord.EkIdPodmiotu:
					return "Nazwa Podmiotu";
					
				case AccountingRecord.EkDataOd:
					return "Okres rozliczeniowy od";
					
				case AccountingRecord.EkDataDo:
					return "Okres rozliczeniowy do";
					
				case AccountingRecord.EkDataFaktury:
					return "Data faktury";
					
				case AccountingRecord.EkNrFaktury:
					return "Numer faktury";
					
				
				case AccountingRecord.CountLedger:
					return "Wpisów do KPiR";
					
				case AccountingRecord.EkDekret:
					return "Dekretów";
					
				case AccountingRecord.EkVatSprzed:
					return "Wpisów do ewidencji VAT sprzedaży";
					
				case AccountingRecord.EkVatZakup:
					return "Wpisów do ewidencji VAT zakupu";
					
				case AccountingRecord.EkWyplata:
					return "Wypłat pracownika";
					
				case AccountingRecord.EkRachunek:
					return "Rachunków nieoskładkowanych";
					
				case AccountingRecord.EkRachUbPelne:
					return "Rachunków z pełnym ubezpieczeniem";
					
				case AccountingRecord.EkRachUbZdrow:
					return "Rachunków z ubezpieczeniem zdrowotnym";
					
				case AccountingRecord.CountCivilContract:
					return "Umów cywylnoprawnych";
					
				case AccountingRecord.EkUmPrace:
					return "Umów o pracę";
				
				
				
				case AccountingRecord.EkLimitKpir:
					return "Limit wpisów do KPiR";
					
				case AccountingRecord.EkLimitDekret:
					return "Limit dekretów";
					
				case AccountingRecord.EkLimitRachunek:
					return "Limit rachunków nieoskładkowanych";
					
				case AccountingRecord.EkLimitVatSprzed:
					return "Limit wpisów do ewidencji VAT sprzedaży";
					
				case AccountingRecord.EkLimitVatZakup:
					return "Limit wpisów do ewidencji VAT zakupu";
				
				case AccountingRecord.EkLimitWyplata:
					return "Limit wypłat pracownika";
					
				case AccountingRecord.EkLimitRachUbPelne:
					return "Limit rachunków z pełnym ubezpieczeniem";
					
				case AccountingRecord.EkLimitRachUbZdrow:
					return "Limit rachunków z ubezpieczeniem zdrowotnym";
					
				case AccountingRecord.EkLimitUmCp:
					return "Limit umów cywilnoprawnych";
					
				case AccountingRecord.EkLimitUmPrace:
					return "Limit umów o pracę";
				
				
				
										
				case AccountingRecord.CalcLedger:
					return "Wpis do KPiR";
					
				case AccountingRecord.EkLiczycDekret:
					return "Dekret";
					
				case AccountingRecord.EkLiczycVatSprzed:
					return "Wpis do ewidencji VAT sprzedaży";
					
				case AccountingRecord.EkLiczycVatZakup:
					return "Wpis do ewidencji VAT zakupu";
					
				case AccountingRecord.EkLiczycWyplata:
					return "Wypłata pracownika";
					
				case AccountingRecord.EkLiczycRachunek:
					return "Rachunek nieoskładkowany";
					
				case AccountingRecord.EkLiczycRachUbPelne:
					return "Rachunek z pełnym ubezpieczeniem";
					
				case AccountingRecord.EkLiczycRachUbZdrow:
					return "Rachunek z ubezpieczeniem zdrowotnym";
					
				case AccountingRecord.CalcCivilContract:
					return "Umowa cywilnoprawna";
					
				case AccountingRecord.EkLiczycUmPrace:
					return "Umowa o pracę";
				
				
				
				case AccountingRecord.AmountLedger:
					return "Kwota za wpis do KPiR";
					
				case AccountingRecord.EkKwotaDekret:
					return "Kwota za dekret";
					
				case AccountingRecord.EkKwotaVatSprzed:
					return "Kwota za wpis do ewidencji VAT sprzedaży";
					
				case AccountingRecord.EkKwotaVatZakup:
					return "Kwota za wpis do ewidencji VAT zakupu";
					
				case AccountingRecord.EkKwotaWyplata:
					return "Kwota za wypłatę pracownika";
					
				case AccountingRecord.EkKwotaRachunek:
					return "Kwota za rachunek nieoskładkowanego";
					
				case AccountingRecord.EkKwotaRachUbPelne:
					return "Kwota za rachunek z pełnym ubezpieczeniem";
					
				case AccountingRecord.EkKwotaRachUbZdrow:
					return "Kwota za rachunek z ubezpieczeniem zdrowotnym";
					
				case AccountingRecord.AmountCivilContract:
					return "Kwota za umowę cywilnoprawną";
					
				case AccountingRecord.EkKwotaUmPrace:
					return "Kwota za umowę o pracę";
				
				
				
				
				
				// The difference labels read "Różnica w liczbie ...", so each member here goes
				// with the count member of the same item in the group above.
				case AccountingRecord.DiffLedger:
					return "Różnica w liczbie wpisów do KPiR";
					
				case AccountingRecord.DiffVoucher:
					return "Różnica w liczbie dekretów";
					
				case AccountingRecord.EkRoznVatSprzed:
					return "Różnica w liczbie wpisów do ewidencji VAT sprzedaży";
					
				case AccountingRecord.DiffVatPurchase:
					return "Różnica w liczbie wpisów do ewidencji VAT zakupu";
					
				case AccountingRecord.DiffPayout:
					return "Różnica w liczbie wypłat pracownika";
					
				case AccountingRecord.EkRoznRachunek:
					return "Różnica w liczbie rachunków nieoskładkowanych";
					
				case AccountingRecord.EkRoznRachUbPelne:
					return "Różnica w liczbie rachunków z pełnym ubezpieczeniem";
					
				case AccountingRecord.DiffInvoiceHealth:
					return "Różnica w liczbie rachunków z ubezpieczeniem zdrowotnym";
					
				case AccountingRecord.DiffCivilContract:
					return "Różnica w liczbie umów cywilnoprawnych";
					
				case AccountingRecord.EkRoznUmPrace:
					return "Różnica w liczbie umów o pracę";
					
				case AccountingRecord.EkKwotaStala:
					return "Kwota stała";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Error entries with number, description and name. SbId is the key for
		/// MenuItem.QPBRSferaBledy.
		/// </summary>
		public enum ErrorRecord
		{
			SbId,
			SbNumer,
			SbOpis,
			Name
		}
		
		public static string Get(ErrorRecord e)
		{
			switch (e)
			{
				case ErrorRecord.SbId:
					return "Id";
					
				case ErrorRecord.Name:
					return "Nazwa błędu";
					
				case ErrorRecord.SbNumer:
					return "Numer błędu";
					
				case ErrorRecord.SbOpis:
					return "Opis błędu";
					
				default:
					return "";
			}
		}
	/// <summary>
	/// Per-company records of additional work for a period, with description, net amount, invoice
	/// number and date, and a service id with a flag. EdId is the key for MenuItem.QPBREwidDodatk.
	/// </summary>
	public enum AdditionalActivityRecord
		{
			EdId,
			EdIdPodmiotu,
			EdDataOd,
			EdDataDo,
			EdOpis,
			EdKwotaNetto,
			EdNrFaktury,
			EdDataFaktury,
			ServiceId,
			IsServiceId
		}
		
		public static string Get(AdditionalActivityRecord e)
		{
			switch (e)
			{
				case AdditionalActivityRecord.EdId:
					return "Id";
					
				case AdditionalActivityRecord.EdIdPodmiotu:
					return "Nazwa Podmiotu";
					
				case AdditionalActivityRecord.EdDataOd:
					return "Data od";
					
				case AdditionalActivityRecord.EdDataDo:
					return "Data do";
					
				case AdditionalActivityRecord.EdOpis:
					return "Opis";
					
				case AdditionalActivityRecord.EdKwotaNetto:
					return "Kwota za czynność";
					
				case AdditionalActivityRecord.EdNrFaktury:
					return "Nr faktury";
					
				case AdditionalActivityRecord.EdDataFaktury:
					return "Data faktury";
					
				case AdditionalActivityRecord.ServiceId:
					return "Id usługi";
					
				case AdditionalActivityRecord.IsServiceId:
					return "Czy id usługi";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Two columns, the key EdsId and the template text. EdsId is returned by GetId for
		/// MenuItem.QPBREwidDodatkSzabl.
		/// </summary>
		public enum AdditionalActivityTemplate
		{
			EdsId,
			EdsSzablon
		}
		
		/// <summary>
		/// This switch has no default branch. A value without a case leaves the switch and reaches
		/// the return below, which gives the same result as a default branch would.
		/// </summary>
		public static string Get(AdditionalActivityTemplate e)
		{
			switch (e)
			{
				case AdditionalActivityTemplate.EdsId:
					return "Id";
					
				case AdditionalActivityTemplate.EdsSzablon:
					return "Szablon";
			}
			
			return "";
		}
		
		/// <summary>
		/// Permission columns of a staff member. UpIdPersonel is the staff member's id, and most of
		/// the other members take the caption of one module.
		/// </summary>
		public enum PersonelPermission
		{
			UpIdPersonel,
			UpPodmioty,
			UpWspolnicy,
			UpWartosc,
			ZusContributions,
			UpZusWsPlatnik,
			UpWiadomosci,
			UpSzablony,
			UpDokDost,
			UpDokBrak,
			UpEwidKsieg,
			UpEwidDodatk,
			UpEwidDodatkSzabl,
			DocumentNotes,
			UpUwagiDokSzabl,
			UpRozrachunki,
			UpInstytucje,
			UpPelnomocnictwa
		}
		
		/// <summary>
		/// Sixteen of the eighteen members take their label from Get(MenuItem), so renaming a
		/// module caption also renames its permission. Only UpIdPersonel and UpRozrachunki have
		/// literals here. Example: UpZusWsPlatnik returns the caption of
		/// MenuItem.PartnerZusContributions.
		/// </summary>
		public static string Get(PersonelPermission e)
		{
			switch (e)
			{	
				case PersonelPermission.UpIdPersonel:
					return "Id pracownika";
					
				case PersonelPermission.UpPodmioty:
					// Overload resolution chooses Get(MenuItem) from the argument's enum type, so
					// this is a call to the MenuItem overload and does not recurse into this
					// method.
					return Get(MenuItem.QPBRPodmioty);
					
				case PersonelPermission.UpWspolnicy:
					return Get(MenuItem.QPBRWspolnicy);
					
				case PersonelPermission.UpWartosc:
					return Get(MenuItem.QPBRWartosc);
					
				case PersonelPermission.UpSzablony:
					return Get(MenuItem.QPBRSzablony);
					
				case PersonelPermission.UpWiadomosci:
					return Get(MenuItem.QPBRWiadomosci);
					
				case PersonelPermission.UpDokDost:
					return Get(MenuItem.QPBRDokDost);
					
				case PersonelPermission.UpDokBrak:
					return Get(MenuItem.QPBRDokBrak);
					
				case PersonelPermission.UpEwidKsieg:
					return Get(MenuItem.QPBREwidKsieg);
					
				case PersonelPermission.UpEwidDodatk:
					return Get(MenuItem.QPBREwidDodatk);
					
				case PersonelPermission.UpEwidDodatkSzabl:
					return Get(MenuItem.QPBREwidDodatkSzabl);
					
				case PersonelPermission.DocumentNotes:
					return Get(MenuItem.DocumentNotes);
					
				case PersonelPermission.UpUwagiDokSzabl:
					return Get(MenuItem.QPBRUwagiDokSzabl);
					
				case PersonelPermission.ZusContributions:
					return Get(MenuItem.ZusContributions);
					
				case PersonelPermission.UpZusWsPlatnik:
					return Get(MenuItem.PartnerZusContributions);
					
				case PersonelPermission.UpRozrachunki:
					return "Rozrachunki z podmiotami";
					
				case PersonelPermission.UpInstytucje:
					return Get(MenuItem.QPBRInstytucje);
					
				case PersonelPermission.UpPelnomocnictwa:
					return Get(MenuItem.QPBRPdPelnomocnictwa);
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Operation log columns: staff member, date and time, operation, table, up to two row
		/// identifiers and the command text. OpId is the key for MenuItem.QPBROperacje.
		/// </summary>
		public enum OperationLog
		{
			OpId,
			OpIdPersonel,
			OpDataGodz,
			OpOperacja,
			OpTabela,
			OpIdWiersza1,
			OpIdWiersza2,
			OpPolecenie
		}
		
		public static string Get(OperationLog e)
		{
			switch (e)
			{
				case OperationLog.OpId:
					return "Id";
					
				case OperationLog.OpIdPersonel:
					return "Pracownik";
					
				case OperationLog.OpDataGodz:
					return "Data i godzina operacji";
					
				case OperationLog.OpOperacja:
					return "Operacja";
					
				case OperationLog.OpTabela:
					return "Moduł";
					
				case OperationLog.OpIdWiersza1:
					return "Identyfikator wiersza 1";
					
				case OperationLog.OpIdWiersza2:
					return "Identyfikator wiersza 2";
					
				case OperationLog.OpPolecenie:
					return "Polecenie T-SQL";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Calculation record per company and period. The labels pair a value marked zadana with
		/// one marked wyliczona (WrPitz and WrPitw, WrVatz and WrVatw, and the Assigned and
		/// Calculated members). The ZUS block holds due and declared amounts for four contribution
		/// kinds, with their totals declared last. WrId is the key for MenuItem.QPBRWartosc.
		/// </summary>
		public enum TaxCalculation
		{
			WrId,
			WrIdPodmiotu,
			CompanyType,
			WrOkresOd,
			WrOkresDo,
			WrWersja,
			
			PitType,
			WrPitz,
			WrPitw,
			
			Pit4Assigned,
			Pit4Calculated,
			
			Pit8arCalculated,
			
			Cit2Calculated,
			Cit2Assigned,
			
			VatType,
			WrVatz,
			WrVatw,
			
			VatToRefund,
			VatWithin25Days,
			VatWithin60Days,
			VatWithin180Days,
			WrVatDoPrzen,
			
			ZusDeclarationNumber,
			WrZusTermin,
			
			ZusSocialDue,
			ZusHealthDue,
			ZusLaborFundDue,
			ZusFepDue,
			
			ZusSocialDeclared,
			ZusHealthDeclared,
			ZusLaborFundDeclared,
			ZusFepDeclared,
			
			ZusTotalDeclared,
			ZusTotalDue,
		}
		
		/// <summary>
		/// These labels are also GetName's lookup keys for TaxCalculation. Pit8arCalculated has no
		/// paired member, so only its wyliczona label exists.
		/// </summary>
		public static string Get(TaxCalculation e)
		{
			switch (e)
			{
				case TaxCalculation.WrId:
					return "Id";
					
				case TaxCalculation.WrIdPodmiotu:
					return "Nazwa podmiotu";
					
				case TaxCalculation.CompanyType:
					return "Typ Podmiotu";
					
				case TaxCalculation.WrOkresOd:
					return "Okres rozliczeniowy od";
					
				case TaxCalculation.WrOkresDo:
					return "Okres rozliczeniowy do";
					
				case TaxCalculation.WrWersja:
					return "Wersja obliczeń";
					
				
				
				case TaxCalculation.PitType:
					return "Typ podatku PIT";
					
				case TaxCalculation.WrPitz:
					return "Wartość podatku PIT zadana";
					
				case TaxCalculation.WrPitw:
					return "Wartość podatku PIT wyliczona";
					
				case TaxCalculation.Pit4Assigned:
					return "Wartość podatku PIT-4 zadana";
					
				case TaxCalculation.Pit4Calculated:
					return "Wartość podatku PIT-4 wyliczona";
					
				case TaxCalculation.Cit2Calculated:
					return "Wartość podatku CIT-2 wyliczona";
					
				case TaxCalculation.Cit2Assigned:
					return "Wartość podatku CIT-2 zadana";
				
				case TaxCalculation.Pit8arCalculated:
					return "Wartość podatku PIT-8AR wyliczona";
					
				
				
				case TaxCalculation.VatType:
					return "Typ podatku VAT";

				case TaxCalculation.WrVatz:
					return "Wartość podatku VAT zadana";
					
				case TaxCalculation.WrVatw:
					return "Wartość podatku VAT wyliczona";
				
				
				
				// The four declared members carry the same account numbers, 51 to 54, as the
				// ZusAccount labels, so each label names the account it refers to.
				case TaxCalculation.ZusSocialDeclared:
					return "Wartość składek ZUS (51 - społeczne) z deklaracji";
				
				case TaxCalculation.ZusHealthDeclared:
					return "Wartość składek ZUS (52 - zdrowotne) z deklaracji";
				
				case TaxCalculation.ZusLaborFundDeclared:
					return "Wartość składek ZUS (53 - FP i FGŚP) z deklaracji";
				
				case TaxCalculation.ZusFepDeclared:
					return "Wartość składek ZUS (54 - FEP) z deklaracji";
				
				case TaxCalculation.ZusTotalDeclared:
					return "Wartość składek ZUS (RAZEM) z deklaracji";
				
				
				
				case TaxCalculation.ZusSocialDue:
					return "Wartość składek ZUS (51 - społeczne) do zapłaty";
				
				case TaxCalculation.ZusHealthDue:
					return "Wartość składek ZUS (52 - zdrowotne) do zapłaty";
				
				case TaxCalculation.ZusLaborFundDue:
					return "Wartość składek ZUS (53 - FP i FGŚP) do zapłaty";
				
				case TaxCalculation.ZusFepDue:
					return "Wartość składek ZUS (54 - FEP) do zapłaty";
				
				case TaxCalculation.ZusTotalDue:
					return "Wartość składek ZUS (RAZEM) do zapłaty";
				
				case TaxCalculation.WrZusTermin:
					return "Termin płatności ZUS";

				// The three VatWithin labels begin with "W tym", which links them to VatToRefund,
				// the member just before them in the enum.
				case TaxCalculation.VatToRefund:
					return "Wartość podatku VAT do zwrotu na konto";
					
				case TaxCalculation.VatWithin25Days:
					return "W tym do 25 dni";
					
				case TaxCalculation.VatWithin60Days:
					return "W tym do 60 dni";
					
				case TaxCalculation.VatWithin180Days:
					return "W tym do 180 dni";
					
				case TaxCalculation.WrVatDoPrzen:
					return "Wartość podatku VAT do przeniesienia";
				
				case TaxCalculation.ZusDeclarationNumber:
					return "Numer deklaracji ZUS";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Tax office columns: number, name, address parts and bank accounts for CIT, VAT, PIT and
		/// one further account. SkId is the key for MenuItem.QPBRUrzedySkarbowe.
		/// </summary>
		public enum TaxOffice
		{
			SkId,
			Name,
			SkUlica,
			SkNrDomu,
			SkNrLokalu,
			SkMiejscowosc,
			PostalCode,
			PostOffice,
			CitBankAccount,
			VatBankAccount,
			PitBankAccount,
			SkInne
		}
		
		public static string Get(TaxOffice e)
		{
			switch (e)
			{
				case TaxOffice.SkId:
					return "Numer urzędu";
					
				case TaxOffice.Name:
					return "Nazwa";
					
				case TaxOffice.SkUlica:
					return "Ulica";
					
				case TaxOffice.SkNrDomu:
					return "Nr domu";
					
				case TaxOffice.SkNrLokalu:
					return "Nr lokalu";
					
				case TaxOffice.SkMiejscowosc:
					return "Miejscowość";
					
				case TaxOffice.PostalCode:
					return "Kod pocztowy";
					
				case TaxOffice.PostOffice:
					return "Poczta";
					
				case TaxOffice.CitBankAccount:
					return "Konto bankowe CIT";
					
				case TaxOffice.VatBankAccount:
					return "Konto bankowe VAT";
					
				case TaxOffice.PitBankAccount:
					return "Konto bankowe PIT";
					
				case TaxOffice.SkInne:
					return "Konto bankowe inne";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Staff member columns, including a password and mail account settings. PrId is the key
		/// for MenuItem.QPBRPersonel.
		/// </summary>
		public enum Employee
		{
			PrId,
			PrImie,
			PrNazwisko,
			PrHaslo,
			PrMailUser,
			PrMailPass,
			PrMailEmail,
			PrMailSMTP,
			PrMailPort,
			PrMailName,
			PrMailSsl,
			PrDataKomunikatu,
			PrSkin,
			PrBar,
			PrSciezkaArchiw,
			PrSciezkaDeArchiw,
			AutoSend
		}
		
		/// <summary>
		/// Only eleven of the seventeen members have cases. PrMailSsl, PrDataKomunikatu, PrSkin,
		/// PrBar, PrSciezkaArchiw and PrSciezkaDeArchiw fall to the default, and GetName reads
		/// these labels for Employee.
		/// </summary>
		public static string Get(Employee e)
		{
			switch (e)
			{
				case Employee.PrId:
					return "Id";
					
				case Employee.PrImie:
					return "Imię";
					
				case Employee.PrNazwisko:
					return "Nazwisko";
					
				case Employee.PrHaslo:
					return "Hasło";
					
				case Employee.PrMailUser:
					return "Nazwa użytkownika e-mail";
					
				case Employee.PrMailPass:
					return "Hasło e-mail";
					
				case Employee.PrMailEmail:
					return "Adres e-mail";
					
				case Employee.PrMailSMTP:
					return "Serwer SMTP";
					
				case Employee.PrMailPort:
					return "Port e-mail";
					
				case Employee.PrMailName:
					return "Nazwa wyświetlana e-mail";
					
				case Employee.AutoSend:
					return "Autowysyłka";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Company columns in blocks: the key, contractor id and monthly fee, then PdTypKsiegowosci
		/// and ten per-item rates, ten limits and ten calculate flags. Then come status, database
		/// connection settings (server, authentication, login, password, database name), identity,
		/// address, registry numbers, tax offices, contacts, tax settings and attach flags. PdId is
		/// the key for MenuItem.QPBRPodmioty.
		/// </summary>
		public enum Company
		{
			PdId,
			ContractorId,
			MonthlyServiceFee,
			PdTypKsiegowosci,
			PdStawkaKpir,
			PdStawkaDekret,
			PdStawkaVatSprzed,
			PdStawkaVatZakup,
			PdStawkaWyplata,
			PdStawkaRachunek,
			PdStawkaRachUbZdrow,
			PdStawkaRachUbPelne,
			PdStawkaUmCp,
			PdStawkaUmPrace,
			
			PdLimitKpir,
			PdLimitDekret,
			PdLimitVatSprzed,
			PdLimitVatZakup,
			PdLimitWyplata,
			PdLimitRachunek,
			PdLimitRachUbZdrow,
			PdLimitRachUbPelne,
			PdLimitUmCp,
			PdLimitUmPrace,
			
			CalcLedger,
			PdLiczycDekret,
			PdLiczycVatSprzed,
			PdLiczycVatZakup,
			PdLiczycWyplata,
			PdLiczycRachunek,
			PdLiczycRachUbZdrow,
			PdLiczycRachUbPelne,
			CalcCivilContract,
			PdLiczycUmPrace,
			
			PdAktywny,
			PdPowFK,
			PdSerwer,
			PdAutenty,
			PdLogin,
			PdHaslo,
			PdBd,
			PdSymbol,
			PdNazwa,
			PdUlica,
			HouseNumber,
			PdNrLokalu,
			PostalCode,
			City,
			PostOffice,
			PdRegon,
			Nip,
			ZusPayerName,
			PdPesel,
			PdRachBankZUS,
			PdRachBankUS,
			PdUSVAT,
			PdUSCIT,
			PdUSPIT4,
			MobilePhone1,
			MobilePhone2,
			PdEmail1,
			PdEmail2,
			PdOsobaFiz,
			Pit4Tax,
			VatTax,
			VatType,
			Cit2Tax,
			PdOkresCit,
			AttachFullPayroll,
			AttachCashPayroll,
			AttachZusDocuments,
			PdDrmua,
			PdDpit4,
			PdDcit,
			PdDpit8ar,
			PdDpit4r,
			Pit8arTax,
			PdDvat,
			PdDvatue
		}
		
		/// <summary>
		/// The PdStawka and PdLimit groups, PdTypKsiegowosci, PdDcit, PdDpit8ar and PdDvatue have
		/// no case and fall to the default. GetName uses these labels as lookup keys for Company.
		/// </summary>
		public static string Get(Company e)
		{
			switch (e)
			{
				case Company.PdId:
					return "Id";
					
				case Company.PdSymbol:
					return "Symbol";
					
				case Company.PdAktywny:
					return "Aktywny";
					
				case Company.PdPowFK:
					return "Podmiot powiązany z systemem FK";
					
				case Company.PdSerwer:
					return "Serwer MS SQL";
					
				case Company.PdAutenty:
					return "Autentykacja Windows";
					
				case Company.PdLogin:
					return "Użytkownik";
					
				case Company.PdHaslo:
					return "Hasło";
					
				case Company.PdBd:
					return "Nazwa bazy danych";
					
				case Company.PdNazwa:
					return "Nazwa podmiotu";
					
				case Company.PdUlica:
					return "Ulica";
					
				case Company.HouseNumber:
					return "Nr domu";
					
				case Company.PdNrLokalu:
					return "Nr lokalu";
					
				case Company.PostalCode:
					return "Kod pocztowy";
					
				case Company.City:
					return "Miejscowość";
					
				case Company.PostOffice:
					return "Poczta";
					
				case Company.PdRegon:
					return "REGON";
					
				case Company.Nip:
					return "NIP";
					
				case Company.PdPesel:
					return "PESEL";
					
				case Company.ZusPayerName:
					return "Nazwa platnika ZUS";
					
				case Company.PdUSVAT:
					return "Urząd skarbowy VAT";
					
				case Company.PdUSCIT:
					return "Urząd skarbowy CIT";
					
				case Company.PdUSPIT4:
					return "Urząd skarbowy PIT";
					
				case Company.MobilePhone1:
					return "Telefon komórkowy 1";
					
				case Company.MobilePhone2:
					return "Telefon komórkowy 2";
					
				case Company.PdEmail1:
					return "E-mail 1";
					
				case Company.PdEmail2:
					return "E-mail 2";
					
				case Company.PdOsobaFiz:
					return "Osoba fizyczna";
					
				case Company.Pit4Tax:
					return "Podatek PIT-4";
				
				case Company.Pit8arTax:
					return "Podatek PIT-8AR";
					
				case Company.VatTax:
					return "Podatek VAT";
					
				case Company.VatType:
					return "Typ podatku VAT";
					
				case Company.Cit2Tax:
					return "Podatek CIT-2";
					
				case Company.AttachFullPayroll:
					return "Dołączać listę płac pełną";
					
				case Company.AttachCashPayroll:
					return "Dołączać listę płac kasową";
					
				case Company.AttachZusDocuments:
					return "Dołączać dokumenty rozliczeniowe ZUS";
					
				case Company.PdDrmua:
					return "Dołączać ZUS RMUA";
					
				case Company.PdDpit4:
					return "Dołączać deklarację PIT-4";
					
				case Company.PdDpit4r:
					return "Dołączać deklarację PIT-4R";
					
				case Company.PdDvat:
					return "Dołączać deklarację VAT";


				case Company.ContractorId:
					return "Id kontrahenta";

				case Company.MonthlyServiceFee:
					return "Kwota miesięczna za usługę"; 
					
				
				// The ten flag labels match the AccountingRecord flag labels word for word, so the
				// two screens show the same text for the same item.
				case Company.CalcLedger:
					return "Wpis do KPiR";
					
				case Company.PdLiczycDekret:
					return "Dekret";
					
				case Company.PdLiczycVatSprzed:
					return "Wpis do ewidencji VAT sprzedaży";
					
				case Company.PdLiczycVatZakup:
					return "Wpis do ewidencji VAT zakupu";
					
				case Company.PdLiczycWyplata:
					return "Wypłata pracownika";
					
				case Company.PdLiczycRachunek:
					return "Rachunek nieoskładkowany";
					
				case Company.PdLiczycRachUbPelne:
					return "Rachunek z pełnym ubezpieczeniem";
					
				case Company.PdLiczycRachUbZdrow:
					return "Rachunek z ubezpieczeniem zdrowotnym";
					
				case Company.CalcCivilContract:
					return "Umowa cywilnoprawna";
					
				case Company.PdLiczycUmPrace:
					return "Umowa o pracę";
					
				case Company.PdOkresCit:
					return "Okres CIT";
					
				case Company.PdRachBankZUS:
					return "Indywidualny rachunek składkowy ZUS";
					
				case Company.PdRachBankUS:
					return "Mikrorachunek podatkowy";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Tax payment deadlines by tax type, kind and period. TpId is the key for
		/// MenuItem.QPBRTerminyPlatnosci.
		/// </summary>
		public enum TaxPayment {
			TpId,
			TpTypPodatku,
			Kind,
			TpOkresOd,
			TpOkresDo,
			TpTermin
		}

		public static string Get(TaxPayment item)
		{
			switch (item)
			{
				case TaxPayment.TpId:
					return "Id";
					
				case TaxPayment.TpTypPodatku:
					return "Typ podatku";
					
				case TaxPayment.Kind:
					return "Rozdzaj podatku";
					
				case TaxPayment.TpOkresOd:
					return "Okres rozliczeniowy od";
					
				case TaxPayment.TpOkresDo:
					return "Okres rozliczeniowy do";
					
				case TaxPayment.TpTermin:
					return "Termin płatności";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Partner columns: identity, address, registry numbers, share, ZUS and tax accounts,
		/// contacts, PIT settings and attach flags. WsId is the key for MenuItem.QPBRWspolnicy.
		/// </summary>
		public enum Partner
		{
			WsId,
			WsIdPodmiotu,
			WsSymbol,
			WsAktywny,
			WsNazwisko,
			WsImie,
			WsImie2,
			WsUlica,
			WsNrDomu,
			WsNrLokalu,
			WsKodPt,
			WsMiejsc,
			WsPoczta,
			WsPesel,
			WsNip,
			WsUdzial,
			WsNazwaZUS,
			WsRachBankZUS,
			WsRachBankUS,
			WsUSPIT,
			WsTelKom1,
			WsTelKom2,
			WsEmail1,
			WsEmail2,
			WsOkresRozl,
			WsPit,
			WsTypPit,
			WsDzus,
			WsDrmua,
			WsDpit,
			WsPobZus52
		}

		public static string Get(Partner e)
		{
			switch (e)
			{
				case Partner.WsId:
					return "Id";
					
				// WsIdPodmiotu returns an explicit empty label, the same value as the default
				// branch. Every other Partner member has a non-empty label, so in GetName this
				// member is the only one that label can find.
				case Partner.WsIdPodmiotu:
					return "";
					
				case Partner.WsSymbol:
					return "Symbol";
					
				case Partner.WsAktywny:
					return "Aktywny";
					
				case Partner.WsNazwisko:
					return "Nazwisko";
					
				case Partner.WsImie:
					return "Imię";
					
				case Partner.WsImie2:
					return "Drugie imię";
					
				case Partner.WsUlica:
					return "Ulica";
					
				case Partner.WsNrDomu:
					return "Nr domu";
					
				case Partner.WsNrLokalu:
					return "Nr lokalu";
					
				case Partner.WsKodPt:
					return "Kod pocztowy";
					
				case Partner.WsMiejsc:
					return "Miejscowość";
					
				case Partner.WsPoczta:
					return "Poczta";
					
				case Partner.WsPesel:
					return "PESEL";
					
				case Partner.WsNip:
					return "NIP";
					
				case Partner.WsUdzial:
					return "Udział";
					
				case Partner.WsNazwaZUS:
					return "Nazwa platnika ZUS";
					
				case Partner.WsUSPIT:
					return "Urząd skarbowy PIT";
					
				case Partner.WsTelKom1:
					return "Tel. komórkowy 1";
					
				case Partner.WsTelKom2:
					return "Tel. komórkowy 2";
					
				case Partner.WsEmail1:
					return "E-mail 1";
					
				case Partner.WsEmail2:
					return "E-mail 2";
					
				case Partner.WsOkresRozl:
					return "Okres rozliczeń PIT";
					
				case Partner.WsPit:
					return "Podatek PIT";
					
				case Partner.WsTypPit:
					return "Typ podatku PIT";
					
				case Partner.WsDzus:
					return "Dołączać dokumenty rozliczeniowe ZUS";
					
				case Partner.WsDrmua:
					return "Dołączać ZUS RMUA";

				case Partner.WsDpit:
					return "Dołączać deklarację PIT";
				
				case Partner.WsPobZus52:
					return "Nie pobierać wartości składek ZUS (52 - zdrowotne) z systemów FK";

				case Partner.WsRachBankZUS:
					return "Indywidualny rachunek składkowy ZUS";

				case Partner.WsRachBankUS:
					return "Mikrorachunek podatkowy";

				default:
					return "";
			}
		}
		
		/// <summary>
		/// Captions for modules. QPBRUprawnienia, QPBRSferaBledy and QPBRPamietanie return an
		/// explicit empty caption, and QPBRPersonelPodmioty and QPBRSzablImpItem have no case, so
		/// these five modules share the default. PersonelPermission labels read their text from
		/// here.
		/// </summary>
		public static string Get(MenuItem item)
		{
			switch (item)
			{
				case MenuItem.QPBRWartosc:
					return "Podatki i składki ZUS";
					
				case MenuItem.QPBRPodmioty:
					return "Podmioty";
					
				case MenuItem.QPBRWspolnicy:
					return "Wspólnicy/udziałowcy";
					
				case MenuItem.QPBRPersonel:
					return "Personel";
					
				case MenuItem.QPBRUrzedySkarbowe:
					return "Urzędy skarbowe";
					
				case MenuItem.QPBRWiadomosci:
					return "Wiadomości";
					
				case MenuItem.QPBRUstawienia:
					return "Ustawienia";
					
				case MenuItem.QPBRDokDost:
					return "Dokumenty dostarczone";
					
				case MenuItem.QPBRDokBrak:
					return "Dokumenty brakujące";
					
				case MenuItem.QPBRSzablony:
					return "Szablony wiadomości";
				
				case MenuItem.DocumentNotes:
					return "Uwagi do księgowanych dokumentów";
					
				case MenuItem.DocumentNoteDetails:
					return "Szczegóły uwag do księgowanych dokumentów";
					
				case MenuItem.QPBRUwagiDokSzabl:
					return "Szablony uwag do księgowanych dokumentów";
					
				case MenuItem.QPBROperacje:
					return "Dziennik zdarzeń";
					
				case MenuItem.QPBRTerminyPlatnosci:
					return "Terminy płatności";
					
				case MenuItem.QPBRUprawnienia:
					return "";
					
				case MenuItem.QPBREwidDodatk:
					return "Ewidencja czynności dodatkowych";
					
				case MenuItem.QPBREwidDodatkSzabl:
					return "Szablony ewidencji czynności dodatkowych";
					
				case MenuItem.QPBREwidKsieg:
					return "Ewidencja czynności księgowych";
					
				case MenuItem.QPBRSferaBledy:
					return "";
					
				case MenuItem.ZusContributions:
					return "Składki ZUS";
					
				case MenuItem.PartnerZusContributions:
					return "Składki ZUS wspólnika/udziałowca";
					
				case MenuItem.QPBRUstawieniaInne:
					return "Ustawienia inne";
					
				case MenuItem.QPBRKomunikaty:
					return "Komunikaty";
					
				case MenuItem.QPBROdsetkiKarne:
					return "Stopy procentowe odsetek ustawowych";
					
				case MenuItem.QPBRPamietanie:
					return "";
					
				case MenuItem.QPBREwidProc:
					return "Ewidencja procesów";
					
				case MenuItem.QPBREwidProcSl:
					return "Słownik procesów";
					
				case MenuItem.QPBREwidProcUst:
					return "Ustawienia procesów";
					
				case MenuItem.QPBREwidProcItem:
					return "Proces w ewidencji";
					
				case MenuItem.QPBRKartaInfoSl:
					return "Słownik karty informacyjnej";
					
				case MenuItem.QPBRKartaInfoItem:
					return "Pozycja karty informacyjnej";
					
				case MenuItem.AutoSend:
					return "Konfiguracja automatycznego generowania i wysyłki wiadomości";
				
				case MenuItem.QPBRUstawieniaSms:
					return "Ustawienia SMS";
				
				case MenuItem.QPBRSzablImp:
					return "Szablony importu";
					
				case MenuItem.QPBRInstytucje:
					return "Instytucje";
					
				case MenuItem.QPBRPdPelnomocnictwa:
					return "Pełnomocnictwa";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Message columns in three blocks: addressing and content, SMS delivery data, and the
		/// dates of preparation, sending and editing with the staff member for each. WiId is the
		/// key for MenuItem.QPBRWiadomosci.
		/// </summary>
		public enum Message
		{
			WiId,
			WiIdPodmiotu,
			WiTyp,
			WiTypWiad,
			WiEmailOdbiorcy,
			WiEmailNadawcy,
			WiTemat,
			WiTresc,
			WiPriorytet,
			WiPotwOdcz,
			IsHtml,
			Attachments,
			
			WiSmsId,
			WiSmsStatus,
			WiSmsOperator,
			
			WiDataPrzyg,
			WiDataWysl,
			WiDataEdyt,
			WiIdPersonelPrzyg,
			WiIdPersonelEdyt,
			WiIdPersonelWysl
		}
		
		/// <summary>
		/// WiSmsOperator is the last case of the switch but sits in the SMS block of the enum. Each
		/// case names its member, so the order of cases does not matter.
		/// </summary>
		public static string Get(Message item)
		{
			switch (item)
			{
				case Message.WiId:
					return "Id";
					
				case Message.WiIdPodmiotu:
					return "Nazwa podmiotu";
					
				case Message.WiTyp:
					return "Typ podmiotu";
					
				case Message.WiTypWiad:
					return "Typ wiadomości";

				case Message.WiEmailOdbiorcy:
					return "Odbiorca";

				case Message.WiEmailNadawcy:
					return "Nadawca";

				case Message.WiTemat:
					return "Tytuł wiadomości";
					
				case Message.WiTresc:
					return "Treść wiadomośći";
					
				case Message.WiPriorytet:
					return "Priorytet";
					
				case Message.WiPotwOdcz:
					return "Potwierdzenie odczytu";
					
				case Message.IsHtml:
					return "Wiadomość w formacie HTML";
					
				case Message.Attachments:
					return "Załączniki";
					
				case Message.WiSmsId:
					return "Id SMS";
					
				case Message.WiSmsStatus:
					return "Status SMS";
					
				case Message.WiDataPrzyg:
					return "Data przygotowania";
					
				case Message.WiDataWysl:
					return "Data wysłania";
					
				case Message.WiDataEdyt:
					return "Data edycji";
					
				case Message.WiIdPersonelPrzyg:
					return "Personel przygotowujący";
					
				case Message.WiIdPersonelEdyt:
					return "Personel edytujący";
					
				case Message.WiIdPersonelWysl:
					return "Personel wysyłąjący";
					
				case Message.WiSmsOperator:
					return "Operator SMS";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Message template columns: type, target type, name, subject, body, priority, read
		/// receipt, HTML flag and eleven attach flags whose labels begin with "Załączać". SzId is
		/// the key for MenuItem.QPBRSzablony.
		/// </summary>
		public enum MessageTemplate
		{
			SzId,
			SzTypWiad,
			TargetType,
			Name,
			SzTemat,
			SzTresc,
			SzPriorytet,
			RequestReadReceipt,
			IsHtml,
			AttachPit,
			AttachPit8ar,
			AttachCit,
			AttachVat,
			AttachZus,
			SzZalRmua,
			AttachFullPayroll,
			AttachCashPayroll,
			AttachPit4,
			AttachPit4r,
			SzZalVatue,
			Attachments,
		}
		
		public static string Get(MessageTemplate item)
		{
			switch (item)
			{
				case MessageTemplate.SzId:
					return "Id";
					
				case MessageTemplate.SzTypWiad:
					return "Typ wiadomości";
					
				case MessageTemplate.TargetType:
					return "Typ podmiotu";
					
				case MessageTemplate.Name:
					return "Nazwa";
					
				case MessageTemplate.SzTemat:
					return "Temat";
					
				case MessageTemplate.SzTresc:
					return "Treść";
					
				case MessageTemplate.SzPriorytet:
					return "Priorytet";
					
				case MessageTemplate.RequestReadReceipt:
					return "Potwierdzenie odczytu";
					
				case MessageTemplate.IsHtml:
					return "Wiadomość w formacie HTML";
					
				case MessageTemplate.AttachPit:
					return "Załączać deklarację PIT";

				case MessageTemplate.AttachPit8ar:
					return "Załączać deklarację PIT-8AR";

				case MessageTemplate.AttachCit:
					return "Załączać deklarację CIT";
					
				case MessageTemplate.AttachVat:
					return "Załączać deklarację VAT";
					
				case MessageTemplate.AttachZus:
					return "Załączać dokumenty rozliczeniowe ZUS";
					
				case MessageTemplate.SzZalRmua:
					return "Załączać ZUS RMUA";
					
				case MessageTemplate.AttachFullPayroll:
					return "Załączać listę płac pełną";
					
				case MessageTemplate.AttachCashPayroll:
					return "Załączać listę płac kasową";

				case MessageTemplate.AttachPit4:
					return "Załączać deklarację PIT-4";

				case MessageTemplate.AttachPit4r:
					return "Załączać deklarację PIT-4R";

				case MessageTemplate.SzZalVatue:
					return "Załączać deklarację VAT-UE";
					
				case MessageTemplate.Attachments:
					return "Załączniki";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Documents delivered per company and period, with a delivery date and confirmation. DdId
		/// is the key for MenuItem.QPBRDokDost.
		/// </summary>
		public enum DeliveredDocument
		{
			DdId,
			DdIdPodmiotu,
			DdOkresOd,
			DdOkresDo,
			DdDataDost,
			DdPotwDost
		}
		
		public static string Get(DeliveredDocument item)
		{
			switch (item)
			{
				case DeliveredDocument.DdId:
					return "Id";
					
				case DeliveredDocument.DdIdPodmiotu:
					return "Nazwa podmiotu";
					
				case DeliveredDocument.DdOkresOd:
					return "Okres rozliczeniowy od";
					
				case DeliveredDocument.DdOkresDo:
					return "Okres rozliczeniowy do";
					
				case DeliveredDocument.DdDataDost:
					return "Data dostarczenia";
					
				case DeliveredDocument.DdPotwDost:
					return "Potwierdzenie dostarczenia";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Missing documents per company and period. DbId is the key for MenuItem.QPBRDokBrak.
		/// LabelCatalog has no Get overload that takes this enum, so inside this class its members
		/// provide only GetId's key name.
		/// </summary>
		public enum MissingDocument
		{
			DbId,
			Type,
			DbIdPodmiotu,
			DbOkresOd,
			DbOkresDo,
			DbDataWpisu,
			Remarks
		}
		
		/// <summary>
		/// Note records per company and period, with a creation date. UdId is the key for
		/// MenuItem.DocumentNotes.
		/// </summary>
		public enum DocumentNoteRecord
		{
			UdId,
			CompanyType,
			UdIdPodmiotu,
			UdOkresOd,
			UdOkresDo,
			UdDataUtworz
		}
		
		public static string Get(DocumentNoteRecord item)
		{
			switch (item)
			{
				case DocumentNoteRecord.UdId:
					return "Id";
					
				case DocumentNoteRecord.CompanyType:
					return "Typ podmiotu";
					
				case DocumentNoteRecord.UdIdPodmiotu:
					return "Nazwa podmiotu";
					
				case DocumentNoteRecord.UdOkresOd:
					return "Okres rozliczeniowy od";
					
				case DocumentNoteRecord.UdOkresDo:
					return "Okres rozliczeniowy do";
					
				case DocumentNoteRecord.UdDataUtworz:
					return "Data utworzenia";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Single notes, with a note id, a done flag and the note text. UscId is the key for
		/// MenuItem.DocumentNoteDetails.
		/// </summary>
		public enum DocumentNoteDetail
		{
			UscId,
			NoteId,
			UscZrealizowano,
			UscOpisUwagi
		}

		public static string Get(DocumentNoteDetail item)
		{
			switch (item)
			{
				case DocumentNoteDetail.UscId:
					return "Id";
					
				case DocumentNoteDetail.NoteId:
					return "Id uwagi";
					
				case DocumentNoteDetail.UscZrealizowano:
					return "Zrealizowano";
					
				case DocumentNoteDetail.UscOpisUwagi:
					return "Uwaga";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Note template entries. UsbId is the key for MenuItem.QPBRUwagiDokSzabl, and no Get
		/// overload takes this enum.
		/// </summary>
		public enum DocumentNoteTemplateItem
		{
			UsbId,
			UsbOpis
		}

		/// <summary>
		/// Interest rates by start date. OkId is the key for MenuItem.QPBROdsetkiKarne.
		/// </summary>
		public enum InterestRate
		{
			OkId,
			OkDataOd,
			OkStopa
		}
		
		public static string Get(InterestRate item)
		{
			switch (item)
			{
				case InterestRate.OkId:
					return "Id";
					
				case InterestRate.OkDataOd:
					return "Data od";
					
				case InterestRate.OkStopa:
					return "Stopa procentowa";
					
				default:
					return "";
			}
		}

		/// <summary>
		/// Process dictionary entries. EpsId is the key for MenuItem.QPBREwidProcSl.
		/// </summary>
		public enum ProcessDictionaryItem
		{
			EpsId,
			Name,
			EpsRealiz,
			EpsTypPodmiotu,
			IsDefault
		}

		/// <summary>
		/// IsDefault has no case and falls to the default. EpsTypPodmiotu is labelled as a process
		/// type, as is EpuTypPodmiotu in ProcessSetting, while EpTypPodmiotu in ProcessRecord gets
		/// the company type label.
		/// </summary>
		public static string Get(ProcessDictionaryItem item)
		{
			switch (item)
			{
				case ProcessDictionaryItem.EpsId:
					return "Id";
					
				case ProcessDictionaryItem.Name:
					return "Nazwa procesu";
					
				case ProcessDictionaryItem.EpsRealiz:
					return "Realizacja";
				
				case ProcessDictionaryItem.EpsTypPodmiotu:
					return "Typ procesu";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Process register entries by company type, company and period. EpId is the key for
		/// MenuItem.QPBREwidProc.
		/// </summary>
		public enum ProcessRecord
		{
			EpId,
			EpTypPodmiotu,
			EpIdPodmiotu,
			EpRealiz,
			EpOkresOd,
			EpOkresDo
		}
		
		public static string Get(ProcessRecord item)
		{
			switch (item)
			{
				case ProcessRecord.EpId:
					return "Id";
					
				case ProcessRecord.EpTypPodmiotu:
					return "Typ podmiotu";
					
				case ProcessRecord.EpIdPodmiotu:
					return "Nazwa podmiotu";
					
				case ProcessRecord.EpRealiz:
					return "Realizacja";
					
				case ProcessRecord.EpOkresOd:
					return "Okres od";
					
				case ProcessRecord.EpOkresDo:
					return "Okres do";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Per-company process settings; EpuIdProcSl is labelled with the process name. EpuId is
		/// the key for MenuItem.QPBREwidProcUst.
		/// </summary>
		public enum ProcessSetting
		{
			EpuId,
			EpuTypPodmiotu,
			EpuIdPodmiotu,
			EpuIdProcSl,
			EpuRealiz
		}
		
		public static string Get(ProcessSetting item)
		{
			switch (item)
			{
				case ProcessSetting.EpuId:
					return "Id";
					
				case ProcessSetting.EpuTypPodmiotu:
					return "Typ procesu";
					
				case ProcessSetting.EpuIdPodmiotu:
					return "Podmiot";
					
				case ProcessSetting.EpuIdProcSl:
					return "Nazwa procesu";
					
				case ProcessSetting.EpuRealiz:
					return "Realizacja";
					
				default:
					return "";
			}
		}
			
		/// <summary>
		/// Single process items with a done flag, date and staff member. EpiId is the key for
		/// MenuItem.QPBREwidProcItem.
		/// </summary>
		public enum ProcessEntry
		{
			EpiId,
			EpiIdEwidProc,
			EpiIdProcSl,
			EpiIsRealiz,
			EpiDataRealiz,
			EpiIdPersonel
		}			

		public static string Get(ProcessEntry item)
		{
			switch (item)
			{
				case ProcessEntry.EpiId:
					return "Id";
					
				case ProcessEntry.EpiIdEwidProc:
					return "Id ewidencji procesu";
					
				case ProcessEntry.EpiIdProcSl:
					return "Nazwa procesu";
					
				case ProcessEntry.EpiIsRealiz:
					return "Zrealizowano";
					
				case ProcessEntry.EpiDataRealiz:
					return "Data realiz.";
					
				case ProcessEntry.EpiIdPersonel:
					return "Pracownik";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Info card parameters by company type. KisId is the key for MenuItem.QPBRKartaInfoSl.
		/// </summary>
		public enum InfoCardDictionaryItem
		{
			KisId,
			KisTypPodmiotu,
			ParameterName
		}
		
		public static string Get(InfoCardDictionaryItem item)
		{
			switch (item)
			{
				case InfoCardDictionaryItem.KisId:
					return "Id";
					
				case InfoCardDictionaryItem.KisTypPodmiotu:
					return "Typ podmiotu";
					
				case InfoCardDictionaryItem.ParameterName:
					return "Nazwa parametru";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Info card values per company, with KiiIdSlownik labelled as the parameter. KiiId is the
		/// key for MenuItem.QPBRKartaInfoItem.
		/// </summary>
		public enum InfoCardItem
		{
			KiiId,
			KiiTypPodmiotu,
			KiiIdPodmiotu,
			KiiIdSlownik,
			KiiWartosc
		}

		public static string Get(InfoCardItem item)
		{
			switch (item)
			{
				case InfoCardItem.KiiId:
					return "Id";
					
				case InfoCardItem.KiiTypPodmiotu:
					return "Typ";
					
				case InfoCardItem.KiiIdPodmiotu:
					return "Nazwa podmiotu";
					
				case InfoCardItem.KiiIdSlownik:
					return "Parametr";
					
				case InfoCardItem.KiiWartosc:
					return "Wartość";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Suspension periods of a company with from and to dates. OzId is the key for
		/// MenuItem.QPBRPdOkresyZawieszenia.
		/// </summary>
		public enum SuspensionPeriod
		{
			OzId,
			OzIdPodmiotu,
			OzDataOd,
			OzDataDo
		}

		public static string Get(SuspensionPeriod item)
		{
			switch (item)
			{
				case SuspensionPeriod.OzId:
					return "Id";
					
				case SuspensionPeriod.OzIdPodmiotu:
					return "Podmiot";
					
				case SuspensionPeriod.OzDataOd:
					return "Data od";
					
				case SuspensionPeriod.OzDataDo:
					return "Data do";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Import template columns. Only the key, name and type have labels, so SiFirstRow,
		/// SiSeparator, SiOgranicznik and SiKodowanie fall to the default. SiId is the key for
		/// MenuItem.QPBRSzablImp.
		/// </summary>
		public enum ImportTemplate
		{
			SiId,
			Name,
			ImportType,
			SiFirstRow,
			SiSeparator,
			SiOgranicznik,
			SiKodowanie
		}
		
		public static string Get(ImportTemplate item)
		{
			switch (item)
			{
				case ImportTemplate.SiId:
					return "Id";
					
				case ImportTemplate.Name:
					return "Nazwa";
					
				case ImportTemplate.ImportType:
					return "Typ";
				
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Import template entries. SiiCol3 is the only member with no case in
		/// Get(ImportTemplateItem). SiiId is the key for MenuItem.QPBRSzablImpItem.
		/// </summary>
		public enum ImportTemplateItem
		{
			SiiId,
			SiiIdSzablonu,
			SiiIdPola,
			SiiCol1,
			SiiCol2,
			SiiCol3,
			SiiRow1,
			SiiRow2,
			SiiText1,
			SiiText2,
			SiiText3
		}
		
		public static string Get(ImportTemplateItem item)
		{
			switch (item)
			{
				case ImportTemplateItem.SiiId:
					return "Id";
					
				case ImportTemplateItem.SiiIdSzablonu:
					return "Szablon";
					
				case ImportTemplateItem.SiiIdPola:
					return "Pole";
					
				case ImportTemplateItem.SiiCol1:
					return "Kolumna";
					
				case ImportTemplateItem.SiiCol2:
					return "Kolumna 2";
					
				case ImportTemplateItem.SiiText1:
					return "Element stały 1";
					
				case ImportTemplateItem.SiiText2:
					return "Element stały 2";
					
				case ImportTemplateItem.SiiText3:
					return "Element stały 3";
					
				case ImportTemplateItem.SiiRow1:
					return "Wiersz 1";
					
				case ImportTemplateItem.SiiRow2:
					return "Wiersz 2";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Institutions with a name and address parts. ItId is the key for MenuItem.QPBRInstytucje.
		/// </summary>
		public enum Institution
		{
			ItId,
			Name,
			ItUlica,
			ItNrDomu,
			ItNrLokalu,
			ItAdres,
			PostalCode,
			ItMiejscowosc
		}
		
		public static string Get(Institution item)
		{
			switch (item)
			{
				case Institution.ItId:
					return "Id";
					
				case Institution.Name:
					return "Nazwa";
					
				case Institution.ItUlica:
					return "Ulica";
					
				case Institution.ItNrDomu:
					return "Nr domu";
					
				case Institution.ItNrLokalu:
					return "Nr lokalu";
					
				case Institution.ItAdres:
					return "Adres";
					
				case Institution.PostalCode:
					return "Kod pocztowy";
					
				case Institution.ItMiejscowosc:
					return "Miejscowość";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Powers of attorney per company and institution, with dates of grant, validity and
		/// filing, and a scope. PlId is the key for MenuItem.QPBRPdPelnomocnictwa.
		/// </summary>
		public enum PowerOfAttorney
		{
			PlId,
			PlIdPodmiotu,
			InstitutionId,
			PlDataPelnomocnictwa,
			PlDataObowiazywaniaOd,
			PlDataObowiazywaniaDo,
			PlDataZlozenia,
			PlZakres
		}
		
		public static string Get(PowerOfAttorney item)
		{
			switch (item)
			{
				case PowerOfAttorney.PlId:
					return "Id";
					
				case PowerOfAttorney.PlIdPodmiotu:
					return "Podmiot";
					
				case PowerOfAttorney.InstitutionId:
					return "Instytucja";
					
				case PowerOfAttorney.PlDataPelnomocnictwa:
					return "Data pełnomocnictwa";
					
				case PowerOfAttorney.PlDataObowiazywaniaOd:
					return "Data obowiązywania od";
					
				case PowerOfAttorney.PlDataObowiazywaniaDo:
					return "Data obowiązywania do";
					
				case PowerOfAttorney.PlDataZlozenia:
					return "Data złożenia";
					
				case PowerOfAttorney.PlZakres:
					return "Zakres";
					
				default:
					return "";
			}
		}
		
		/// <summary>
		/// PaId is the key that GetId returns for MenuItem.QPBRPamietanie. No Get overload takes
		/// this enum, so its members have names but no labels in this class.
		/// </summary>
		public enum UserLayout
		{
			PaId,
			PaIdPersonel,
			PaIdWidoku,
			PaLook1,
			PaLook2,
			PaLook3,
			PaLook4,
			PaData1,
			PaData2,
			PaGrid1,
			PaSkin,
			PaBar
		}
		
		/// <summary>
		/// PrpdId is the key that GetId returns for MenuItem.QPBRPersonelPodmioty. Like UserLayout,
		/// this enum has no Get overload.
		/// </summary>
		public enum EmployeeCompanyLink
		{
			PrpdId,
			PrpdIdPersonel,
			PrpdIdPodmiotu
		}
		
		/// <summary>
		/// No GetId case returns a member of this enum and no Get overload takes it, so nothing in
		/// LabelCatalog reads it.
		/// </summary>
		public enum SmsSettingsItem
		{
			SmsId,
			SmsIdOperatora,
			SmsLogin,
			SmsHaslo,
			SmsPoleOd,
			SmsApiId
		}
		
		/// <summary>
		/// Application settings columns. UsId is the key that GetId returns for
		/// MenuItem.QPBRUstawienia. No Get overload takes this enum, so its members have names but
		/// no labels here.
		/// </summary>
		public enum AppSettings
		{
			UsId,
			CategoryFullPayroll,
			CategoryCashPayroll,
			CategoryPit,
			CategoryCit,
			CategoryPit4,
			CategoryPit4r,
			CategoryPit8ar,
			CategoryVat,
			UsKatRmua,
			CategoryZus,
			UsKatVatue,
			UsPrzyjazneOkresy,
			UsLicKlucz,
			UsLicNr,
			UsVersja,
			UsVerDataAktul,
			UsVerAktul,
			UsDataUrzSkarbTek,
			UsDataUrzSkarbAkt,
			UsDataTermPlatnTek,
			UsDataTermPlatnAkt,
			UsDataOdsetkiTek,
			UsDataOdsetkiAkt,
			UsLogiDataKas,
			UsLogiPeriodKas,
			UsLogiKasowac,
			UsEwidSumuj,
			UsEwidIdSumuj,
			UsEwidIsIdSumuj,
			UsEwidSumujOpis,
			UsEwidZapisz,
			UsEwidDrukuj,
			RecordsPrintDetails,
			UsEwidSposobDruku,
			UsEwidKatalogDruku,
			UsEwidFaktOkresKonc,
			InvoiceServiceName,
			UsFraIdTowaru,
			UsFraIsTowar,
			InvoiceSave,
			InvoicePrint,
			InvoicePrintDetails,
			UsFraSposobDruku,
			UsFraKatalogDruku,
			InvoiceLedgerId,
			UsFraIdDekret,
			UsFraIdVatSprzedazy,
			InvoiceVatPurchaseId,
			UsFraIdRachunek,
			UsFraIdWyplata,
			UsFraIdRachUbZdrow,
			UsFraIdRachUbPelne,
			InvoiceCivilContractId,
			UsFraIdUmPrace,
			UsFraDodajSzczeg,
			UsFraBezOkresu,
			UsFraOplataZgory,
			UsFraKatalog,
			UsMailCopyUkr,
			UsMailPotwierdzenie,
			UsSkin,
			CommunicationInterval,
			UsSmsAdres,
			UsSmsLogin,
			UsSmsHaslo,
			UsSmsPoleod,
			UsSmsOperator,
			UsSmsApiId,
			UsLicNazwa,
			UsLicUlica,
			UsLicNrDomu,
			UsLicNrLokalu,
			UsLicKodPt,
			UsLicMiejsc,
			UsLicPoczta,
			UsLicRegon,
			UsLicNip,
			UsLicEmail,
			UsLicTel,
			UsMyUser,
			UsMyPass,
			UsMyHost,
			UsMyPort,
			UsMyBase,
			UsZusAcsSciezka,
			UsZusAcsHaslo,
			UsZusMsSerwer,
			UsZusMsLogin,
			UsZusMsHaslo,
			ZusSqlDatabase,
			UsZusMsAutent,
			UsZusWybor,
			UsSubSerwer,
			UsSubLogin,
			UsSubHaslo,
			UsSubBaza,
			UsSubAutent,
			UsSubTyp,
			Interest,
			UsOdsetkiOkres,
			UsPodatkiPokazPit,
			UsAwKomp,
			UsAwData,
			UsRozrTylkoSciagalne
		}
	}
}
