/*
 * Keeps ContactManInfoObject entries in the ArrayList behind CollectionBase and adds typed access,
 * lookup by ContactManID, paging, sorting and JSON output. Every change marks the lookup index
 * stale, so Get rebuilds it lazily on its next call. Pagination and TotalPages read the list in
 * its current order, so sorting first decides which entries land on each page. TotalCount is a
 * separate number that only the caller sets, and it is written into the JSON.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    [Serializable]
    public sealed class ContactManInfoList : CollectionBase, IJson
    {
        /// <summary>
        /// Sort keys read by the nested comparer. The first member is 0, which is also the
        /// comparer's value when no key is given, so a sort without a key is ascending by
        /// ContactManID.
        /// </summary>
        public enum ContactManInfoSortBy
        {
            ContactManIDOrderByAsc,
            ContactManIDOrderByDesc,
        }

        /// <summary>
        /// Maps ContactManID, as text from ToString, to the entry's position in the list. It stays
        /// null until the first Get.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys = null;
        private int totalCount = 0;
        /// <summary>
        /// Add, Insert, Remove, RemoveAt, Clear and every Sort set this, so the next Get rebuilds the
        /// index; without it the stored positions would point at the wrong entries.
        /// </summary>
        private bool innerListChanged = false;

        public ContactManInfoList()
        { }

        public ContactManInfoList(ContactManInfoObject[] value)
        {
            AddRange(value);
        }

        #region TotalCount
        /// <summary>
        /// Independent of Count: no list operation changes it, and the page lists made by
        /// Pagination keep it at 0.
        /// </summary>
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }
        #endregion

        /// <summary>
        /// Writes an object with TotalCount and a List array, using unquoted keys.
        /// JsonHelper.WriteValue writes each entry.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sbJson = new StringBuilder();

            sbJson.Append("{");

            sbJson.Append("TotalCount:");
            JsonHelper.WriteValue(sbJson, totalCount);
            sbJson.Append(",");

            sbJson.Append("List:");
            sbJson.Append("[");

            int nCounts = List.Count;

            for (int i = 0; i < nCounts; i++)
            {
                JsonHelper.WriteValue(sbJson, List[i]);
                sbJson.Append(",");
            }
            // Drops the comma after the last entry. The guard matters because with no entries the
            // last character is the opening bracket, which must stay.
            if (nCounts > 0)
                sbJson.Length -= 1;

            sbJson.Append("]");



            sbJson.Append("}");


            return sbJson.ToString();
        }

        public ContactManInfoObject this[int index]
        {
            get { return (ContactManInfoObject)List[index]; }
        }

        /// <summary>
        /// Adds through List so that CollectionBase's validation runs and rejects null. The return
        /// value is the new entry's position.
        /// </summary>
        public int Add(ContactManInfoObject value)
        {
            innerListChanged = true;
            return List.Add(value);
        }

        public void AddRange(ContactManInfoObject[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        public void AddRange(ContactManInfoList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                Add(value.List[i] as ContactManInfoObject);
            }
        }

        public bool Contains(ContactManInfoObject value)
        {
            if (IndexOf(value) > -1)
                return true;
            else
                return false;
        }

        public void CopyTo(ContactManInfoObject[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Scans linearly and calls Equals on the argument, so a null argument throws
        /// NullReferenceException. Remove does not use this method, because List.Remove searches
        /// the inner list itself.
        /// </summary>
        public int IndexOf(ContactManInfoObject value)
        {
            int j = 0;
            int nCounts = List.Count;

            while (j < nCounts)
            {
                if (value.Equals(List[j] as ContactManInfoObject))
                    return j;
                j++;
            }

            return -1;
        }

        public void Insert(int index, ContactManInfoObject value)
        {
            List.Insert(index, value);
            innerListChanged = true;
        }

        public void Remove(ContactManInfoObject value)
        {
            List.Remove(value);
            innerListChanged = true;
        }

        /// <summary>
        /// Clear is inherited and never passes through this class's own methods, so this hook is
        /// the only place it can mark the index stale. OnRemoveComplete does the same for the
        /// inherited RemoveAt.
        /// </summary>
        protected override void OnClearComplete()
        {
            innerListChanged = true;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            innerListChanged = true;
        }

        /// <summary>
        /// Rebuilds the whole index in one pass on the first call or after any change, then answers
        /// from the dictionary. It returns null for an unknown ID. If two entries share a
        /// ContactManID, Dictionary.Add throws ArgumentException during the rebuild.
        /// </summary>
        public ContactManInfoObject Get(int contactManID)
        {
            if (indexerForPrimaryKeys == null || innerListChanged == true)
            {
                innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                int j = 0;
                int nCounts = List.Count;

                while (j < nCounts)
                {
                    ContactManInfoObject obj = (List[j] as ContactManInfoObject);

                    indexerForPrimaryKeys.Add(obj.ContactManID.ToString(), j);
                    j++;
                }
            }


            int nIndex;

            // The argument is converted with ToString the same way the keys were, so ID 42 is
            // found under "42".
            if (indexerForPrimaryKeys.TryGetValue(contactManID.ToString(), out nIndex))
            {
                return List[nIndex] as ContactManInfoObject;
            }

            return null;
        }

        /// <summary>
        /// Rounds up. For example, 25 entries with pageSize 10 give 2 full pages plus 1 for the
        /// remainder of 5, so 3. An empty list still reports 1 page. On a non-empty list, a
        /// pageSize of 0 throws DivideByZeroException.
        /// </summary>
        public int TotalPages(int pageSize)
        {
            if (InnerList.Count == 0)
                return 1;
            else
            {
                int totalPages = InnerList.Count / pageSize;

                if ((InnerList.Count % pageSize) > 0)
                    totalPages++;

                return totalPages;
            }
        }

        /// <summary>
        /// Page numbers start at 1. For 25 entries, pageIndex 3 and pageSize 10 give begin 20 and
        /// end 29, which is clamped to 24, so the page holds entries 20 to 24. A page past the end
        /// leaves begin above end and returns an empty list, while an empty source returns null.
        /// The page shares the same object references.
        /// </summary>
        public ContactManInfoList Pagination(int pageIndex, int pageSize)
        {
            if (InnerList.Count == 0)
                return null;

            int begin = pageSize * (pageIndex - 1);
            int end = begin + pageSize - 1;

            if (end > InnerList.Count - 1)
                end = InnerList.Count - 1;

            ContactManInfoList lst = new ContactManInfoList();

            for (int i = begin; i <= end; i++)
                lst.Add(InnerList[i] as ContactManInfoObject);


            return lst;
        }

        /// <summary>
        /// Sorts InnerList directly, which bypasses CollectionBase's hooks, so the flag must be set
        /// by hand. ArrayList.Sort is not stable, so entries with equal IDs may swap places.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort(new ContactManInfoListComparer());
            innerListChanged = true;
        }

        /// <summary>
        /// Casts any integer to the enum without a check. A value that matches neither member falls
        /// through to the ascending comparison.
        /// </summary>
        public void Sort(int sortBy)
        {
            InnerList.Sort(new ContactManInfoListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(ContactManInfoSortBy sortBy)
        {
            InnerList.Sort(new ContactManInfoListComparer(sortBy));
            innerListChanged = true;
        }

        private sealed class ContactManInfoListComparer : IComparer
        {
            private ContactManInfoSortBy sortBy;

            public ContactManInfoListComparer()
            { }

            public ContactManInfoListComparer(ContactManInfoSortBy sortBy)
            {
                this.sortBy = sortBy;
            }

            public ContactManInfoListComparer(int sortBy)
            {
                this.sortBy = (ContactManInfoSortBy)sortBy;
            }

            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case ContactManInfoSortBy.ContactManIDOrderByAsc:
                        return (x as ContactManInfoObject).ContactManID.CompareTo((y as ContactManInfoObject).ContactManID);
                    case ContactManInfoSortBy.ContactManIDOrderByDesc:
                        return (y as ContactManInfoObject).ContactManID.CompareTo((x as ContactManInfoObject).ContactManID);
                }

                // Reached only for sortBy values outside both members, for example Sort(5), and
                // orders ascending.
                return ((ContactManInfoObject)x).ContactManID.CompareTo(((ContactManInfoObject)y).ContactManID);
            }
        }

        /// <summary>
        /// Hides the inherited enumerator, so foreach over this type yields ContactManInfoObject
        /// directly.
        /// </summary>
        public ContactManInfoListEnumerator GetEnumerator()
        {
            return new ContactManInfoListEnumerator(this);
        }

        public class ContactManInfoListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;

            public ContactManInfoListEnumerator(ContactManInfoList mappings)
            {
                // The cast to IEnumerable calls CollectionBase's enumerator rather than this
                // class's GetEnumerator, which would recurse. If the list changes during
                // enumeration, the next MoveNext throws InvalidOperationException.
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public ContactManInfoObject Current
            {
                get { return (ContactManInfoObject)enumerator.Current; }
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

    }

}
