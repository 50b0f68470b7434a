/*
 * Copies named columns of the current row of an IDataRecord into fields owned by the caller. Each
 * Load method asks GetValue for the column and, only when a non-DBNull value exists, converts it
 * with Convert under the invariant culture and writes it through the ref parameter. A missing
 * column or DBNull leaves the field's earlier value, so callers can preset defaults. A value that
 * Convert cannot turn into the field's type makes that Convert call throw.
 */
using System;
using System.Data;
using System.Globalization;

namespace IxsaZo.Portal.Facilities
{
    /// <summary>
    /// 按列名从IDataRecord读取字段值
    /// </summary>
    public class FieldLoader
    {
        /// <summary>
        /// Read on each call, so when it is an IDataReader the values come from whatever row it is
        /// positioned on at that moment.
        /// </summary>
        private IDataRecord record;

        public FieldLoader(IDataRecord record)
        {
            this.record = record;
        }

        public void LoadString(string columnName, ref string field)
        {
            object value = GetValue(columnName);
            if (value != null) field = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public void LoadInt32(string columnName, ref int field)
        {
            object value = GetValue(columnName);
            if (value != null) field = Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public void LoadInt16(string columnName, ref short field)
        {
            object value = GetValue(columnName);
            if (value != null) field = Convert.ToInt16(value, CultureInfo.InvariantCulture);
        }

        public void LoadDecimal(string columnName, ref decimal field)
        {
            object value = GetValue(columnName);
            if (value != null) field = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        public void LoadFloat(string columnName, ref float field)
        {
            object value = GetValue(columnName);
            if (value != null) field = Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }

        public void LoadDateTime(string columnName, ref DateTime field)
        {
            object value = GetValue(columnName);
            if (value != null) field = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 返回列值；列不存在或值为DBNull时返回null
        /// </summary>
        private object GetValue(string columnName)
        {
            // Linear scan on every call. Names match ordinally and without case, so "isvalid"
            // finds "IsValid", and the first matching column wins.
            for (int i = 0; i < record.FieldCount; i++)
            {
                if (string.Equals(record.GetName(i), columnName, StringComparison.OrdinalIgnoreCase))
                {
                    object value = record.GetValue(i);
                    return value is DBNull ? null : value;
                }
            }
            return null;
        }
    }
}
