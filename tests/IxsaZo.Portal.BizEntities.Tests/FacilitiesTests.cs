/*
 * Checks FieldLoader against one-row readers from Rows.One, and checks JsonHelper.WriteValue
 * through a small Write wrapper. The tests cover that DBNull and absent columns keep preset field
 * values, that names match without case, and that values convert across types. They also check
 * that strings, null, and invariant-culture numbers and dates come out in the expected JSON form.
 */
using System;
using System.Text;
using IxsaZo.Portal.Facilities;
using Xunit;

namespace IxsaZo.Portal.BizEntities.Tests
{
    public class FieldLoaderTests
    {
        [Fact]
        public void DbNullAndAbsentColumnsKeepTheFieldsValue()
        {
            FieldLoader loader = new FieldLoader(Rows.One("Name", DBNull.Value, "ID", 4));
            string name = "kept";
            int missing = 8;
            loader.LoadString("Name", ref name);
            loader.LoadInt32("NoSuchColumn", ref missing);

            Assert.Equal("kept", name);
            Assert.Equal(8, missing);
        }

        [Fact]
        public void ValuesAreConvertedToTheFieldsTypeByCaseInsensitiveName()
        {
            // Each source value differs in type from its field: bool true converts to 1, int 12 to
            // 12m, and the string "12.5" parses to 12.5f under the invariant culture. The lookup
            // by "isvalid" exercises the case-insensitive match.
            FieldLoader loader = new FieldLoader(Rows.One("IsValid", true, "Amount", 12, "Rate", "12.5"));
            int isValid = 0;
            decimal amount = 0;
            float rate = 0;
            loader.LoadInt32("isvalid", ref isValid);
            loader.LoadDecimal("Amount", ref amount);
            loader.LoadFloat("Rate", ref rate);

            Assert.Equal(1, isValid);
            Assert.Equal(12m, amount);
            Assert.Equal(12.5f, rate);
        }
    }

    public class JsonHelperTests
    {
        private static string Write(object value)
        {
            StringBuilder builder = new StringBuilder();
            JsonHelper.WriteValue(builder, value);
            return builder.ToString();
        }

        [Fact]
        public void StringsAreQuotedAndEscaped()
        {
            Assert.Equal("\"a\\\"b\\\\c\\n\\r\\t\\u0001é\"", Write("a\"b\\c\n\r\t\u0001é"));
        }

        [Fact]
        public void NullAndDbNullAreNull()
        {
            Assert.Equal("null", Write(null));
            Assert.Equal("null", Write(DBNull.Value));
        }

        [Fact]
        public void NumbersAndDatesUseInvariantForms()
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                // de-DE writes 12.5 as 12,5, so these asserts pass only if WriteValue ignores the
                // current culture. The finally block puts the previous culture back for later code
                // on this thread.
                System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                Assert.Equal("12.5", Write(12.5m));
                Assert.Equal("12.5", Write(12.5f));
                Assert.Equal("\"2026-03-01 14:05:09\"", Write(new DateTime(2026, 3, 1, 14, 5, 9)));
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
