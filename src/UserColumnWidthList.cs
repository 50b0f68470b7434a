/*
 * A typed CollectionBase list of UserColumnWidthObject items keyed by their int Id, with add,
 * insert, remove and linear search, a lazily built Id-to-position map for Get, page counting and
 * slicing, sorting by Id and a typed enumerator. Every change that adds, removes or reorders items
 * sets innerListChanged, and Get checks it before trusting the map. ToJson emits the stored
 * TotalCount, which nothing here derives from the item count, beside the items.
 */
using System;
using System.Xml.Serialization;
using IxsaZo.Portal.Facilities;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace IxsaZo.Portal.BizEntities
{
    [Serializable]
    public sealed class UserColumnWidthList : CollectionBase, IJson
    {
        public UserColumnWidthList()
        {
        }

        public UserColumnWidthList(UserColumnWidthObject[] value)
        {
            AddRange(value);
        }

        /// <summary>
        /// Keyed by Id.ToString(); null until the first Get.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys;
        private int totalCount = 0;

        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        /// <summary>
        /// Set by Add, Insert, Remove, RemoveAt, Clear and Sort, because those calls move items to
        /// other slots. The next Get then rebuilds the Id-to-position index.
        /// </summary>
        private bool innerListChanged = false;

        #region json

        /// <summary>
        /// Key names are written without quotes. The comma after the last item is trimmed only when
        /// there is at least one item, so an empty list yields List:[].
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

        public UserColumnWidthObject this[int index]
        {
            get { return (UserColumnWidthObject)this.List[index]; }
        }

        /// <summary>
        /// Goes through the base IList so CollectionBase's validation hooks run; returns the new
        /// item's position.
        /// </summary>
        public int Add(UserColumnWidthObject value)
        {
            int position = this.List.Add(value);
            this.innerListChanged = true;
            return position;
        }

        public void AddRange(UserColumnWidthObject[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                this.Add(value[i]);
            }
        }

        public void AddRange(UserColumnWidthList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                this.Add(value.List[i] as UserColumnWidthObject);
            }
        }

        public bool Contains(UserColumnWidthObject value)
        {
            if (this.IndexOf(value) > -1)
                return true;
            return false;
        }

        public void CopyTo(UserColumnWidthObject[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// Linear scan calling Equals on value, so value must not be null; Get's map is not used
        /// here.
        /// </summary>
        public int IndexOf(UserColumnWidthObject value)
        {
            var index = 0;
            for (var count = this.List.Count; index < count; index++)
            {
                if (value.Equals(this.List[index] as UserColumnWidthObject))
                    return index;
            }
            return -1;
        }

        public void Insert(int index, UserColumnWidthObject value)
        {
            this.List.Insert(index, value);
            this.innerListChanged = true;
        }

        public void Remove(UserColumnWidthObject value)
        {
            this.List.Remove(value);
            this.innerListChanged = true;
        }

        /// <summary>
        /// Clear and RemoveAt come from CollectionBase and reach this class only through these
        /// hooks.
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
        /// Example: Ids 5, 2 map to {"5":0, "2":1}. After Insert(0, item with Id 8) the flag forces
        /// a rebuild to {"8":0, "5":1, "2":2}, so Get(2) reads slot 2 instead of the stale slot 1.
        /// A repeated Id makes the rebuild throw ArgumentException.
        /// </summary>
        public UserColumnWidthObject Get(int id)
        {
            if (indexerForPrimaryKeys == null || innerListChanged)
            {
                this.innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for (int i = 0, count = List.Count; i < count; i++)
                {
                    var obj = (List[i] as UserColumnWidthObject);
                    indexerForPrimaryKeys.Add(obj.Id.ToString(), i);
                }
            }
            int index;
            if (indexerForPrimaryKeys.TryGetValue(id.ToString(), out index))
            {
                return (List[index] as UserColumnWidthObject);
            }
            return null;
        }

        /// <summary>
        /// 10 items at pageSize 4 gives 2, plus 1 for remainder 2, so 3 pages. An empty list gives
        /// 1, and pageSize 0 throws DivideByZeroException.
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
        /// pageIndex is 1-based: 10 items, pageSize 4, pageIndex 3 gives StartNo 8 and EndNo 11,
        /// clipped to 9, so 2 items. The new list shares the item references and keeps TotalCount
        /// 0. An empty source returns null, and a page past the end gives an empty list.
        /// </summary>
        public UserColumnWidthList Pagination(int pageIndex, int pageSize)
        {
            if (InnerList.Count == 0)
                return null;

            var StartNo = pageSize * (pageIndex - 1);
            var EndNo = StartNo + pageSize - 1;
            if (EndNo > InnerList.Count - 1)
                EndNo = InnerList.Count - 1;
            var newlist = new UserColumnWidthList();
            for (var i = StartNo; i <= EndNo; i++)
            {
                newlist.Add(InnerList[i] as UserColumnWidthObject);
            }

            return newlist;
        }

        #region Sorting

        private sealed class UserColumnWidthListComparer : IComparer
        {
            private UserColumnWidthSortBy sortBy;
            public UserColumnWidthListComparer() { }
            public UserColumnWidthListComparer(UserColumnWidthSortBy sortBy)
            {
                this.sortBy = sortBy;
            }
            public UserColumnWidthListComparer(int sortBy)
            {
                this.sortBy = (UserColumnWidthSortBy)sortBy;
            }
            /// <summary>
            /// Descending swaps x and y; sortBy values outside the enum use the ascending default.
            /// </summary>
            public int Compare(object x, object y)
            {
                switch (this.sortBy)
                {
                    case UserColumnWidthSortBy.IdOrderByAsc:
                        return (x as UserColumnWidthObject).Id.CompareTo((y as UserColumnWidthObject).Id);
                    case UserColumnWidthSortBy.IdOrderByDesc:
                        return (y as UserColumnWidthObject).Id.CompareTo((x as UserColumnWidthObject).Id);
                    default:
                        return ((UserColumnWidthObject)x).Id.CompareTo(((UserColumnWidthObject)y).Id);
                }
            }
        }

        public enum UserColumnWidthSortBy
        {
            IdOrderByAsc,
            IdOrderByDesc,
        }

        /// <summary>
        /// InnerList.Sort raises no CollectionBase hook, so the flag must be set here.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort(new UserColumnWidthListComparer());
            this.innerListChanged = true;
        }

        public void Sort(int sortBy)
        {
            InnerList.Sort(new UserColumnWidthListComparer(sortBy));
            this.innerListChanged = true;
        }

        public void Sort(UserColumnWidthSortBy sortBy)
        {
            InnerList.Sort(new UserColumnWidthListComparer(sortBy));
            this.innerListChanged = true;
        }
        #endregion

        #region enumerator
        public UserColumnWidthListEnumerator GetEnumerator()
        {
            return new UserColumnWidthListEnumerator(this);
        }

        public class UserColumnWidthListEnumerator : IEnumerator
        {
            IEnumerator enumerator;

            /// <summary>
            /// The IEnumerable cast selects CollectionBase's enumerator; the typed GetEnumerator
            /// would construct wrappers without end.
            /// </summary>
            public UserColumnWidthListEnumerator(UserColumnWidthList mappings)
            {
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public UserColumnWidthObject Current
            {
                get { return (UserColumnWidthObject)enumerator.Current; }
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
}
