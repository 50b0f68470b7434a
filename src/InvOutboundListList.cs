/*
 * Stores InvOutboundListObject items in order on CollectionBase and layers on an OutboundListID
 * lookup, 1-based paging, sorting by OutboundListID and a JSON writer. The lookup is a dictionary
 * from OutboundListID text to list index, built by Get on demand. Anything that changes membership
 * or order sets innerListChanged, and Get rebuilds the dictionary the next time it runs.
 * TotalCount is an independent number set from outside and emitted by ToJson. Paging follows
 * whatever order the list has, so Sort must come first for pages to follow OutboundListID.
 */
namespace IxsaZo.Portal.BizEntities {
	using System;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;
	using IxsaZo.Portal.Facilities;
	
	[Serializable()]
	public sealed class InvOutboundListList: CollectionBase, IJson
	{ 
		public InvOutboundListList() {}		public InvOutboundListList(InvOutboundListObject[] value)
		{ 
			this.AddRange(value); 
		}	
        /// <summary>
        /// OutboundListID string to InnerList position. It is rebuilt whole, never patched, after
        /// any change.
        /// </summary>
        private Dictionary<string,int> indexerForPrimaryKeys;

        private int totalCount = 0; // 默认情况下，记录集中的总数量是0

        /// <summary>
        /// Add, Insert, Remove, RemoveAt, Clear and Sort set this flag so that the next Get rebuilds
        /// the OutboundListID index.
        /// </summary>
        private bool innerListChanged = false;

        /// <summary>
        /// A plain stored number with no link to Count; callers assign it, and pages built by
        /// Pagination leave it at 0.
        /// </summary>
        public int TotalCount {
            get { return totalCount; }
            set { totalCount = value; }
        }

        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Unlike the sibling lists, this writer quotes both keys, so the output has the form
            // {"TotalCount":4,"List":[...]}.
            sb.Append("\"TotalCount\":"); JsonHelper.WriteValue(sb,totalCount); sb.Append(",");
            sb.Append("\"List\":");
            sb.Append("[");
            for (int i = 0; i<List.Count; i++)
            {
            	// A separator follows each item, and the single trim after the loop removes the
            	// last one. With zero items the trim is skipped so the "[" is not cut.
            	JsonHelper.WriteValue(sb,List[i]); sb.Append(",");
            }
            if (List.Count > 0)
	            sb.Length--; // 去掉末尾多余的分隔符

            sb.Append("]");
            
            sb.Append("}");
            return sb.ToString();
        }
        public InvOutboundListObject this[int index] {
			get { 
				return (InvOutboundListObject) List[index]; 
			}
		}
		
		/// <summary>
		/// Sets the flag and then appends. CollectionBase throws ArgumentNullException for a null
		/// item, and the list is left as it was.
		/// </summary>
		public int Add(InvOutboundListObject value) 
		{ 
			innerListChanged = true;
			return List.Add(value); 
		}
		
		public void  AddRange(InvOutboundListObject[] value)
		{ 
		for (int i = 0; i < value.Length; i++) 
			{ 
				this.Add(value[i]); 
			} 
		}
		
		/// <summary>
		/// Goes through Add for each element of the other list, so the items are shared and this
		/// list's index is flagged.
		/// </summary>
		public void  AddRange(InvOutboundListList value) 
		{ 
			for (int i = 0; i < value.Count; i++) 
			{ 
				this.Add(value.List[i] as InvOutboundListObject); 
			} 
		}
		
		public bool  Contains(InvOutboundListObject value){ 
			if (this.IndexOf(value)>-1)
				return true;
			return false;
		} 
		
		public void  CopyTo(InvOutboundListObject[] array, int index)
		{ 
			this.List.CopyTo(array, index); 
		}
		
		/// <summary>
		/// Calls Equals on the value passed in, so a null value throws NullReferenceException;
		/// Contains relies on this scan and behaves the same way.
		/// </summary>
		public int IndexOf(InvOutboundListObject value)
		{ 
			for (int i =0; i<List.Count; i++)
			{
				if (value.Equals(List[i] as InvOutboundListObject))
				{
					return i;
				}
			}
			return -1;
		}
		
		public void  Insert(int index, InvOutboundListObject value) 
		{ 
			List.Insert(index, value);
			innerListChanged = true;
		}

		/// <summary>
		/// Throws ArgumentException via CollectionBase when the item is absent.
		/// </summary>
		public void  Remove(InvOutboundListObject value)
		{ 
			List.Remove(value);
			innerListChanged = true;
		}

		/// <summary>
		/// RemoveAt and Clear bypass the typed methods, and these hooks are what flag the index for
		/// them.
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
		/// Reuses the dictionary until something changes, then rebuilds it in one pass over the
		/// list. The lookup returns the item or null. Two items with the same OutboundListID make
		/// Dictionary.Add throw ArgumentException during the rebuild.
		/// </summary>
		public InvOutboundListObject Get(int outboundListID){
            if (indexerForPrimaryKeys == null || innerListChanged == true){
                innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for(int i=0; i<List.Count; i++){
                    InvOutboundListObject item = List[i] as InvOutboundListObject;
                    indexerForPrimaryKeys.Add( item.OutboundListID.ToString(), i);
                }
            }
            
            int index;
            if (indexerForPrimaryKeys.TryGetValue( outboundListID.ToString(), out index)){
                return List[index] as InvOutboundListObject;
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
            // An empty list reports 1 page. Otherwise the result rounds up: 20 items at size 8
            // give 20/8 = 2 with remainder 4, so 3 pages. A pageSize of zero throws
            // DivideByZeroException.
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
        public InvOutboundListList Pagination(int pageIndex, int pageSize)
        {
            // null, not an empty InvOutboundListList, for an empty source.
            if (this.InnerList.Count == 0)
                return null;

            // 1-based: with 20 items at size 8, page 3 covers indices 16..23, and the clamp gives
            // 16..19, which is 4 items. A page past the end gets firstIndex > lastIndex and comes
            // back empty.
            int firstIndex = pageSize * (pageIndex - 1);
            int lastIndex = firstIndex + pageSize - 1;

            if (lastIndex > this.InnerList.Count - 1)
                lastIndex = this.InnerList.Count - 1;
            InvOutboundListList resultIList = new InvOutboundListList();

            for (int k = firstIndex; k <= lastIndex; k++)
            {
                // The page reuses the same objects.
                resultIList.Add(this.InnerList[k] as InvOutboundListObject);
            }

            return resultIList;
        }
		
        public void Sort()
        {
            // In-place sort on InnerList with no CollectionBase notifications, so the flag is
            // raised here explicitly.
            this.InnerList.Sort(new InvOutboundListListComparer());
            innerListChanged = true;
        }

        /// <summary>
        /// 0 maps to ascending and 1 to descending. Any other integer is cast unchecked and sorts
        /// ascending through the comparer's default case.
        /// </summary>
        public void Sort(int sortBy)
        {
            this.InnerList.Sort(new InvOutboundListListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(InvOutboundListSortBy sortBy)
        {
            this.InnerList.Sort(new InvOutboundListListComparer(sortBy));
            innerListChanged = true;
        }

		/// <summary>
		/// Lets foreach hand out InvOutboundListObject values without casts.
		/// </summary>
		public InvOutboundListListEnumerator GetEnumerator()
        {
            return new InvOutboundListListEnumerator(this);
        }

        public enum InvOutboundListSortBy { OutboundListIDOrderByAsc, OutboundListIDOrderByDesc };
        private sealed class InvOutboundListListComparer : IComparer
        {
            private InvOutboundListSortBy sortBy;

            /// <summary>
            /// sortBy defaults to OutboundListIDOrderByAsc.
            /// </summary>
            public InvOutboundListListComparer()
            {
            }
            public InvOutboundListListComparer(InvOutboundListSortBy sortBy)
            {
                this.sortBy = sortBy;
            }
            public InvOutboundListListComparer(int sortBy)
            {
                this.sortBy = (InvOutboundListSortBy)sortBy;
            }
            /// <summary>
            /// The descending case reverses the operands of CompareTo.
            /// </summary>
            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case InvOutboundListSortBy.OutboundListIDOrderByAsc:
                        return (x as InvOutboundListObject).OutboundListID.CompareTo((y as InvOutboundListObject).OutboundListID);
                    case InvOutboundListSortBy.OutboundListIDOrderByDesc:
                        return (y as InvOutboundListObject).OutboundListID.CompareTo((x as InvOutboundListObject).OutboundListID);
                    default:
                        return ((InvOutboundListObject)x).OutboundListID.CompareTo(((InvOutboundListObject)y).OutboundListID);
                }
            }
        }
        public class InvOutboundListListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;
            public InvOutboundListListEnumerator(InvOutboundListList mappings)
            {
                // The IEnumerable cast picks up CollectionBase's enumerator rather than this
                // class's typed method. Every member of this wrapper forwards to it.
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }
            public InvOutboundListObject Current
            {
                get
                {
                    return (InvOutboundListObject)enumerator.Current;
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
