/*
 * Keeps an ordered, typed list of ContactGroupObject items on top of CollectionBase, and adds a
 * lazily built GroupID lookup, page slicing, GroupID sorting and a hand-built JSON string. The
 * lookup maps the string form of each GroupID to that item's list position. Every call that adds,
 * inserts, removes, clears or reorders items raises innerListChanged, and the next Get then
 * rebuilds the map from scratch. TotalCount is a figure the caller sets, kept apart from Count.
 * Pagination and TotalPages use 1-based pages over the current order, so sort first when pages
 * must follow GroupID.
 */
namespace IxsaZo.Portal.BizEntities {
	using System;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;
	using IxsaZo.Portal.Facilities;
	
	[Serializable()]
	public sealed class ContactGroupList: CollectionBase, IJson
	{ 
		public ContactGroupList() {}		public ContactGroupList(ContactGroupObject[] value)
		{ 
			this.AddRange(value); 
		}	
        /// <summary>
        /// Maps GroupID.ToString() to the item's position in InnerList. It is null until the first
        /// Get and stale whenever innerListChanged is true.
        /// </summary>
        private Dictionary<string,int> indexerForPrimaryKeys;

        private int totalCount = 0; // 默认情况下，记录集中的总数量是0

        /// <summary>
        /// Add, Insert, Remove, RemoveAt, Clear and Sort set this flag so the next Get rebuilds the
        /// GroupID index.
        /// </summary>
        private bool innerListChanged = false;

        /// <summary>
        /// Not derived from the items: only callers set it, and ToJson reads it back. Lists built
        /// by Pagination leave it at 0.
        /// </summary>
        public int TotalCount {
            get { return totalCount; }
            set { totalCount = value; }
        }

        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Keys are written without quotes, giving a shape like {TotalCount:5,List:[a,b]}.
            sb.Append("TotalCount:"); JsonHelper.WriteValue(sb,totalCount); sb.Append(",");
            sb.Append("List:");
            sb.Append("[");
            for (int i = 0; i<List.Count; i++)
            {
            	// A comma follows every item, so two items leave "a,b," until the trim below drops
            	// the last comma. An empty list skips the trim so that "[" survives.
            	JsonHelper.WriteValue(sb,List[i]); sb.Append(",");
            }
            if (List.Count > 0)
	            sb.Length--; // 去掉末尾多余的分隔符

            sb.Append("]");
            
            sb.Append("}");
            return sb.ToString();
        }
        public ContactGroupObject this[int index] {
			get { 
				return (ContactGroupObject) List[index]; 
			}
		}
		
		/// <summary>
		/// CollectionBase rejects a null value with ArgumentNullException, so AddRange stops at the
		/// first null element and keeps the items it has already added.
		/// </summary>
		public int Add(ContactGroupObject value) 
		{ 
			innerListChanged = true;
			return List.Add(value); 
		}
		
		public void  AddRange(ContactGroupObject[] value)
		{ 
		for (int i = 0; i < value.Length; i++) 
			{ 
				this.Add(value[i]); 
			} 
		}
		
		public void  AddRange(ContactGroupList value) 
		{ 
			for (int i = 0; i < value.Count; i++) 
			{ 
				this.Add(value.List[i] as ContactGroupObject); 
			} 
		}
		
		public bool  Contains(ContactGroupObject value){ 
			if (this.IndexOf(value)>-1)
				return true;
			return false;
		} 
		
		public void  CopyTo(ContactGroupObject[] array, int index)
		{ 
			this.List.CopyTo(array, index); 
		}
		
		/// <summary>
		/// Linear scan that calls the argument's Equals, so a null value throws
		/// NullReferenceException instead of returning -1; Contains inherits this.
		/// </summary>
		public int IndexOf(ContactGroupObject value)
		{ 
			for (int i =0; i<List.Count; i++)
			{
				if (value.Equals(List[i] as ContactGroupObject))
				{
					return i;
				}
			}
			return -1;
		}
		
		public void  Insert(int index, ContactGroupObject value) 
		{ 
			List.Insert(index, value);
			innerListChanged = true;
		}

		/// <summary>
		/// CollectionBase throws ArgumentException when the value is not in the list.
		/// </summary>
		public void  Remove(ContactGroupObject value)
		{ 
			List.Remove(value);
			innerListChanged = true;
		}

		/// <summary>
		/// Clear and RemoveAt reach the list without passing through the typed methods, so these
		/// hooks keep the flag in step for them.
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
		/// Rebuilds the GroupID map only when it is missing or the list has changed, then answers
		/// with one dictionary lookup; an unknown ID yields null. Two items sharing a GroupID make
		/// Dictionary.Add throw ArgumentException during the rebuild.
		/// </summary>
		public ContactGroupObject Get(int groupID){
            if (indexerForPrimaryKeys == null || innerListChanged == true){
                innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for(int i=0; i<List.Count; i++){
                    ContactGroupObject item = List[i] as ContactGroupObject;
                    indexerForPrimaryKeys.Add( item.GroupID.ToString(), i);
                }
            }
            
            int index;
            if (indexerForPrimaryKeys.TryGetValue( groupID.ToString(), out index)){
                return List[index] as ContactGroupObject;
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
            // An empty list still counts as one page. Otherwise this is ceiling division: 25 items
            // at pageSize 10 give 25/10 = 2, plus 1 for the remainder 5, so 3 pages. A pageSize of
            // 0 throws DivideByZeroException.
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
        public ContactGroupList Pagination(int pageIndex, int pageSize)
        {
            // Returns null, not an empty list, when there is nothing to page.
            if (this.InnerList.Count == 0)
                return null;

            // pageIndex is 1-based. With 25 items and size 10, page 3 gives firstIndex 20 and
            // lastIndex 29, clamped to 24, so 5 items. Page 4 gives firstIndex 30, which is past
            // lastIndex 24, so the result is empty.
            int firstIndex = pageSize * (pageIndex - 1);
            int lastIndex = firstIndex + pageSize - 1;

            if (lastIndex > this.InnerList.Count - 1)
                lastIndex = this.InnerList.Count - 1;
            ContactGroupList resultIList = new ContactGroupList();

            for (int k = firstIndex; k <= lastIndex; k++)
            {
                // The page holds the same object references, not copies.
                resultIList.Add(this.InnerList[k] as ContactGroupObject);
            }

            return resultIList;
        }
		
        public void Sort()
        {
            // Sorting InnerList directly bypasses CollectionBase's hooks, so the flag is set by
            // hand; the stored positions no longer match once the order changes.
            this.InnerList.Sort(new ContactGroupListComparer());
            innerListChanged = true;
        }

        /// <summary>
        /// The integer is cast without a check: 0 sorts ascending, 1 sorts descending, and any
        /// other value reaches the comparer's default branch, which sorts ascending.
        /// </summary>
        public void Sort(int sortBy)
        {
            this.InnerList.Sort(new ContactGroupListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(ContactGroupSortBy sortBy)
        {
            this.InnerList.Sort(new ContactGroupListComparer(sortBy));
            innerListChanged = true;
        }

		/// <summary>
		/// foreach binds to this typed method, so loop variables come out as ContactGroupObject.
		/// </summary>
		public ContactGroupListEnumerator GetEnumerator()
        {
            return new ContactGroupListEnumerator(this);
        }

        public enum ContactGroupSortBy { GroupIDOrderByAsc, GroupIDOrderByDesc };
        private sealed class ContactGroupListComparer : IComparer
        {
            private ContactGroupSortBy sortBy;

            /// <summary>
            /// Leaves sortBy at its default value, GroupIDOrderByAsc.
            /// </summary>
            public ContactGroupListComparer()
            {
            }
            public ContactGroupListComparer(ContactGroupSortBy sortBy)
            {
                this.sortBy = sortBy;
            }
            public ContactGroupListComparer(int sortBy)
            {
                this.sortBy = (ContactGroupSortBy)sortBy;
            }
            /// <summary>
            /// Descending order comes from swapping the operands, not from negating the result.
            /// </summary>
            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case ContactGroupSortBy.GroupIDOrderByAsc:
                        return (x as ContactGroupObject).GroupID.CompareTo((y as ContactGroupObject).GroupID);
                    case ContactGroupSortBy.GroupIDOrderByDesc:
                        return (y as ContactGroupObject).GroupID.CompareTo((x as ContactGroupObject).GroupID);
                    default:
                        return ((ContactGroupObject)x).GroupID.CompareTo(((ContactGroupObject)y).GroupID);
                }
            }
        }
        public class ContactGroupListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;
            public ContactGroupListEnumerator(ContactGroupList mappings)
            {
                // The cast reaches CollectionBase's own enumerator rather than the typed
                // GetEnumerator, which would only build another wrapper. Every member below
                // delegates to it.
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }
            public ContactGroupObject Current
            {
                get
                {
                    return (ContactGroupObject)enumerator.Current;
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
