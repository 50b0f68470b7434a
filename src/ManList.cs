/*
 * Holds ManObject records in a typed collection built on CollectionBase, with lookup by FieldID,
 * sorting by FieldID, page slicing and JSON output. The add, insert, remove and sort methods, plus
 * the Clear and RemoveAt hooks, set a dirty flag. Get reads that flag to decide whether to rebuild
 * its FieldID-to-position dictionary, so lookups stay right after the order or contents change.
 * Pagination and TotalPages work on the current order with 1-based pages, so a Sort beforehand
 * fixes which records land on each page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    /// <summary>
    ///     ManList
    /// </summary>

    [Serializable]
    public sealed class ManList : CollectionBase, IJson
    {
        #region 索引器

        /// <summary>
        /// Lazily built cache from each record's FieldID string to its position in the list; stays
        /// null until the first Get and is also serialized with the list.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys;

        #endregion

        #region 构造体

        public ManList()
        {
        }

        public ManList(ManObject[] value)
        {
            AddRange(value);
        }

        #endregion

        #region 属性

        /// <summary>
        /// Stored apart from the item count; nothing in this class derives it from the list, so
        /// callers set it themselves.
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        /// Dirty flag for the Get cache; every path that changes membership or order must set it,
        /// or Get would return records at stale positions.
        /// </summary>
        private bool innerListChanged = false;

        /// <summary>
        ///     TotalCount
        /// </summary>
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        #endregion

        #region 构造JSON串
        /// <summary>
        ///     构造JSON
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("TotalCount:");
            JsonHelper.WriteValue(sb, totalCount);
            sb.Append(",");
            sb.Append("List:");
            sb.Append("[");
            // Builds text like {TotalCount:25,List:[a,b]} with unquoted keys, writing each item
            // through JsonHelper.
            int count = List.Count;
            for (int i = 0; i < count; i++)
            {
                JsonHelper.WriteValue(sb, List[i]);
                sb.Append(",");
            }
            // A comma follows every item, so the last one is trimmed; an empty list skips this and
            // yields List:[].
            if (count > 0)
            {
                sb.Length -= 1;
            }
            sb.Append("]");
            sb.Append("}");
            return sb.ToString();
        }

        #endregion

        #region 属性INDEXER

        public ManObject this[int index]
        {
            get
            {
                // Read-only; a wrong index throws from the underlying list, and a non-ManObject
                // entry would fail the cast.
                return (ManObject)List[index];
            }
        }

        #endregion

        #region 函数体 - 方法

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Add(ManObject value)
        {
            int index = List.Add(value);

            // Set explicitly because CollectionBase has no insert hook overridden here.
            innerListChanged = true;

            return index;
        }

        /// <summary>
        /// 添加范围
        /// </summary>
        /// <param name="value"></param>
        public void AddRange(ManObject[] value)
        {
            // A null array throws here; items are added one by one in array order, each marking
            // the cache dirty.
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// 添加范围
        /// </summary>
        /// <param name="value"></param>
        public void AddRange(ManList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                // Reads the other list's protected List directly, which this class can do since
                // both are ManList.
                Add(value.List[i] as ManObject);
            }
        }

        /// <summary>
        /// 是否包含
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Contains(ManObject value)
        {
            // True when IndexOf finds a match, so it shares IndexOf's matching rule.
            if (IndexOf(value) > -1) return true;
            return false;
        }

        /// <summary>
        /// 复制TO
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(ManObject[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// 根据对象返回索引值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int IndexOf(ManObject value)
        {
            for (int i = 0, count = List.Count; i < count; i++)
            {
                // Matches by calling Equals on the argument, so a null value throws instead of
                // returning -1.
                if (value.Equals(List[i] as ManObject)) return i;
            }
            return -1;
        }

        /// <summary>
        /// 根据索引添加对象
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void Insert(int index, ManObject value)
        {
            List.Insert(index, value);

            innerListChanged = true;
        }

        /// <summary>
        ///  根据对象移除对象
        /// </summary>
        /// <param name="value"></param>
        public void Remove(ManObject value)
        {
            // CollectionBase also runs OnRemoveComplete when the item is found; the explicit set
            // below still marks the cache dirty when nothing was removed.
            List.Remove(value);

            innerListChanged = true;
        }

        /// <summary>
        /// Runs after Clear, so an emptied list does not keep stale cache entries.
        /// </summary>
        protected override void OnClearComplete()
        {
            innerListChanged = true;
        }

        /// <summary>
        /// Covers RemoveAt and other removals through CollectionBase.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            innerListChanged = true;
        }

        /// <summary>
        /// 根据FieldID返回 ManObject
        /// </summary>
        /// <param name="fieldID"></param>
        /// <returns></returns>
        public ManObject Get(int fieldID)
        {
            // The FieldID lookup is built on the first Get and rebuilt after any Add, Insert,
            // Remove or Sort, since those set innerListChanged. It maps each ID's string form to
            // the record's position.
            if (indexerForPrimaryKeys == null || innerListChanged)
            {
                innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for (int i = 0, count = List.Count; i < count; i++)
                {
                    ManObject manObject = List[i] as ManObject;
                    // Dictionary.Add throws ArgumentException on a repeated key, so two records
                    // with the same FieldID make Get fail.
                    indexerForPrimaryKeys.Add(manObject.FieldID.ToString(), i);
                }
            }
            int index;

            // The argument is turned into a string the same way as the keys, so matching is by the
            // ID's string form.
            if (indexerForPrimaryKeys.TryGetValue(fieldID.ToString(), out index))
            {
                return List[index] as ManObject;
            }
            return null;
        }

        /// <summary>
        /// 返回总页数
        /// </summary>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public int TotalPages(int pageSize)
        {
            // An empty list still reports one page; otherwise the count is rounded up, e.g. 25
            // items with pageSize 10 gives 2 plus 1 for the remainder, 3 pages. pageSize must be
            // nonzero.
            if (InnerList.Count == 0) return 1;
            int totalPages = InnerList.Count / pageSize;
            if (InnerList.Count % pageSize > 0) totalPages += 1;
            return totalPages;
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public ManList Pagination(int pageIndex, int pageSize)
        {
            // An empty list returns null rather than an empty ManList.
            if (InnerList.Count == 0) return null;
            // pageIndex starts at 1, e.g. 25 items, page 3 of size 10: from 20, to 29 clamped to
            // 24, giving 5 records.
            int from = pageSize * (pageIndex - 1);
            int to = from + pageSize - 1;
            if (to > InnerList.Count - 1) to = InnerList.Count - 1;
            ManList pageList = new ManList();
            // A page past the end has from above to, so the loop is skipped and an empty list
            // comes back.
            for (int i = from; i <= to; i++)
            {
                pageList.Add(InnerList[i] as ManObject);
            }
            return pageList;
        }

        /// <summary>
        /// 默认排序
        /// </summary>
        public void Sort()
        {
            // Sorting InnerList bypasses CollectionBase hooks, so the flag must be set here for
            // Get to rebuild positions.
            InnerList.Sort(new ManListComparer());
            innerListChanged = true;
        }

        public void Sort(int sortBy)
        {
            InnerList.Sort(new ManListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(ManSortBy sortBy)
        {
            InnerList.Sort(new ManListComparer(sortBy));
            innerListChanged = true;
        }

        /// <summary>
        /// 返回枚举
        /// </summary>
        /// <returns></returns>
        public new ManListEnumerator GetEnumerator()
        {
            return new ManListEnumerator(this);
        }

        #endregion

        #region Class - MappingComparer

        /// <summary>
        /// Orders records by FieldID in the direction chosen at construction.
        /// </summary>
        private sealed class ManListComparer : IComparer
        {
            #region 变量

            private ManSortBy sortBy;

            #endregion

            #region 构造体

            /// <summary>
            /// Leaves sortBy at its default value 0, which is FieldIDOrderByAsc.
            /// </summary>
            public ManListComparer()
            {
            }

            public ManListComparer(ManSortBy sortBy)
            {
                this.sortBy = sortBy;
            }

            public ManListComparer(int sortBy)
            {
                // Any integer is accepted; values outside the enum fall to the default branch and
                // sort ascending.
                this.sortBy = (ManSortBy)sortBy;
            }

            #endregion

            #region IComparer 成员

            /// <summary>
            /// 比较函数
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case ManSortBy.FieldIDOrderByAsc:
                        return (x as ManObject).FieldID.CompareTo((y as ManObject).FieldID);
                    case ManSortBy.FieldIDOrderByDesc:
                        // Swapping the arguments reverses the order for descending sorts.
                        return (y as ManObject).FieldID.CompareTo((x as ManObject).FieldID);
                    default:
                        return ((ManObject)x).FieldID.CompareTo(((ManObject)y).FieldID);
                }
            }

            #endregion
        }

        #endregion

        #region Class MappingEnumerator

        /// <summary>
        /// Returned by the new GetEnumerator so foreach over a ManList gets ManObject items without
        /// a cast.
        /// </summary>
        public class ManListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;

            public ManListEnumerator(ManList mappings)
            {
                // The cast picks CollectionBase's enumerator over the list's items rather than
                // this class's hiding GetEnumerator.
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public ManObject Current
            {
                get { return (ManObject)enumerator.Current; }
            }

            object IEnumerator.Current
            {
                get { return enumerator.Current; }
            }

            public bool MoveNext()
            {
                return enumerator.MoveNext();
            }

            /// <summary>
            /// Both the public and explicit members forward to the same inner enumerator, so either
            /// call advances the same position.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                return enumerator.MoveNext();
            }

            public void Reset()
            {
                enumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                enumerator.Reset();
            }
        }

        #endregion

        #region 分类枚举

        /// <summary>
        /// ManSortBy
        /// </summary>
        public enum ManSortBy
        {
            /// <summary>
            /// FieldID 正向排序
            /// </summary>
            FieldIDOrderByAsc = 0,
            /// <summary>
            /// FieldID 倒向排序
            /// </summary>
            FieldIDOrderByDesc = 1,
        }

        #endregion
    }
}
