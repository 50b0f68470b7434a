/*
 * Holds CompanyInfoObject items in a CollectionBase and adds typed access, lookup by CompanyID,
 * paging, sorting and JSON output. Add, Insert, Remove, the Sort overloads and the Clear and
 * RemoveAt hooks set innerListChanged. Get reads that flag to decide whether its
 * CompanyID-to-position dictionary must be rebuilt before a lookup. TotalCount is stored apart
 * from Count, so a page built by Pagination carries only its own items while the caller sets the
 * overall total. The typed enumerator wraps the base enumerator so foreach yields
 * CompanyInfoObject without casts.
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
    public sealed class CompanyInfoList : CollectionBase,IJson
    {
        /// <summary>
        /// Lazy map from the text of each ReportID-like key, here CompanyID, to its list position.
        /// It is built on the first Get and rebuilt after Add, Insert, Remove or Sort set
        /// innerListChanged.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys = null;

        /// <summary>
        /// Kept apart from Count and never changed by Add or Remove; it holds whatever the caller
        /// assigns, and ToJson writes it first.
        /// </summary>
        private int totalCount = 0;

        /// <summary>
        /// Set by Add, Insert, Remove, each Sort overload and the OnClearComplete and
        /// OnRemoveComplete hooks; Get clears it when it rebuilds the map. Changing CompanyID on an
        /// item already in the list does not set it.
        /// </summary>
        private bool innerListChanged = false;
        public CompanyInfoList() 
		{
		}

        /// <summary>
        /// Each element goes through Add, so the flag is set and array order is kept.
        /// </summary>
        public CompanyInfoList(CompanyInfoObject[] value)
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
        /// Writes TotalCount, then every item through JsonHelper.WriteValue with a comma after
        /// each. For two items the result is {TotalCount:5,List:[a,b]}, where a and b stand for
        /// each item's JSON, once the final comma is trimmed. Keys here are written without quotes.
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
            // Drops the comma left after the last item; with zero items there is none to drop, so
            // the output holds [].
            if (size > 0)
            {
                stringBuilder.Length -= 1;
            }
            stringBuilder.Append("]");
            stringBuilder.Append("}");
            return stringBuilder.ToString();
        }

        public CompanyInfoObject this[int index]
        {
            get
            {
                return ((CompanyInfoObject)(List[index]));
            }
        }

        /// <summary>
        /// Adding through List rather than InnerList runs the CollectionBase validation and insert
        /// hooks; the flag makes the next Get rebuild so the new item's CompanyID is found.
        /// </summary>
        public int Add(CompanyInfoObject value)
        {
            int index = List.Add(value);
            innerListChanged = true;
            return index;
        }

        public void AddRange(CompanyInfoObject[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Re-adds each element by reference, so both lists share the same CompanyInfoObject
        /// instances.
        /// </summary>
        public void AddRange(CompanyInfoList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                Add(value.List[i] as CompanyInfoObject);
            }
        }
        /// <summary>
        /// Matches by the item's Equals, not by reference, through the linear scan in IndexOf.
        /// </summary>
        public bool Contains(CompanyInfoObject value)
        {
            if (IndexOf(value) > -1)
                return true;
            else return false;
        }

        public void CopyTo(CompanyInfoObject[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Scans from index 0 and returns the first position whose element Equals value, or -1.
        /// Equals is called on value, so a null value throws NullReferenceException before any
        /// comparison.
        /// </summary>
        public int IndexOf(CompanyInfoObject value)
        {
            for (int i=0;i<List.Count;i++)
            {
                if(value.Equals(List[i] as CompanyInfoObject))
                    return i;
            }
            return -1;
        }

        public void Insert(int index, CompanyInfoObject value)
        {
            List.Insert(index, value);
            innerListChanged = true;
        }

        /// <summary>
        /// List.Remove also fires OnRemoveComplete, so on success the flag is set by both paths.
        /// </summary>
        public void Remove(CompanyInfoObject value)
        {
            List.Remove(value);
            innerListChanged = true;
        }

        protected override void OnClearComplete()
        {
            innerListChanged = true;
        }

        /// <summary>
        /// Catches removals that bypass Remove, such as RemoveAt inherited from CollectionBase, so
        /// the map in Get cannot point at shifted positions.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            innerListChanged = true;
        }


        /// <summary>
        /// Rebuilds only when the map is missing or the flag is set, so repeated lookups on an
        /// unchanged list cost one dictionary probe each. Keys are the text of the ID: Get(42)
        /// looks up "42" and returns the item at the stored position, or null when no item has that
        /// ID.
        /// </summary>
        public CompanyInfoObject Get(int companyID)
        {
            if (indexerForPrimaryKeys == null || innerListChanged)
            {
				// Cleared before the loop so the rebuilt map counts as current on later calls.
				innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for (int i = 0; i < List.Count; i++)
                {
                    CompanyInfoObject c = List[i] as CompanyInfoObject;
                    // Dictionary.Add throws ArgumentException if two items share a CompanyID, so
                    // Get needs the list to hold unique IDs.
                    indexerForPrimaryKeys.Add(c.CompanyID.ToString(), i);
                }
            }
			int index;
            if (indexerForPrimaryKeys.TryGetValue(companyID.ToString(), out index))
            {
                return List[index] as CompanyInfoObject;
            }
            return null;
        }

        /// <summary>
        /// Rounds up: 23 items with pageSize 10 give 2 full pages plus a remainder of 3, so 3
        /// pages. An empty list reports 1 page. A pageSize of 0 throws DivideByZeroException.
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
        /// pageIndex counts from 1. With 23 items, pageSize 10 and pageIndex 3, startIndex is 20
        /// and endIndex 29 is clamped to 22, so the page holds positions 20 to 22. An empty source
        /// returns null rather than an empty list.
        /// </summary>
        public CompanyInfoList Pagination(int pageIndex, int pageSize)
        {
            if (InnerList.Count == 0)
                return null;
    
            int startIndex = pageSize*(pageIndex - 1);
            int endIndex = startIndex + pageSize - 1;

            if(endIndex >= (InnerList.Count - 1))
                endIndex = InnerList.Count - 1;

            // The new list's TotalCount stays 0 unless the caller sets it.
            CompanyInfoList pageList = new CompanyInfoList();
            for (int i = startIndex; i <= endIndex; i++)
            {
                pageList.Add(InnerList[i] as CompanyInfoObject);
            }
            return pageList;
        }
        #region "Sort Util"

        /// <summary>
        /// Compares two items by CompanyID in the direction held in sortBy; both arguments must be
        /// CompanyInfoObject.
        /// </summary>
        private sealed class CompanyInfoListComparer : IComparer
        {
            private CompanyInfoSortBy sortBy;
            /// <summary>
            /// Leaves sortBy at its default 0, which is CompanyIDOrderByAsc.
            /// </summary>
            public CompanyInfoListComparer()
            { }
            public CompanyInfoListComparer(CompanyInfoSortBy sortBy)
            {
                this.sortBy = sortBy;
            }

            /// <summary>
            /// Accepts any int; a value outside the enum, such as 5, falls to the default branch
            /// and sorts ascending.
            /// </summary>
            public CompanyInfoListComparer(int sortBy)
            {
                this.sortBy = (CompanyInfoSortBy)sortBy;
            } 


            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case CompanyInfoSortBy.CompanyIDOrderByAsc:
                        return (x as CompanyInfoObject).CompanyID.CompareTo((y as CompanyInfoObject).CompanyID);
                       
                    case CompanyInfoSortBy.CompanyIDOrderByDesc:
                        // Swapping x and y reverses the order: IDs 3 and 7 give 7.CompareTo(3), a
                        // positive result, so 7 sorts first.
                        return (y as CompanyInfoObject).CompanyID.CompareTo((x as CompanyInfoObject).CompanyID);
                        
                      
                    default:
                        return ((CompanyInfoObject)x).CompanyID.CompareTo(((CompanyInfoObject)y).CompanyID);    
                }                 
            }
        }

        public enum CompanyInfoSortBy : int
        {
            CompanyIDOrderByAsc, 
            CompanyIDOrderByDesc
        }

        /// <summary>
        /// Sorts InnerList directly, which skips the CollectionBase hooks, so the flag is set by
        /// hand; without it Get would map IDs to their old positions.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort(new CompanyInfoListComparer());
            innerListChanged = true;
        }

        public void Sort(int sortBy)
        {
            InnerList.Sort(new CompanyInfoListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(CompanyInfoSortBy sortBy)
        {
            InnerList.Sort(new CompanyInfoListComparer(sortBy));
            innerListChanged = true;
        }
        #endregion

        /// <summary>
        /// Hides CollectionBase.GetEnumerator, so foreach over a variable typed CompanyInfoList
        /// binds to this typed enumerator.
        /// </summary>
        public CompanyInfoListEnumerator GetEnumerator()
        {
            return new CompanyInfoListEnumerator(this);
        }

        public class CompanyInfoListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;

            public CompanyInfoListEnumerator(CompanyInfoList mappings)
            {
                // The cast to IEnumerable reaches the base class enumerator over InnerList;
                // calling GetEnumerator on mappings directly would build another
                // CompanyInfoListEnumerator and recurse without end.
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public CompanyInfoObject Current
            {
                get
                {
                    return ((CompanyInfoObject)(enumerator.Current));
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

            /// <summary>
            /// The explicit members forward to the same inner enumerator as the public ones, so
            /// both call paths advance one shared position.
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
    }
}
