/*
 * Holds an id, three texts, two ints and a DataColumn; DataCol starts null.
 */
using System.Data;

namespace Pelmeto
{
    public class SzablItem
    {
        public int Id = 0;
        public string Text1 = string.Empty;
        public string Text2 = string.Empty;
        public string Text3 = string.Empty;
        public int Col1 = 0;
        public int Col2 = 0;

        public DataColumn DataCol;
    }
}
