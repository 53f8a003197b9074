namespace Pelmeto
{
    /// <summary>
    /// Result of DaneFromFK.WartosciFromInsert: the tax values read from the client's bookkeeping
    /// database. Slot i of tabWart holds a value only when tabPobrano[i] is set (0 VAT, 1 PIT,
    /// 2 PIT-4, 3 refund to account, 4/5/6 refund within 25/60/180 days, 7 carry-over, 8 CIT-2,
    /// 9 PIT-8AR). ok stays true until a problem is met; msgOgolny is the general reason,
    /// msgSzczeg the details gathered on the way.
    /// </summary>
    public class InsertWyniki
    {
        public bool ok = true;
        public string msgOgolny = "";
        public string msgSzczeg = "";
        public decimal[] tabWart = new decimal[10];
        public bool[] tabPobrano = new bool[10];
    }
}
