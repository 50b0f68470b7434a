/*
 * Holds three typed, non-generic lists built on CollectionBase, for user-right, product-sort and
 * customer-info objects, each with the same shape: typed add, insert, remove and linear search,
 * lookup by an integer key, page counting and slicing, sorting by that key, a typed enumerator and
 * hand-built JSON text. Get keeps a lazily built map from the key's string form to list position,
 * and every member that adds, removes or reorders items sets innerListChanged so the next Get
 * rebuilds that map before reading. TotalCount is a stored number that nothing here derives from
 * the item count. CustomerInfoList alone writes its JSON key names in quotes.
 */
using System;
using System.Xml.Serialization;
using IxsaZo.Portal.Facilities;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace IxsaZo.Portal.BizEntities
{
    #region SysUserRightList

    /// <summary>
    /// Typed list of SysUserRightObject items, looked up and sorted by UserRightID.
    /// </summary>
    [System.Serializable]
    public sealed class SysUserRightList : CollectionBase, IJson
    {
        public SysUserRightList()
        {
        }

        /// <summary>
        /// Appends each element in array order through Add, so the position map is flagged for
        /// rebuild; a null array throws when its Length is read.
        /// </summary>
        public SysUserRightList(SysUserRightObject[] value)
        {
            AddRange(value);
        }

        /// <summary>
        /// Maps UserRightID.ToString() to the item's position; null until the first Get. Keys are
        /// strings, so Get converts the requested int the same way before looking it up.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys;
        private int totalCount = 0;

        /// <summary>
        /// Set by callers; nothing in this class updates it, and lists built by Pagination keep 0.
        /// </summary>
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        /// <summary>
        /// Set by Add, Insert, Remove, RemoveAt, Clear and Sort, so the next Get rebuilds the position
        /// index instead of reading an item from a stale slot.
        /// </summary>
        private bool innerListChanged = false;

        #region json

        /// <summary>
        /// Builds {TotalCount:n,List:[...]} with bare key names. Each item goes through
        /// JsonHelper.WriteValue followed by a comma, and the last comma is cut by shortening the
        /// builder by one; with no items the cut is skipped, so the text ends in List:[]}.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("TotalCount:");
            JsonHelper.WriteValue(sb, totalCount);
            sb.Append(",");
            sb.Append("List:");
            sb.Append("[");
            int count = this.List.Count;
            for (int i = 0; i < count; i++)
            {
                JsonHelper.WriteValue(sb, this.List[i]);
                sb.Append(",");
            }
            if (count > 0)
            {
                sb.Length -= 1;
            }
            sb.Append("]");

            sb.Append("}");
            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// Read-only cast of the stored item; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException from the inner list.
        /// </summary>
        public SysUserRightObject this[int index]
        {
            get { return (SysUserRightObject)this.List[index]; }
        }

        /// <summary>
        /// Goes through the base IList so CollectionBase's validation hooks run. Returns the old
        /// Count as the new position: adding to a list of 3 returns 3.
        /// </summary>
        public int Add(SysUserRightObject value)
        {
            int position = this.List.Add(value);
            this.innerListChanged = true;
            return position;
        }

        public void AddRange(SysUserRightObject[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Appends the other list's items by reference in their current order; the source's
        /// TotalCount is not carried over.
        /// </summary>
        public void AddRange(SysUserRightList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                this.Add(value.List[i] as SysUserRightObject);
            }
        }

        /// <summary>
        /// Linear search through IndexOf, so it relies on SysUserRightObject.Equals rather than the
        /// key map Get keeps.
        /// </summary>
        public bool Contains(SysUserRightObject value)
        {
            if (this.IndexOf(value) > -1)
                return true;
            return false;
        }

        /// <summary>
        /// Copies item references into array from offset index; the array must have room for Count
        /// items after that offset, or the inner list's CopyTo throws.
        /// </summary>
        public void CopyTo(SysUserRightObject[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Returns the first position where value.Equals(item) holds, or -1. Equals is called on
        /// value, so value must not be null.
        /// </summary>
        public int IndexOf(SysUserRightObject value)
        {
            var index = 0;
            for (var count = this.List.Count; index < count; index++)
            {
                if (value.Equals(this.List[index] as SysUserRightObject))
                    return index;
            }
            return -1;
        }

        /// <summary>
        /// Shifts every later item up one slot, which makes their mapped positions stale; hence the
        /// flag.
        /// </summary>
        public void Insert(int index, SysUserRightObject value)
        {
            this.List.Insert(index, value);
            this.innerListChanged = true;
        }

        /// <summary>
        /// The base Remove also raises OnRemoveComplete below; later items shift down one slot.
        /// </summary>
        public void Remove(SysUserRightObject value)
        {
            this.List.Remove(value);
            this.innerListChanged = true;
        }

        /// <summary>
        /// Clear and RemoveAt are inherited from CollectionBase and reach this class only through
        /// these completion hooks, so the flag is set here on their behalf.
        /// </summary>
        protected override void OnClearComplete()
        {
            this.innerListChanged = true;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            this.innerListChanged = true;
        }

        /// <summary>
        /// Rebuilds the map in one pass when it is missing or flagged, clearing the flag first,
        /// then looks up userRightID.ToString(). Example: items with IDs 7, 3, 9 give {"7":0,
        /// "3":1, "9":2}, so Get(9) returns List[2] and Get(4) returns null. Two items with the
        /// same ID make Dictionary.Add throw ArgumentException during the rebuild, and a null item
        /// throws when its ID is read.
        /// </summary>
        public SysUserRightObject Get(int userRightID)
        {
            if (indexerForPrimaryKeys == null || innerListChanged)
            {
                this.innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for (int i = 0, count = List.Count; i < count; i++)
                {
                    var obj = (List[i] as SysUserRightObject);
                    indexerForPrimaryKeys.Add(obj.UserRightID.ToString(), i);
                }
            }
            int index;
            if (indexerForPrimaryKeys.TryGetValue(userRightID.ToString(), out index))
            {
                return (List[index] as SysUserRightObject);
            }
            return null;
        }

        /// <summary>
        /// Integer division plus one for any remainder: 25 items at pageSize 10 gives 2, remainder
        /// 5, so 3 pages. An empty list still reports 1 page, and a pageSize of 0 throws
        /// DivideByZeroException.
        /// </summary>
        public int TotalPages(int pageSize)
        {
            if (InnerList.Count == 0)
                return 1;
            var icount = InnerList.Count / pageSize;
            if ((InnerList.Count % pageSize) > 0)
                icount++;
            return icount;
        }

        /// <summary>
        /// pageIndex is 1-based. Example: 25 items, pageSize 10, pageIndex 3 gives StartNo 20 and
        /// EndNo 29, clipped to 24, so the new list holds 5 items by reference. A page past the end
        /// leaves StartNo above EndNo and returns an empty list, but an empty source returns null.
        /// A pageIndex below 1 gives a negative start, and reading InnerList there throws.
        /// </summary>
        public SysUserRightList Pagination(int pageIndex, int pageSize)
        {
            if (InnerList.Count == 0)
                return null;

            var StartNo = pageSize * (pageIndex - 1);
            var EndNo = StartNo + pageSize - 1;
            if (EndNo > InnerList.Count - 1)
                EndNo = InnerList.Count - 1;
            var newlist = new SysUserRightList();
            for (var i = StartNo; i <= EndNo; i++)
            {
                newlist.Add(InnerList[i] as SysUserRightObject);
            }

            return newlist;
        }

        #region Sorting

        /// <summary>
        /// sortBy left at its default 0 means ascending by UserRightID.
        /// </summary>
        private sealed class SysUserRightListComparer : IComparer
        {
            private SysUserRightSortBy sortBy;
            public SysUserRightListComparer() { }
            public SysUserRightListComparer(SysUserRightSortBy sortBy)
            {
                this.sortBy = sortBy;
            }
            public SysUserRightListComparer(int sortBy)
            {
                this.sortBy = (SysUserRightSortBy)sortBy;
            }
            /// <summary>
            /// Descending swaps the operands instead of negating the result. Any sortBy outside the
            /// enum, reachable through the int constructor, falls to default and sorts ascending.
            /// </summary>
            public int Compare(object x, object y)
            {
                switch (this.sortBy)
                {
                    case SysUserRightSortBy.UserRightIDOrderByAsc:
                        return (x as SysUserRightObject).UserRightID.CompareTo((y as SysUserRightObject).UserRightID);
                    case SysUserRightSortBy.UserRightIDOrderByDesc:
                        return (y as SysUserRightObject).UserRightID.CompareTo((x as SysUserRightObject).UserRightID);
                    default:
                        return ((SysUserRightObject)x).UserRightID.CompareTo(((SysUserRightObject)y).UserRightID);
                }
            }
        }

        public enum SysUserRightSortBy
        {
            UserRightIDOrderByAsc,
            UserRightIDOrderByDesc,
        }

        /// <summary>
        /// InnerList.Sort bypasses CollectionBase's change hooks, so the flag is set by hand.
        /// ArrayList.Sort is not stable, so items with equal IDs may change relative order.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort(new SysUserRightListComparer());
            this.innerListChanged = true;
        }

        /// <summary>
        /// The int is cast unchecked: 0 ascending, 1 descending, any other value ascending through
        /// the default branch.
        /// </summary>
        public void Sort(int sortBy)
        {
            InnerList.Sort(new SysUserRightListComparer(sortBy));
            this.innerListChanged = true;
        }

        public void Sort(SysUserRightSortBy sortBy)
        {
            InnerList.Sort(new SysUserRightListComparer(sortBy));
            this.innerListChanged = true;
        }
        #endregion

        #region enumerator
        /// <summary>
        /// Hides CollectionBase.GetEnumerator, so foreach over a SysUserRightList variable gets a
        /// typed Current.
        /// </summary>
        public SysUserRightListEnumerator GetEnumerator()
        {
            return new SysUserRightListEnumerator(this);
        }

        public class SysUserRightListEnumerator : IEnumerator
        {
            IEnumerator enumerator;

            /// <summary>
            /// The IEnumerable cast reaches CollectionBase's enumerator; calling
            /// mappings.GetEnumerator() would pick the typed method above and construct wrappers
            /// without end.
            /// </summary>
            public SysUserRightListEnumerator(SysUserRightList mappings)
            {
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public SysUserRightObject Current
            {
                get { return (SysUserRightObject)enumerator.Current; }
            }

            object IEnumerator.Current
            {
                get { return enumerator.Current; }
            }

            public bool MoveNext()
            {
                return enumerator.MoveNext();
            }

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
    }

    #endregion
    #region ProductSortList

    /// <summary>
    /// Typed list of ProductSortObject items, looked up and sorted by SortID.
    /// </summary>
    [System.Serializable]
    public sealed class ProductSortList : CollectionBase, IJson
    {
        public ProductSortList()
        {
        }

        public ProductSortList(ProductSortObject[] value)
        {
            AddRange(value);
        }

        /// <summary>
        /// Maps SortID.ToString() to position; null until the first Get.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys;
        private int totalCount = 0;

        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        private bool innerListChanged = false;

        #region json

        /// <summary>
        /// Same bare-key shape as the other lists: {TotalCount:n,List:[...]}, with the trailing
        /// comma cut only when there is an item.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("TotalCount:");
            JsonHelper.WriteValue(sb, totalCount);
            sb.Append(",");
            sb.Append("List:");
            sb.Append("[");
            int count = this.List.Count;
            for (int i = 0; i < count; i++)
            {
                JsonHelper.WriteValue(sb, this.List[i]);
                sb.Append(",");
            }
            if (count > 0)
            {
                sb.Length -= 1;
            }
            sb.Append("]");

            sb.Append("}");
            return sb.ToString();
        }

        #endregion

        public ProductSortObject this[int index]
        {
            get { return (ProductSortObject)this.List[index]; }
        }

        /// <summary>
        /// Returns the new item's position after flagging the map for rebuild.
        /// </summary>
        public int Add(ProductSortObject value)
        {
            int position = this.List.Add(value);
            this.innerListChanged = true;
            return position;
        }

        public void AddRange(ProductSortObject[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                this.Add(value[i]);
            }
        }

        public void AddRange(ProductSortList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                this.Add(value.List[i] as ProductSortObject);
            }
        }

        public bool Contains(ProductSortObject value)
        {
            if (this.IndexOf(value) > -1)
                return true;
            return false;
        }

        public void CopyTo(ProductSortObject[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Value must not be null, since Equals is called on it.
        /// </summary>
        public int IndexOf(ProductSortObject value)
        {
            var index = 0;
            for (var count = this.List.Count; index < count; index++)
            {
                if (value.Equals(this.List[index] as ProductSortObject))
                    return index;
            }
            return -1;
        }

        public void Insert(int index, ProductSortObject value)
        {
            this.List.Insert(index, value);
            this.innerListChanged = true;
        }

        public void Remove(ProductSortObject value)
        {
            this.List.Remove(value);
            this.innerListChanged = true;
        }

        /// <summary>
        /// Inherited Clear and RemoveAt reach this class only through these hooks.
        /// </summary>
        protected override void OnClearComplete()
        {
            this.innerListChanged = true;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            this.innerListChanged = true;
        }

        /// <summary>
        /// Example: SortIDs 4, 1 map to {"4":0, "1":1}; after Sort() they sit at 1, 4, the flag
        /// forces a rebuild, and Get(4) reads slot 1 instead of the stale slot 0. A repeated SortID
        /// throws ArgumentException during the rebuild.
        /// </summary>
        public ProductSortObject Get(int sortID)
        {
            if (indexerForPrimaryKeys == null || innerListChanged)
            {
                this.innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for (int i = 0, count = List.Count; i < count; i++)
                {
                    var obj = (List[i] as ProductSortObject);
                    indexerForPrimaryKeys.Add(obj.SortID.ToString(), i);
                }
            }
            int index;
            if (indexerForPrimaryKeys.TryGetValue(sortID.ToString(), out index))
            {
                return (List[index] as ProductSortObject);
            }
            return null;
        }

        /// <summary>
        /// 7 items at pageSize 3 gives 2 plus 1 for remainder 1, so 3 pages; empty gives 1.
        /// </summary>
        public int TotalPages(int pageSize)
        {
            if (InnerList.Count == 0)
                return 1;
            var icount = InnerList.Count / pageSize;
            if ((InnerList.Count % pageSize) > 0)
                icount++;
            return icount;
        }

        /// <summary>
        /// 7 items, pageSize 3, pageIndex 3 gives StartNo 6, EndNo 8 clipped to 6, so 1 item. An
        /// empty source returns null, not an empty list.
        /// </summary>
        public ProductSortList Pagination(int pageIndex, int pageSize)
        {
            if (InnerList.Count == 0)
                return null;

            var StartNo = pageSize * (pageIndex - 1);
            var EndNo = StartNo + pageSize - 1;
            if (EndNo > InnerList.Count - 1)
                EndNo = InnerList.Count - 1;
            var newlist = new ProductSortList();
            for (var i = StartNo; i <= EndNo; i++)
            {
                newlist.Add(InnerList[i] as ProductSortObject);
            }

            return newlist;
        }

        #region Sorting

        private sealed class ProductSortListComparer : IComparer
        {
            private ProductSortSortBy sortBy;
            public ProductSortListComparer() { }
            public ProductSortListComparer(ProductSortSortBy sortBy)
            {
                this.sortBy = sortBy;
            }
            public ProductSortListComparer(int sortBy)
            {
                this.sortBy = (ProductSortSortBy)sortBy;
            }
            /// <summary>
            /// Descending swaps x and y; sortBy values outside the enum take the ascending default.
            /// </summary>
            public int Compare(object x, object y)
            {
                switch (this.sortBy)
                {
                    case ProductSortSortBy.SortIDOrderByAsc:
                        return (x as ProductSortObject).SortID.CompareTo((y as ProductSortObject).SortID);
                    case ProductSortSortBy.SortIDOrderByDesc:
                        return (y as ProductSortObject).SortID.CompareTo((x as ProductSortObject).SortID);
                    default:
                        return ((ProductSortObject)x).SortID.CompareTo(((ProductSortObject)y).SortID);
                }
            }
        }

        public enum ProductSortSortBy
        {
            SortIDOrderByAsc,
            SortIDOrderByDesc,
        }

        /// <summary>
        /// Set by hand because InnerList.Sort raises no CollectionBase hook.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort(new ProductSortListComparer());
            this.innerListChanged = true;
        }

        public void Sort(int sortBy)
        {
            InnerList.Sort(new ProductSortListComparer(sortBy));
            this.innerListChanged = true;
        }

        public void Sort(ProductSortSortBy sortBy)
        {
            InnerList.Sort(new ProductSortListComparer(sortBy));
            this.innerListChanged = true;
        }
        #endregion

        #region enumerator
        public ProductSortListEnumerator GetEnumerator()
        {
            return new ProductSortListEnumerator(this);
        }

        public class ProductSortListEnumerator : IEnumerator
        {
            IEnumerator enumerator;

            /// <summary>
            /// The IEnumerable cast selects CollectionBase's enumerator rather than the typed
            /// GetEnumerator above.
            /// </summary>
            public ProductSortListEnumerator(ProductSortList mappings)
            {
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public ProductSortObject Current
            {
                get { return (ProductSortObject)enumerator.Current; }
            }

            object IEnumerator.Current
            {
                get { return enumerator.Current; }
            }

            public bool MoveNext()
            {
                return enumerator.MoveNext();
            }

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
    }

    #endregion
    #region CustomerInfoList

    /// <summary>
    /// Typed list of CustomerInfoObject items, looked up and sorted by CustomerID.
    /// </summary>
    [System.Serializable]
    public sealed class CustomerInfoList : CollectionBase, IJson
    {
        public CustomerInfoList()
        {
        }

        public CustomerInfoList(CustomerInfoObject[] value)
        {
            AddRange(value);
        }

        /// <summary>
        /// Maps CustomerID.ToString() to position; null until the first Get.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys;
        private int totalCount = 0;

        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        private bool innerListChanged = false;

        #region json

        /// <summary>
        /// Unlike the other lists, quotes its key names: {"TotalCount":n,"List":[...]}. An empty
        /// list gives "List":[].
        /// </summary>
        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"TotalCount\":");
            JsonHelper.WriteValue(sb, totalCount);
            sb.Append(",");
            sb.Append("\"List\":");
            sb.Append("[");
            int count = this.List.Count;
            for (int i = 0; i < count; i++)
            {
                JsonHelper.WriteValue(sb, this.List[i]);
                sb.Append(",");
            }
            if (count > 0)
            {
                sb.Length -= 1;
            }
            sb.Append("]");

            sb.Append("}");
            return sb.ToString();
        }

        #endregion

        public CustomerInfoObject this[int index]
        {
            get { return (CustomerInfoObject)this.List[index]; }
        }

        /// <summary>
        /// Returns the new item's position after flagging the map for rebuild.
        /// </summary>
        public int Add(CustomerInfoObject value)
        {
            int position = this.List.Add(value);
            this.innerListChanged = true;
            return position;
        }

        public void AddRange(CustomerInfoObject[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                this.Add(value[i]);
            }
        }

        public void AddRange(CustomerInfoList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                this.Add(value.List[i] as CustomerInfoObject);
            }
        }

        public bool Contains(CustomerInfoObject value)
        {
            if (this.IndexOf(value) > -1)
                return true;
            return false;
        }

        public void CopyTo(CustomerInfoObject[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Value must not be null, since Equals is called on it.
        /// </summary>
        public int IndexOf(CustomerInfoObject value)
        {
            var index = 0;
            for (var count = this.List.Count; index < count; index++)
            {
                if (value.Equals(this.List[index] as CustomerInfoObject))
                    return index;
            }
            return -1;
        }

        public void Insert(int index, CustomerInfoObject value)
        {
            this.List.Insert(index, value);
            this.innerListChanged = true;
        }

        public void Remove(CustomerInfoObject value)
        {
            this.List.Remove(value);
            this.innerListChanged = true;
        }

        /// <summary>
        /// Inherited Clear and RemoveAt reach this class only through these hooks.
        /// </summary>
        protected override void OnClearComplete()
        {
            this.innerListChanged = true;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            this.innerListChanged = true;
        }

        /// <summary>
        /// Returns null when no item has customerID. After any Add, Insert, Remove or Sort the map
        /// is rebuilt from the current order before the lookup, and duplicate CustomerIDs throw
        /// ArgumentException there.
        /// </summary>
        public CustomerInfoObject Get(int customerID)
        {
            if (indexerForPrimaryKeys == null || innerListChanged)
            {
                this.innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for (int i = 0, count = List.Count; i < count; i++)
                {
                    var obj = (List[i] as CustomerInfoObject);
                    indexerForPrimaryKeys.Add(obj.CustomerID.ToString(), i);
                }
            }
            int index;
            if (indexerForPrimaryKeys.TryGetValue(customerID.ToString(), out index))
            {
                return (List[index] as CustomerInfoObject);
            }
            return null;
        }

        /// <summary>
        /// Ceiling of Count / pageSize, with 1 for an empty list; pageSize 0 throws
        /// DivideByZeroException.
        /// </summary>
        public int TotalPages(int pageSize)
        {
            if (InnerList.Count == 0)
                return 1;
            var icount = InnerList.Count / pageSize;
            if ((InnerList.Count % pageSize) > 0)
                icount++;
            return icount;
        }

        /// <summary>
        /// The new list shares item references and keeps TotalCount 0. An empty source returns
        /// null.
        /// </summary>
        public CustomerInfoList Pagination(int pageIndex, int pageSize)
        {
            if (InnerList.Count == 0)
                return null;

            var StartNo = pageSize * (pageIndex - 1);
            var EndNo = StartNo + pageSize - 1;
            if (EndNo > InnerList.Count - 1)
                EndNo = InnerList.Count - 1;
            var newlist = new CustomerInfoList();
            for (var i = StartNo; i <= EndNo; i++)
            {
                newlist.Add(InnerList[i] as CustomerInfoObject);
            }

            return newlist;
        }

        #region Sorting

        private sealed class CustomerInfoListComparer : IComparer
        {
            private CustomerInfoSortBy sortBy;
            public CustomerInfoListComparer() { }
            public CustomerInfoListComparer(CustomerInfoSortBy sortBy)
            {
                this.sortBy = sortBy;
            }
            public CustomerInfoListComparer(int sortBy)
            {
                this.sortBy = (CustomerInfoSortBy)sortBy;
            }
            /// <summary>
            /// Descending swaps x and y; out-of-range sortBy values sort ascending.
            /// </summary>
            public int Compare(object x, object y)
            {
                switch (this.sortBy)
                {
                    case CustomerInfoSortBy.CustomerIDOrderByAsc:
                        return (x as CustomerInfoObject).CustomerID.CompareTo((y as CustomerInfoObject).CustomerID);
                    case CustomerInfoSortBy.CustomerIDOrderByDesc:
                        return (y as CustomerInfoObject).CustomerID.CompareTo((x as CustomerInfoObject).CustomerID);
                    default:
                        return ((CustomerInfoObject)x).CustomerID.CompareTo(((CustomerInfoObject)y).CustomerID);
                }
            }
        }

        public enum CustomerInfoSortBy
        {
            CustomerIDOrderByAsc,
            CustomerIDOrderByDesc,
        }

        /// <summary>
        /// Set by hand because InnerList.Sort raises no CollectionBase hook.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort(new CustomerInfoListComparer());
            this.innerListChanged = true;
        }

        public void Sort(int sortBy)
        {
            InnerList.Sort(new CustomerInfoListComparer(sortBy));
            this.innerListChanged = true;
        }

        public void Sort(CustomerInfoSortBy sortBy)
        {
            InnerList.Sort(new CustomerInfoListComparer(sortBy));
            this.innerListChanged = true;
        }
        #endregion

        #region enumerator
        public CustomerInfoListEnumerator GetEnumerator()
        {
            return new CustomerInfoListEnumerator(this);
        }

        public class CustomerInfoListEnumerator : IEnumerator
        {
            IEnumerator enumerator;

            /// <summary>
            /// The IEnumerable cast avoids re-entering the typed GetEnumerator.
            /// </summary>
            public CustomerInfoListEnumerator(CustomerInfoList mappings)
            {
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public CustomerInfoObject Current
            {
                get { return (CustomerInfoObject)enumerator.Current; }
            }

            object IEnumerator.Current
            {
                get { return enumerator.Current; }
            }

            public bool MoveNext()
            {
                return enumerator.MoveNext();
            }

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
    }

    #endregion

}
