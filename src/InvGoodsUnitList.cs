/*
 * Keeps an ordered, typed list of InvGoodsUnitObject items on top of CollectionBase, with paging,
 * sorting by GoodsUnitID and a lookup by GoodsUnitID. The lookup reads a dictionary that Get
 * rebuilds lazily. This class's Add, Insert, Remove and Sort methods and its clear and remove
 * hooks set innerListChanged, so the next Get rebuilds the positions instead of reading stale
 * ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using IxsaZo.Portal.Facilities;


namespace IxsaZo.Portal.BizEntities
{
    [Serializable]
    public sealed class InvGoodsUnitList : CollectionBase, IJson
    {
        public InvGoodsUnitList() { }

        public InvGoodsUnitList(InvGoodsUnitObject[] value) 
        {
            this.AddRange(value);
        }

        /// <summary>
        /// Nothing in the class updates this number when items change, so a page built by
        /// Pagination reports 0 unless the caller sets it.
        /// </summary>
        private int totalCount = 0;
        public int TotalCount
        {
            get { return this.totalCount; }
            set { this.totalCount = value; }
        }

        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("TotalCount:"); JsonHelper.WriteValue(sb, this.totalCount); sb.Append(",");
            sb.Append("List:");
            
            sb.Append("[");
            int count = this.List.Count;
            for (int i = 0; i < count; i++)
            {
                JsonHelper.WriteValue(sb, this.List[i]);
                sb.Append(",");
            }
            // A comma follows each item and the last one is cut by shortening the builder: two
            // items give "[a,b," and then "[a,b]". With no items nothing is cut and the result is
            // "[]".
            if (count > 0) { sb.Length -= 1; }
            sb.Append("]");

            sb.Append("}");

            return sb.ToString();
        }

        public InvGoodsUnitObject this[int index]
        {
            get { return (InvGoodsUnitObject)this.List[index]; }
        }

        public int Add(InvGoodsUnitObject value) 
        {
            // Adding through List runs CollectionBase's validation, and the flag marks the Get
            // index stale because positions have changed.
            int index = List.Add(value);
            innerListChanged = true;
            return index;
        }

        public void AddRange(InvGoodsUnitObject[] value) 
        {
            for (int i = 0; i < value.Length; i++) 
            {
                this.Add(value[i]);
            }
        }

        public void AddRange(InvGoodsUnitList value) 
        {
            for (int i = 0; i < value.Count; i++) 
            {
                this.Add(value.List[i] as InvGoodsUnitObject);
            }
        }

        public bool Contains(InvGoodsUnitObject value) 
        {
            if (IndexOf(value) > -1) { return true; }
            return false;
        }

        public void CopyTo(InvGoodsUnitObject[] array, int index) 
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Calls Equals on the argument against each item in order and returns the first match.
        /// InvGoodsUnitObject.Equals decides what matches, and a null value throws
        /// NullReferenceException.
        /// </summary>
        public int IndexOf(InvGoodsUnitObject value) 
        {
            int count = this.List.Count;
            for (int i = 0; i < count; i++) 
            {
                if (value.Equals(this.List[i] as InvGoodsUnitObject)) { return i; }
            }

            return -1;
        }

        public void Insert(int index, InvGoodsUnitObject value) 
        {
            List.Insert(index, value);
            innerListChanged = true;
        }

        /// <summary>
        /// CollectionBase's List.Remove throws ArgumentException when the value is not in the list.
        /// </summary>
        public void Remove(InvGoodsUnitObject value) 
        {
            List.Remove(value);
            innerListChanged = true;
        }

        /// <summary>
        /// Clear and RemoveAt come from CollectionBase and bypass this class's methods, so these
        /// hooks are what mark the Get index stale after them.
        /// </summary>
        protected override void OnClearComplete()
        {
            innerListChanged = true;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            innerListChanged = true;
        }


        private bool innerListChanged = false;
        private Dictionary<string, int> indexerForPrimaryKeys;

        /// <summary>
        /// The index maps GoodsUnitID as text to a list position. It is built on the first call and
        /// after Add, Insert, Remove or Sort. For IDs 5 and 12 at positions 0 and 1 the keys are
        /// "5"→0 and "12"→1, so Get(12) returns the second item. Two items with the same
        /// GoodsUnitID make Dictionary.Add throw ArgumentException. An absent ID returns null.
        /// </summary>
        public InvGoodsUnitObject Get(int goodsUnitID)
        {
            if (this.indexerForPrimaryKeys == null || innerListChanged)
            {
                innerListChanged = false;
                this.indexerForPrimaryKeys = new Dictionary<string, int>();
                
                int count = this.List.Count;
                for (int i = 0; i < count; i++)
                {
                    InvGoodsUnitObject invGoodsUnitObject = this.List[i] as InvGoodsUnitObject;
                    this.indexerForPrimaryKeys.Add("" + invGoodsUnitObject.GoodsUnitID, i);
                }
            }

            int position;
            if (this.indexerForPrimaryKeys.TryGetValue("" + goodsUnitID, out position))
            {
                return this.List[position] as InvGoodsUnitObject;
            }

            return null;
        }

        /// <summary>
        /// An empty list returns 1, and otherwise the count is rounded up. For example, 25 items
        /// with pageSize 10 give 25 / 10 = 2, plus 1 for the remainder of 5, so 3 pages. A pageSize
        /// of 0 on a non-empty list throws DivideByZeroException.
        /// </summary>
        public int TotalPages(int pageSize)
        {
            if (this.InnerList.Count == 0) { return 1; }

            int totalPages = this.InnerList.Count / pageSize;
            if ((this.InnerList.Count % pageSize) > 0) { totalPages += 1; }

            return totalPages;
        }

        /// <summary>
        /// pageIndex counts from 1. For 25 items, pageIndex 3 and pageSize 10, beginIndex is 20 and
        /// endIndex 29 is clamped to 24, so the page holds 5 items. A pageIndex past the last page
        /// gives an empty list. An empty source gives null. A pageIndex of 0 or less starts at a
        /// negative index and throws ArgumentOutOfRangeException.
        /// </summary>
        public InvGoodsUnitList Pagination(int pageIndex, int pageSize)
        {
            if (this.InnerList.Count == 0) { return null; }

            int beginIndex = pageSize * (pageIndex - 1);
            int endIndex = beginIndex + pageSize - 1;
            if (endIndex > this.InnerList.Count - 1) { endIndex = this.InnerList.Count - 1; }

            InvGoodsUnitList list = new InvGoodsUnitList();
            for (int i = beginIndex; i <= endIndex; i++)
            {
                list.Add(this.InnerList[i] as InvGoodsUnitObject);
            }

            return list;
        }

        /// <summary>
        /// Compares by GoodsUnitID only. The parameterless constructor leaves sortBy at 0, which is
        /// ascending. Any other int outside the enum, such as 5 passed to Sort(int), reaches the
        /// default branch, which is also ascending.
        /// </summary>
        private sealed class InvGoodsUnitListComparer : IComparer
        {
            private InvGoodsUnitSortBy sortBy;

            public InvGoodsUnitListComparer() { }

            public InvGoodsUnitListComparer(InvGoodsUnitSortBy sortBy)
            {
                this.sortBy = sortBy;
            }

            public InvGoodsUnitListComparer(int sortBy)
            {
                this.sortBy = (InvGoodsUnitSortBy)sortBy;
            }

            public int Compare(Object x, Object y)
            {
                switch (sortBy)
                {
                    case InvGoodsUnitSortBy.GoodsUnitIDOrderByAsc:
                        return (x as InvGoodsUnitObject).GoodsUnitID.CompareTo((y as InvGoodsUnitObject).GoodsUnitID);
                    case InvGoodsUnitSortBy.GoodsUnitIDOrderByDesc:
                        return (y as InvGoodsUnitObject).GoodsUnitID.CompareTo((x as InvGoodsUnitObject).GoodsUnitID);
                    default:
                        return ((InvGoodsUnitObject)x).GoodsUnitID.CompareTo(((InvGoodsUnitObject)y).GoodsUnitID);
                }
            }
        }

        public enum InvGoodsUnitSortBy
        {
            GoodsUnitIDOrderByAsc = 0,
            GoodsUnitIDOrderByDesc = 1
        }

        /// <summary>
        /// These overloads sort InnerList, which raises no CollectionBase hooks, so each one sets
        /// the flag itself; otherwise Get would return items from their old positions.
        /// </summary>
        public void Sort() { this.InnerList.Sort(new InvGoodsUnitListComparer()); innerListChanged = true; }
        public void Sort(int sortBy) { this.InnerList.Sort(new InvGoodsUnitListComparer(sortBy)); innerListChanged = true; }
        public void Sort(InvGoodsUnitSortBy sortBy) { this.InnerList.Sort(new InvGoodsUnitListComparer(sortBy)); innerListChanged = true; }

        /// <summary>
        /// Wraps the list's ArrayList enumerator to give a typed Current. Changing the list during
        /// enumeration makes MoveNext throw InvalidOperationException.
        /// </summary>
        public class InvGoodsUnitListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;

            public InvGoodsUnitListEnumerator(InvGoodsUnitList mappings)
            {
                // The cast to IEnumerable reaches CollectionBase's own GetEnumerator rather than
                // the one declared in this class, so this call does not recurse.
                this.enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public InvGoodsUnitObject Current
            {
                get { return (InvGoodsUnitObject)this.enumerator.Current; }
            }

            //
            // IEnumerator interface
            //

            object IEnumerator.Current
            {
                get { return this.enumerator.Current; }
            }

            public bool MoveNext()
            {
                return this.enumerator.MoveNext();
            }

            bool IEnumerator.MoveNext()
            {
                return this.enumerator.MoveNext();
            }

            public void Reset()
            {
                this.enumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                this.enumerator.Reset();
            }
        }

        /// <summary>
        /// Hides CollectionBase.GetEnumerator, so foreach over a variable of this type yields typed
        /// InvGoodsUnitObject items.
        /// </summary>
        public InvGoodsUnitListEnumerator GetEnumerator()
        {
            return new InvGoodsUnitListEnumerator(this);
        }
    }
}
