/*
 * Appends a single value as JSON text to the caller's StringBuilder, choosing the form by runtime
 * type. Null or DBNull becomes null, strings are quoted and escaped, and IJson values go through
 * their own ToJson. DateTime becomes a quoted invariant timestamp, and anything else goes through
 * invariant Convert.ToString, so the output never depends on the current culture.
 */
using System;
using System.Globalization;
using System.Text;

namespace IxsaZo.Portal.Facilities
{
    /// <summary>
    /// JSON 值输出
    /// </summary>
    public static class JsonHelper
    {
        /// <summary>
        /// 将一个值以JSON格式追加到builder
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="value"></param>
        public static void WriteValue(StringBuilder builder, object value)
        {
            if (value == null || value is DBNull)
            {
                builder.Append("null");
            }
            else if (value is string)
            {
                WriteString(builder, (string)value);
            }
            else if (value is IJson)
            {
                builder.Append(((IJson)value).ToJson());
            }
            else if (value is DateTime)
            {
                builder.Append('"');
                // The 24-hour pattern with the invariant culture writes 2:05:09 PM as 14:05:09
                // whatever the current culture is.
                builder.Append(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                builder.Append('"');
            }
            else
            {
                builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        private static void WriteString(StringBuilder builder, string value)
        {
            builder.Append('"');
            foreach (char c in value)
            {
                switch (c)
                {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    case '\t': builder.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            builder.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            builder.Append(c);
                        }
                        break;
                }
            }
            builder.Append('"');
        }
    }
}
