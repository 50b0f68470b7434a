/*
 * Builds an in-memory three-row ProductInfo table and turns each row into a ProductInfoObject
 * through a data reader. It then sorts the list by ID descending, takes the first page of two,
 * looks one product up by ID, and prints the list, the page and the product as JSON.
 */
using System;
using System.Data;

using IxsaZo.Portal.BizEntities;

namespace IxsaZo.Portal.Example
{
    /// <summary>
    /// Loads a few ProductInfo rows into a ProductInfoList, sorts, pages and finds one, and prints
    /// their JSON.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            DataTable table = new DataTable("ProductInfo");
            table.Columns.Add("ProductID", typeof(int));
            table.Columns.Add("ProductName", typeof(string));
            table.Columns.Add("BarCode", typeof(string));
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("AddDate", typeof(DateTime));
            table.Rows.Add(1, "Tea", "6901001", 40, new DateTime(2026, 1, 5));
            table.Rows.Add(2, "Coffee", "6901002", 12, new DateTime(2026, 2, 9));
            table.Rows.Add(3, "Cocoa", "6901003", 7, new DateTime(2026, 3, 1));

            ProductInfoList products = new ProductInfoList();
            using (IDataReader reader = table.CreateDataReader())
            {
                while (reader.Read())
                {
                    products.Add(new ProductInfoObject(reader));
                }
            }
            // TotalCount is written into the JSON apart from Count, so it is set here by hand to
            // the 3 loaded rows.
            products.TotalCount = products.Count;

            products.Sort(ProductInfoList.ProductInfoSortBy.ProductIDOrderByDesc);
            ProductInfoList page = products.Pagination(1, 2);
            // After the descending sort the page holds only IDs 3 and 2, but its TotalCount is set
            // to the full 3 so its JSON reports the size of the whole list.
            page.TotalCount = products.Count;
            ProductInfoObject found = products.Get(2);

            Console.WriteLine("List: " + products.ToJson());
            Console.WriteLine("Page 1: " + page.ToJson());
            Console.WriteLine("Get(2): " + found.ToJson());
        }
    }
}
