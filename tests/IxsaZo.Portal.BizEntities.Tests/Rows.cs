using System;
using System.Data;

namespace IxsaZo.Portal.BizEntities.Tests
{
    /// <summary>
    /// Builds a one-row DataTable from column name and value pairs and reads it back through
    /// CreateDataReader, a real IDataRecord.
    /// </summary>
    internal static class Rows
    {
        public static IDataReader One(params object[] namesAndValues)
        {
            DataTable table = new DataTable();
            object[] values = new object[namesAndValues.Length / 2];
            for (int i = 0; i < values.Length; i++)
            {
                object value = namesAndValues[2 * i + 1];
                table.Columns.Add((string)namesAndValues[2 * i], value is DBNull ? typeof(string) : value.GetType());
                values[i] = value;
            }
            table.Rows.Add(values);
            IDataReader reader = table.CreateDataReader();
            reader.Read();
            return reader;
        }
    }
}
