namespace Pelmeto
{
    /// <summary>
    /// Result of DaneFromFK.IlosciEwidKsieg: record counts of the bookkeeping registers of one
    /// client for a period. Slot i of tabWart holds a count only when tabPobrano[i] is set;
    /// msg gathers the reasons for the slots that could not be read.
    /// </summary>
    public class WynikiEwidKsieg
    {
        public bool ok = true;
        public string msg = "";
        public int[] tabWart = new int[10];
        public bool[] tabPobrano = new bool[10];
    }
}
