/*
 * Declares eAction, an integer enumeration with its own values 0 to 8, many alias names for those
 * values, and two further values, Brak at 9 and Nieaktywna at 10.
 */
namespace Pelmeto
{
/// <summary>
/// Dodaj is 0 here but 1 in eOperacje, so a cast between the two shifts the names: eAction.Edytuj
/// (1) becomes eOperacje.Dodaj.
/// </summary>
public enum eAction
{
	Dodaj = 0,  Edytuj = 1,  Powiel = 2,  Przegladaj = 3,  WyslijWiad = 4,  PobierzWartFk = 5,  PobierzWartPoprz = 6,  ZbEwidKsieg = 7,  ZbFryKsieg = 8,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Add = Dodaj,  DODAJ = Dodaj,  DODAWAC = Dodaj,  Dodaj1 = Dodaj,  Dodawanie = Dodaj,  dodaj = Dodaj,  EDYTUJ = Edytuj,  Edit = Edytuj,  Edycja = Edytuj,  Edytowanie = Edytuj,  Edytuj2 = Edytuj,  Modyfikuj = Edytuj,  edit = Edytuj,  edytuj = Edytuj,  Copy = Powiel,  Duplicate = Powiel,  POWIEL = Powiel,  POWIELANIE = Powiel,  Powiel3 = Powiel,  Powielanie = Powiel,  Powielenie = Powiel,  kopiuj = Powiel,  powiel = Powiel,  podglad = Przegladaj,  PobWart = PobierzWartFk,  WpisWartZb = PobierzWartPoprz,  fryEwidKsieg = ZbEwidKsieg,  fryEwidKsiegFaktur = ZbFryKsieg,  Brak = 9,  Nieaktywna = 10,  Przeczytano = Przegladaj,  WIA_PRZYGOTOWANE = Edytuj,  WIA_WYSLANE = Przegladaj,
}
}
