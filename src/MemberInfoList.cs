/*
 * Wraps CollectionBase as an ordered list of MemberInfoObject items with a cached MemberID lookup,
 * 1-based paging, MemberID sorting and JSON text output. The cache maps MemberID strings to list
 * positions; changes to contents or order raise innerListChanged, and Get rebuilds the cache
 * before its next lookup. TotalCount is held apart from Count and is only set and read, never
 * computed. Pages are cut from the current order, so sorting determines which members fall on each
 * page.
 */
namespace IxsaZo.Portal.BizEntities {
	using System;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;
	using IxsaZo.Portal.Facilities;
	
	[Serializable()]
	public sealed class MemberInfoList: CollectionBase, IJson
	{ 
		public MemberInfoList() {}		public MemberInfoList(MemberInfoObject[] value)
		{ 
			this.AddRange(value); 
		}	
        /// <summary>
        /// Position cache keyed by MemberID.ToString(); it is stale after any add, insert, removal,
        /// clear or sort.
        /// </summary>
        private Dictionary<string,int> indexerForPrimaryKeys;

        private int totalCount = 0; // 默认情况下，记录集中的总数量是0

        /// <summary>
        /// Add, Insert, Remove, RemoveAt, Clear and Sort set this flag so the next Get rebuilds the
        /// MemberID index.
        /// </summary>
        private bool innerListChanged = false;

        /// <summary>
        /// Kept apart from the item count and only ever assigned by callers. ToJson writes it, and
        /// Pagination results keep 0.
        /// </summary>
        public int TotalCount {
            get { return totalCount; }
            set { totalCount = value; }
        }

        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Writes unquoted property names, for example {TotalCount:2,List:[m1,m2]}.
            sb.Append("TotalCount:"); JsonHelper.WriteValue(sb,totalCount); sb.Append(",");
            sb.Append("List:");
            sb.Append("[");
            for (int i = 0; i<List.Count; i++)
            {
            	// A trailing comma after each member is removed once by the trim below, which runs
            	// only when the list is not empty.
            	JsonHelper.WriteValue(sb,List[i]); sb.Append(",");
            }
            if (List.Count > 0)
	            sb.Length--; // 去掉末尾多余的分隔符

            sb.Append("]");
            
            sb.Append("}");
            return sb.ToString();
        }
        public MemberInfoObject this[int index] {
			get { 
				return (MemberInfoObject) List[index]; 
			}
		}
		
		/// <summary>
		/// The flag is set before appending. CollectionBase throws on a null member, and nothing is
		/// appended in that case.
		/// </summary>
		public int Add(MemberInfoObject value) 
		{ 
			innerListChanged = true;
			return List.Add(value); 
		}
		
		public void  AddRange(MemberInfoObject[] value)
		{ 
		for (int i = 0; i < value.Length; i++) 
			{ 
				this.Add(value[i]); 
			} 
		}
		
		/// <summary>
		/// Re-adds each member of the other list through Add; the member objects are shared.
		/// </summary>
		public void  AddRange(MemberInfoList value) 
		{ 
			for (int i = 0; i < value.Count; i++) 
			{ 
				this.Add(value.List[i] as MemberInfoObject); 
			} 
		}
		
		public bool  Contains(MemberInfoObject value){ 
			if (this.IndexOf(value)>-1)
				return true;
			return false;
		} 
		
		public void  CopyTo(MemberInfoObject[] array, int index)
		{ 
			this.List.CopyTo(array, index); 
		}
		
		/// <summary>
		/// Scans with the argument's Equals, so passing null throws instead of giving -1; Contains
		/// inherits this.
		/// </summary>
		public int IndexOf(MemberInfoObject value)
		{ 
			for (int i =0; i<List.Count; i++)
			{
				if (value.Equals(List[i] as MemberInfoObject))
				{
					return i;
				}
			}
			return -1;
		}
		
		public void  Insert(int index, MemberInfoObject value) 
		{ 
			List.Insert(index, value);
			innerListChanged = true;
		}

		/// <summary>
		/// When the member is absent, CollectionBase throws ArgumentException.
		/// </summary>
		public void  Remove(MemberInfoObject value)
		{ 
			List.Remove(value);
			innerListChanged = true;
		}

		protected override void OnClearComplete()
		{
			innerListChanged = true;
		}

		/// <summary>
		/// Covers RemoveAt, which never calls the typed Remove.
		/// </summary>
		protected override void OnRemoveComplete(int index, object value)
		{
			innerListChanged = true;
		}
		
		
		/// <summary>
		/// Builds the MemberID cache only when it is missing or flagged, then looks up the given ID
		/// and returns null when no member matches. A duplicate MemberID throws ArgumentException
		/// from Dictionary.Add while the cache is being built.
		/// </summary>
		public MemberInfoObject Get(int memberID){
            if (indexerForPrimaryKeys == null || innerListChanged == true){
                innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for(int i=0; i<List.Count; i++){
                    MemberInfoObject item = List[i] as MemberInfoObject;
                    indexerForPrimaryKeys.Add( item.MemberID.ToString(), i);
                }
            }
            
            int index;
            if (indexerForPrimaryKeys.TryGetValue( memberID.ToString(), out index)){
                return List[index] as MemberInfoObject;
            }else{
                return null;
            }
		}
		
		
        /// <summary>
        /// 指定记录集拆分的页数
        /// </summary>
        /// <param name="pageSize">每页包含的记录数</param>
        public int TotalPages(int pageSize)
        {
            // No members still yields 1 page. Otherwise round up: 11 members at size 5 give 11/5 =
            // 2, plus 1 for the remainder, so 3. Zero pageSize throws DivideByZeroException.
            if (this.InnerList.Count == 0)
                return 1;
            int result = this.InnerList.Count / pageSize;
            if (this.InnerList.Count % pageSize > 0)
                result++;
            return result;
		 }

	    /// <summary>
        /// 指定记录集中指定页的数据
        /// </summary>
        /// <param name="pageIndex">要显示的页数</param>
        /// <param name="pageSize">每一页包含的记录数</param>
        public MemberInfoList Pagination(int pageIndex, int pageSize)
        {
            // Empty input returns null rather than an empty list.
            if (this.InnerList.Count == 0)
                return null;

            // With 11 members at size 5, page 3 spans indices 10..14, and the clamp trims that to
            // 10..10, giving one member.
            int firstIndex = pageSize * (pageIndex - 1);
            int lastIndex = firstIndex + pageSize - 1;

            if (lastIndex > this.InnerList.Count - 1)
                lastIndex = this.InnerList.Count - 1;
            MemberInfoList resultIList = new MemberInfoList();

            for (int k = firstIndex; k <= lastIndex; k++)
            {
                resultIList.Add(this.InnerList[k] as MemberInfoObject);
            }

            return resultIList;
        }
		
        public void Sort()
        {
            // Reorders InnerList without CollectionBase events, so the cache is flagged here.
            this.InnerList.Sort(new MemberInfoListComparer());
            innerListChanged = true;
        }

        /// <summary>
        /// An unchecked cast: 0 sorts ascending, 1 sorts descending, and any other value takes the
        /// default branch, which sorts ascending.
        /// </summary>
        public void Sort(int sortBy)
        {
            this.InnerList.Sort(new MemberInfoListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(MemberInfoSortBy sortBy)
        {
            this.InnerList.Sort(new MemberInfoListComparer(sortBy));
            innerListChanged = true;
        }

		/// <summary>
		/// foreach uses this method and gets typed MemberInfoObject values.
		/// </summary>
		public MemberInfoListEnumerator GetEnumerator()
        {
            return new MemberInfoListEnumerator(this);
        }

        public enum MemberInfoSortBy { MemberIDOrderByAsc, MemberIDOrderByDesc };
        private sealed class MemberInfoListComparer : IComparer
        {
            private MemberInfoSortBy sortBy;

            /// <summary>
            /// Leaves sortBy at MemberIDOrderByAsc.
            /// </summary>
            public MemberInfoListComparer()
            {
            }
            public MemberInfoListComparer(MemberInfoSortBy sortBy)
            {
                this.sortBy = sortBy;
            }
            public MemberInfoListComparer(int sortBy)
            {
                this.sortBy = (MemberInfoSortBy)sortBy;
            }
            /// <summary>
            /// The descending branch swaps the operands.
            /// </summary>
            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case MemberInfoSortBy.MemberIDOrderByAsc:
                        return (x as MemberInfoObject).MemberID.CompareTo((y as MemberInfoObject).MemberID);
                    case MemberInfoSortBy.MemberIDOrderByDesc:
                        return (y as MemberInfoObject).MemberID.CompareTo((x as MemberInfoObject).MemberID);
                    default:
                        return ((MemberInfoObject)x).MemberID.CompareTo(((MemberInfoObject)y).MemberID);
                }
            }
        }
        public class MemberInfoListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;
            public MemberInfoListEnumerator(MemberInfoList mappings)
            {
                // Obtains CollectionBase's enumerator through the interface, not the typed
                // GetEnumerator. The wrapper casts Current and forwards the other calls.
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }
            public MemberInfoObject Current
            {
                get
                {
                    return (MemberInfoObject)enumerator.Current;
                }
            }
            object IEnumerator.Current
            {
                get
                {
                    return enumerator.Current;
                }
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
