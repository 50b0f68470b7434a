/*
 * Wraps a CollectionBase of ReportListObject items with typed add, insert and remove, lookup by
 * ReportID, page slicing, ID sorting and JSON output. Add, Insert, Remove and the Sort overloads
 * set innerListChanged directly, and the Clear and RemoveAt hooks set it too. Get consults that
 * flag to rebuild its ReportID map before looking up. TotalCount is a free value set by the caller
 * and written at the head of the JSON. Pagination returns a new list holding references to the
 * same objects.
 */
using System;
using System.Text;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    /// <summary>
    /// 实体数据对象集
    /// </summary>
    [Serializable]
    public sealed class ReportListList : CollectionBase,IJson
    {
        /// <summary>
        /// Lazy map from ReportID text to list position. It is rebuilt on the next Get after Add,
        /// Insert, Remove or Sort set innerListChanged.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys = null;

        /// <summary>
        /// Not tied to Count; the page Pagination returns leaves it at 0.
        /// </summary>
        private int totalCount = 0;

        /// <summary>
        /// Once true, it stays true until the next Get rebuilds the map.
        /// </summary>
        private bool innerListChanged = false;
        public ReportListList() 
		{
		}

        public ReportListList(ReportListObject[] value)
        {
            AddRange(value);
        }

        /// <summary>
        /// 实体数据总数
        /// </summary>
        public int TotalCount
        {
            get
            {
                return totalCount;
            }
            set
            {
                totalCount = value;
            }
        }

        /// <summary>
        /// Emits {TotalCount:n,List:[...]}, writing each element through JsonHelper.WriteValue and
        /// appending a comma after it; the Length decrement then removes the comma after the last
        /// element, and an empty list writes [].
        /// </summary>
        public string ToJson()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("{");
            stringBuilder.Append("TotalCount:");
            JsonHelper.WriteValue(stringBuilder, totalCount);
            stringBuilder.Append(",");
            stringBuilder.Append("List:");
            stringBuilder.Append("[");

            var size = List.Count;
            for (int i = 0; i < size; ++i)
            {
                JsonHelper.WriteValue(stringBuilder, List[i]);
                stringBuilder.Append(",");
            }
            if (size > 0)
            {
                stringBuilder.Length -= 1;
            }
            stringBuilder.Append("]");
            stringBuilder.Append("}");
            return stringBuilder.ToString();
        }

        public ReportListObject this[int index]
        {
            get
            {
                return ((ReportListObject)(List[index]));
            }
        }

        /// <summary>
        /// Returns the position of the new item, which equals the Count before the call because
        /// List.Add appends.
        /// </summary>
        public int Add(ReportListObject value)
        {
            int index = List.Add(value);
            innerListChanged = true;
            return index;
        }

        public void AddRange(ReportListObject[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Adds the elements of value in order, so they keep their relative order at the end of
        /// this list.
        /// </summary>
        public void AddRange(ReportListList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                Add(value.List[i] as ReportListObject);
            }
        }
        public bool Contains(ReportListObject value)
        {
            if (IndexOf(value) > -1)
                return true;
            else return false;
        }

        public void CopyTo(ReportListObject[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Linear search by the given item's Equals; returns -1 when nothing matches, which
        /// Contains turns into false.
        /// </summary>
        public int IndexOf(ReportListObject value)
        {
            for (int i=0;i<List.Count;i++)
            {
                if(value.Equals(List[i] as ReportListObject))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Items from index onward shift one place right, so every stored position from index on
        /// goes stale until the flag forces a rebuild.
        /// </summary>
        public void Insert(int index, ReportListObject value)
        {
            List.Insert(index, value);
            innerListChanged = true;
        }

        public void Remove(ReportListObject value)
        {
            List.Remove(value);
            innerListChanged = true;
        }

        /// <summary>
        /// Clear in CollectionBase empties InnerList without going through Remove; this hook keeps
        /// the cached map from returning items by old positions.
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
        /// Lazy rebuild, then one dictionary probe keyed by the ID's text. With items whose
        /// ReportID are 10, 20 and 30, the map is {"10":0,"20":1,"30":2} and Get(20) returns the
        /// second item. An unknown ID returns null.
        /// </summary>
        public ReportListObject Get(int reportID)
        {
            if (indexerForPrimaryKeys == null || innerListChanged)
            {
				innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for (int i = 0; i < List.Count; i++)
                {
                    ReportListObject r = List[i] as ReportListObject;
                    // A ReportID that repeats one already mapped makes Dictionary.Add throw
                    // ArgumentException, so Get needs unique IDs.
                    indexerForPrimaryKeys.Add(r.ReportID.ToString(), i);
                }
            }
			int index;
            if (indexerForPrimaryKeys.TryGetValue(reportID.ToString(), out index))
            {
                return List[index] as ReportListObject;
            }
            return null;
        }

        /// <summary>
        /// Ceiling division: 20 items at pageSize 5 give exactly 4 pages, 21 give 5. An empty list
        /// reports 1 page.
        /// </summary>
        public int TotalPages(int pageSize)
        {
            if (InnerList.Count == 0)
                return 1;
    
            int totalPage = InnerList.Count / pageSize;
            if (InnerList.Count % pageSize > 0)
                totalPage++;
            return totalPage;
        }

        /// <summary>
        /// Pages count from 1, so pageIndex 1 starts at position 0. With 21 items and pageSize 5,
        /// page 5 starts at 20 and its end 24 is clamped to 20, so it holds one item.
        /// </summary>
        public ReportListList Pagination(int pageIndex, int pageSize)
        {
            if (InnerList.Count == 0)
                return null;
    
            int startIndex = pageSize*(pageIndex - 1);
            int endIndex = startIndex + pageSize - 1;

            // Only the end is clamped; a startIndex past the last position makes the loop run zero
            // times and return an empty page.
            if(endIndex >= (InnerList.Count - 1))
                endIndex = InnerList.Count - 1;

            ReportListList pageList = new ReportListList();
            for (int i = startIndex; i <= endIndex; i++)
            {
                pageList.Add(InnerList[i] as ReportListObject);
            }
            return pageList;
        }
        #region "Sort Util"

        /// <summary>
        /// Orders two ReportListObject values by ReportID, ascending or descending according to
        /// sortBy.
        /// </summary>
        private sealed class ReportListListComparer : IComparer
        {
            private ReportListSortBy sortBy;
            public ReportListListComparer()
            { }
            public ReportListListComparer(ReportListSortBy sortBy)
            {
                this.sortBy = sortBy;
            }

            /// <summary>
            /// Cast with no range check; integers other than 0 and 1 reach the default branch,
            /// which sorts ascending like 0.
            /// </summary>
            public ReportListListComparer(int sortBy)
            {
                this.sortBy = (ReportListSortBy)sortBy;
            } 


            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case ReportListSortBy.ReportIDOrderByAsc:
                        return (x as ReportListObject).ReportID.CompareTo((y as ReportListObject).ReportID);
                       
                    case ReportListSortBy.ReportIDOrderByDesc:
                        return (y as ReportListObject).ReportID.CompareTo((x as ReportListObject).ReportID);
                        
                      
                    default:
                        return ((ReportListObject)x).ReportID.CompareTo(((ReportListObject)y).ReportID);    
                }                 
            }
        }

        /// <summary>
        /// Values are 0 for ascending and 1 for descending, the numbers Sort(int) accepts.
        /// </summary>
        public enum ReportListSortBy : int
        {
            ReportIDOrderByAsc, 
            ReportIDOrderByDesc
        }

        /// <summary>
        /// Uses the comparer's default ascending order. ArrayList.Sort is not stable, so items with
        /// equal ReportID may swap places; the flag is set by hand because InnerList skips the
        /// hooks.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort(new ReportListListComparer());
            innerListChanged = true;
        }

        public void Sort(int sortBy)
        {
            InnerList.Sort(new ReportListListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(ReportListSortBy sortBy)
        {
            InnerList.Sort(new ReportListListComparer(sortBy));
            innerListChanged = true;
        }
        #endregion

        /// <summary>
        /// Hides the base GetEnumerator, so foreach on a ReportListList variable yields
        /// ReportListObject without casts.
        /// </summary>
        public ReportListListEnumerator GetEnumerator()
        {
            return new ReportListListEnumerator(this);
        }

        public class ReportListListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;

            public ReportListListEnumerator(ReportListList mappings)
            {
                // Going through IEnumerable picks the base class enumerator; the hiding method
                // would otherwise build another enumerator and recurse.
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public ReportListObject Current
            {
                get
                {
                    return ((ReportListObject)(enumerator.Current));
                }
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

            /// <summary>
            /// Moves the wrapped enumerator back before the first element, so the next MoveNext
            /// starts over.
            /// </summary>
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
