namespace Pelmeto
{
    /// <summary>
    /// A problem found in a text by the marker and message checks: Index is where it starts
    /// (-1 = no problem), Lengtch how many characters to select, Msg what is wrong.
    /// </summary>
    public class Blad
    {
        public int Index = -1;
        public int Lengtch = 0;
        public string Msg = "";

        public Blad() { }

        public Blad(int index, int length, string msg)
        {
            Index = index;
            Lengtch = length;
            Msg = msg;
        }
    }
}
