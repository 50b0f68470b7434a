/*
 * Pins the edge rules of paging and sorting on ProductInfoList lists built from bare IDs.
 */
using Xunit;

namespace IxsaZo.Portal.BizEntities.Tests
{
    public class ListRuleTests
    {
        private static ProductInfoList Products(params int[] ids)
        {
            ProductInfoList list = new ProductInfoList();
            foreach (int id in ids)
            {
                ProductInfoObject product = new ProductInfoObject();
                product.ProductID = id;
                list.Add(product);
            }
            return list;
        }

        [Fact]
        public void TotalPagesRoundsUpAndCountsAnEmptyListAsOnePage()
        {
            Assert.Equal(3, Products(1, 2, 3, 4, 5).TotalPages(2));
            // An empty list counts as one page, not zero.
            Assert.Equal(1, Products().TotalPages(10));
        }

        [Fact]
        public void PaginationClipsTheLastPageAndGivesNullForAnEmptyList()
        {
            // Page 3 of size 2 over five items keeps only position 4, the product with ID 5.
            ProductInfoList page = Products(1, 2, 3, 4, 5).Pagination(3, 2);

            Assert.Equal(1, page.Count);
            Assert.Equal(5, page[0].ProductID);
            // An empty list pages to null rather than to an empty list.
            Assert.Null(Products().Pagination(1, 2));
        }

        [Fact]
        public void SortWithAValueOutsideTheEnumSortsAscending()
        {
            ProductInfoList list = Products(3, 1, 2);
            // 7 matches no sort option and still yields the ascending order 1, 2, 3.
            list.Sort(7);

            Assert.Equal(new[] { 1, 2, 3 }, new[] { list[0].ProductID, list[1].ProductID, list[2].ProductID });
        }
    }
}
