// Stand-in for the ExcelDataReader.DataSet package, which is not served here, written from this
// program's call (Import.cs: excelReader.AsDataSet()): every sheet becomes a DataTable named after
// it, with columns Column0, Column1, ... and every row of the sheet, the first one included.
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            DataSet dataSet = new DataSet();
            do
            {
                DataTable table = new DataTable(reader.Name);
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add("Column" + i, typeof(object));
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    // ExcelDataReader 3.6 does not implement GetValues: one value at a time.
                    for (int i = 0; i < values.Length; i++) values[i] = reader.GetValue(i);
                    table.Rows.Add(values);
                }
                dataSet.Tables.Add(table);
            } while (reader.NextResult());
            return dataSet;
        }
    }
}
