namespace Pelmeto
{
public enum eAction
{
	/// <summary>
	/// The explicit values fix each action's number, so reordering or inserting members must keep
	/// the existing values.
	/// </summary>
	Dodaj = 0,  Edytuj = 1,  Powiel = 2,  Przegladaj = 3,  WyslijWiad = 4,  PobierzWartFk = 5,  PobierzWartPoprz = 6,  ZbEwidKsieg = 7,  ZbFryKsieg = 8,
}
}
