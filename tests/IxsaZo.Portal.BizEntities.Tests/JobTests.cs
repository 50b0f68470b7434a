/*
 * Exercises the entity and list types through the jobs a caller runs: loading from named columns,
 * JSON output, cloning and ID-based equality, list editing, lookup by ID, paging and sorting.
 * Entities are built in memory or from Rows.One readers. The Men helper makes a ManList whose
 * entities carry only the given FieldID values, so assertions can follow IDs alone.
 */
using System;
using IxsaZo.Portal.BizEntities;
using Xunit;

namespace IxsaZo.Portal.BizEntities.Tests
{
    /// <summary>
    /// One short test for each job a caller runs.
    /// </summary>
    public class JobTests
    {
        private static ManList Men(params int[] ids)
        {
            ManList list = new ManList();
            foreach (int id in ids)
            {
                ManObject man = new ManObject();
                man.FieldID = id;
                list.Add(man);
            }
            return list;
        }

        [Fact]
        public void LoadFillsFieldsFromNamedColumns()
        {
            // The PY column is expected to land in the Py property, so column names need not match
            // property casing.
            ProductInfoObject product = new ProductInfoObject(Rows.One(
                "ProductID", 7, "ProductName", "Tea", "PY", "cha",
                "AddDate", new DateTime(2026, 1, 5), "Quantity", 40));

            Assert.Equal(7, product.ProductID);
            Assert.Equal("Tea", product.ProductName);
            Assert.Equal("cha", product.Py);
            Assert.Equal(new DateTime(2026, 1, 5), product.AddDate);
            Assert.Equal(40, product.Quantity);
        }

        [Fact]
        public void EntityToJsonWritesEveryFieldInItsKeyStyle()
        {
            ManObject man = new ManObject(Rows.One(
                "FieldID", 3, "FieldName", "Fax", "FieldTitle", "Fax no.",
                "FieldCustomTitle", "Fax", "FieldValue", "a\"b"));

            // ManObject writes its keys unquoted, while string values are quoted and escaped, as
            // the a"b value shows.
            Assert.Equal("{FieldID:3,FieldName:\"Fax\",FieldTitle:\"Fax no.\",FieldCustomTitle:\"Fax\",FieldValue:\"a\\\"b\"}",
                man.ToJson());

            CompanyInfoObject company = new CompanyInfoObject();
            company.CompanyID = 2;
            // CompanyInfoObject, by contrast, quotes its keys, and a string field that was never
            // set is written as an empty string rather than null.
            Assert.StartsWith("{\"CompanyID\":2,\"CompanyName\":\"\",", company.ToJson());
            Assert.EndsWith(",\"Remark\":\"\"}", company.ToJson());
        }

        [Fact]
        public void CopyAndCompareGoByTheId()
        {
            ManObject man = new ManObject();
            man.FieldID = 3;
            man.FieldName = "Fax";
            ManObject copy = (ManObject)man.Clone();
            ManObject other = new ManObject(man);
            other.FieldID = 4;

            Assert.NotSame(man, copy);
            Assert.Equal("Fax", copy.FieldName);
            // Clone and the copy constructor copy field values into a new instance. Equals, ==, !=
            // and GetHashCode are expected to follow the ID alone, and a null argument compares
            // unequal.
            Assert.True(copy.Equals(man));
            Assert.True(copy == man);
            Assert.Equal(man.GetHashCode(), copy.GetHashCode());
            Assert.False(other.Equals(man));
            Assert.True(other != man);
            Assert.False(man.Equals(null));
            // Contains finds the clone in a list holding other instances with IDs 1 and 3, so list
            // lookups use this ID equality rather than reference identity.
            Assert.True(Men(1, 3).Contains(copy));

            ProductInfoObject product = new ProductInfoObject();
            product.ProductID = 5;
            Assert.True(product == (ProductInfoObject)product.Clone());
            UserInfoObject user = new UserInfoObject();
            user.UserID = 6;
            Assert.True(user.Equals(new UserInfoObject(user)));
            ReportTypeObject type = new ReportTypeObject();
            type.RecordID = 7;
            ReportTypeList types = new ReportTypeList();
            types.Add(type);
            // IndexOf likewise finds a fresh copy of the RecordID 7 entity at position 0.
            Assert.Equal(0, types.IndexOf(new ReportTypeObject(type)));
        }

        [Fact]
        public void ListHoldsAddsInsertsAndRemoves()
        {
            ManList list = Men(1, 2);
            ManObject three = new ManObject();
            three.FieldID = 3;
            list.Insert(0, three);
            list.AddRange(Men(4));
            list.AddRange(new ManObject[] { new ManObject() });

            // The order is now 3, 1, 2, 4 and a default ManObject whose FieldID is 0, giving 5
            // items.
            Assert.Equal(5, list.Count);
            Assert.Same(three, list[0]);
            Assert.Equal(0, list.IndexOf(three));
            Assert.True(list.Contains(three));

            list.Remove(three);
            Assert.False(list.Contains(three));
            ManObject[] copy = new ManObject[4];
            list.CopyTo(copy, 0);
            int sum = 0;
            foreach (ManObject man in list)
            {
                sum += man.FieldID;
            }
            Assert.Equal(1, copy[0].FieldID);
            // After 3 is removed the list is 1, 2, 4, 0: CopyTo fills all four slots with 1 first,
            // and the IDs sum to 7.
            Assert.Equal(7, sum);
        }

        [Fact]
        public void GetFindsTheEntityByIdAfterSortAddAndRemove()
        {
            ManList men = Men(5, 1, 4);
            Assert.Equal(5, men.Get(5).FieldID);
            // Get must keep finding entities by ID after every reordering, after RemoveAt and
            // after Clear, and it gives null for an ID that is not present, such as 2.
            men.Sort();
            Assert.Equal(5, men.Get(5).FieldID);
            men.Sort(1);
            Assert.Equal(1, men.Get(1).FieldID);
            men.Sort(ManList.ManSortBy.FieldIDOrderByAsc);
            Assert.Equal(4, men.Get(4).FieldID);
            Assert.Null(men.Get(2));
            men.RemoveAt(0);
            Assert.Equal(4, men.Get(4).FieldID);
            men.Clear();
            Assert.Null(men.Get(4));

            CompanyInfoList companies = new CompanyInfoList();
            CompanyInfoObject first = new CompanyInfoObject();
            first.CompanyID = 1;
            CompanyInfoObject second = new CompanyInfoObject();
            second.CompanyID = 2;
            companies.Add(first);
            // Before second is added Get(2) is null, and afterwards it returns that same instance,
            // so lookup reflects later adds.
            Assert.Null(companies.Get(2));
            companies.Add(second);
            Assert.Same(second, companies.Get(2));
            companies.Sort(CompanyInfoList.CompanyInfoSortBy.CompanyIDOrderByDesc);
            Assert.Same(first, companies.Get(1));

            ReportTypeList types = new ReportTypeList();
            ReportTypeObject type = new ReportTypeObject();
            type.RecordID = 3;
            Assert.Null(types.Get(3));
            types.Add(type);
            Assert.Same(type, types.Get(3));

            ReportListList reports = new ReportListList();
            ReportListObject report = new ReportListObject();
            report.ReportID = 6;
            Assert.Null(reports.Get(6));
            reports.Add(report);
            Assert.Same(report, reports.Get(6));
        }

        [Fact]
        public void PaginationTakesOneBasedPages()
        {
            ManList list = Men(1, 2, 3, 4, 5);

            // Five items at two per page round up to 3 pages. Pages are one-based, so page 2 holds
            // positions 2 and 3, that is IDs 3 and 4.
            Assert.Equal(3, list.TotalPages(2));
            ManList page = list.Pagination(2, 2);
            Assert.Equal(2, page.Count);
            Assert.Equal(3, page[0].FieldID);
            Assert.Equal(4, page[1].FieldID);
        }

        [Fact]
        public void SortOrdersByIdAscendingOrDescending()
        {
            ManList list = Men(5, 1, 4);

            list.Sort(ManList.ManSortBy.FieldIDOrderByDesc);
            Assert.Equal(new[] { 5, 4, 1 }, new[] { list[0].FieldID, list[1].FieldID, list[2].FieldID });
            list.Sort();
            Assert.Equal(new[] { 1, 4, 5 }, new[] { list[0].FieldID, list[1].FieldID, list[2].FieldID });
            // After the ascending sort, Sort(1) puts 5 first, so the integer 1 selects descending
            // order.
            list.Sort(1);
            Assert.Equal(5, list[0].FieldID);
        }

        [Fact]
        public void ListToJsonWritesTotalCountAndEntities()
        {
            ManList list = Men(1, 2);
            list.TotalCount = 9;

            // TotalCount is written as set (9), not taken from Count (2), and is followed by each
            // entity's own ToJson joined with commas. An empty list gives an empty array.
            Assert.Equal("{TotalCount:9,List:[" + list[0].ToJson() + "," + list[1].ToJson() + "]}", list.ToJson());
            Assert.Equal("{TotalCount:0,List:[]}", new ManList().ToJson());
        }
    }
}
