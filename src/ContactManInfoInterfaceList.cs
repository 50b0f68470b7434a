/*
 * Holds ContactManInfoInterfaceObject items in insertion order on CollectionBase, and adds an
 * InterfaceID lookup, paging, InterfaceID sorting and JSON output. Get builds a dictionary from
 * InterfaceID text to list position on first use and rebuilds it only after a change. Add, Insert,
 * Remove, the clear and remove hooks, and every Sort overload mark that change through
 * innerListChanged. TotalCount is stored separately from Count, and ToJson writes it next to the
 * items. Paging reads the list in its current order with 1-based page numbers, so a Sort call
 * decides which items land on which page.
 */
namespace IxsaZo.Portal.BizEntities {
	using System;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;
	using IxsaZo.Portal.Facilities;
	
	[Serializable()]
	public sealed class ContactManInfoInterfaceList: CollectionBase, IJson
	{ 
		public ContactManInfoInterfaceList() {}		public ContactManInfoInterfaceList(ContactManInfoInterfaceObject[] value)
		{ 
			this.AddRange(value); 
		}	
        /// <summary>
        /// Keys are InterfaceID.ToString() and values are positions in InnerList. A position stays
        /// valid only until the next insert, removal or sort.
        /// </summary>
        private Dictionary<string,int> indexerForPrimaryKeys;

        private int totalCount = 0; // 默认情况下，记录集中的总数量是0

        /// <summary>
        /// Add, Insert, Remove, RemoveAt, Clear and Sort set this flag so that the next Get rebuilds
        /// the InterfaceID index.
        /// </summary>
        private bool innerListChanged = false;

        /// <summary>
        /// Independent of how many items are held; it changes only when a caller assigns it. A list
        /// returned by Pagination starts at 0.
        /// </summary>
        public int TotalCount {
            get { return totalCount; }
            set { totalCount = value; }
        }

        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Property names go out unquoted, for example {TotalCount:3,List:[x,y,z]}, and
            // JsonHelper.WriteValue formats the count and each item.
            sb.Append("TotalCount:"); JsonHelper.WriteValue(sb,totalCount); sb.Append(",");
            sb.Append("List:");
            sb.Append("[");
            for (int i = 0; i<List.Count; i++)
            {
            	// Each item is followed by a comma. For three items the text reads "x,y,z," and
            	// the single trim below leaves "x,y,z". With no items nothing is trimmed, so the
            	// opening bracket stays.
            	JsonHelper.WriteValue(sb,List[i]); sb.Append(",");
            }
            if (List.Count > 0)
	            sb.Length--; // 去掉末尾多余的分隔符

            sb.Append("]");
            
            sb.Append("}");
            return sb.ToString();
        }
        public ContactManInfoInterfaceObject this[int index] {
			get { 
				return (ContactManInfoInterfaceObject) List[index]; 
			}
		}
		
		/// <summary>
		/// The flag goes up before the add. CollectionBase's validation throws on a null item, and
		/// in that case the list itself does not change.
		/// </summary>
		public int Add(ContactManInfoInterfaceObject value) 
		{ 
			innerListChanged = true;
			return List.Add(value); 
		}
		
		public void  AddRange(ContactManInfoInterfaceObject[] value)
		{ 
		for (int i = 0; i < value.Length; i++) 
			{ 
				this.Add(value[i]); 
			} 
		}
		
		/// <summary>
		/// Copies by reference from the other list's List, one Add at a time, so this list's index
		/// is marked stale.
		/// </summary>
		public void  AddRange(ContactManInfoInterfaceList value) 
		{ 
			for (int i = 0; i < value.Count; i++) 
			{ 
				this.Add(value.List[i] as ContactManInfoInterfaceObject); 
			} 
		}
		
		public bool  Contains(ContactManInfoInterfaceObject value){ 
			if (this.IndexOf(value)>-1)
				return true;
			return false;
		} 
		
		public void  CopyTo(ContactManInfoInterfaceObject[] array, int index)
		{ 
			this.List.CopyTo(array, index); 
		}
		
		/// <summary>
		/// Compares with the Equals of the argument. A null argument therefore throws instead of
		/// reporting -1, and Contains behaves the same way.
		/// </summary>
		public int IndexOf(ContactManInfoInterfaceObject value)
		{ 
			for (int i =0; i<List.Count; i++)
			{
				if (value.Equals(List[i] as ContactManInfoInterfaceObject))
				{
					return i;
				}
			}
			return -1;
		}
		
		public void  Insert(int index, ContactManInfoInterfaceObject value) 
		{ 
			List.Insert(index, value);
			innerListChanged = true;
		}

		/// <summary>
		/// An item that is not present makes CollectionBase throw ArgumentException before anything
		/// is removed.
		/// </summary>
		public void  Remove(ContactManInfoInterfaceObject value)
		{ 
			List.Remove(value);
			innerListChanged = true;
		}

		protected override void OnClearComplete()
		{
			innerListChanged = true;
		}

		/// <summary>
		/// RemoveAt arrives here without passing through Remove above; without this hook the next
		/// Get could return an item from a shifted position.
		/// </summary>
		protected override void OnRemoveComplete(int index, object value)
		{
			innerListChanged = true;
		}
		
		
		/// <summary>
		/// Lazy index: the dictionary is rebuilt over every item when absent or flagged, otherwise
		/// reused. The lookup then returns the matching item, or null when no item has that
		/// InterfaceID. A repeated InterfaceID makes the rebuild throw ArgumentException.
		/// </summary>
		public ContactManInfoInterfaceObject Get(int interfaceID){
            if (indexerForPrimaryKeys == null || innerListChanged == true){
                innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                for(int i=0; i<List.Count; i++){
                    ContactManInfoInterfaceObject item = List[i] as ContactManInfoInterfaceObject;
                    indexerForPrimaryKeys.Add( item.InterfaceID.ToString(), i);
                }
            }
            
            int index;
            if (indexerForPrimaryKeys.TryGetValue( interfaceID.ToString(), out index)){
                return List[index] as ContactManInfoInterfaceObject;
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
            // Zero items report one page. Otherwise the count is rounded up, so 7 items at
            // pageSize 3 give 7/3 = 2, and the remainder 1 adds one more, for 3. pageSize 0
            // divides by zero and throws.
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
        public ContactManInfoInterfaceList Pagination(int pageIndex, int pageSize)
        {
            // An empty source gives null rather than an empty ContactManInfoInterfaceList, so
            // callers must check for it.
            if (this.InnerList.Count == 0)
                return null;

            // Page numbers start at 1. With 7 items and size 3, page 3 covers indices 6 to 8, and
            // the clamp cuts that to 6..6, giving one item. Page 0 produces a negative firstIndex,
            // and reading InnerList there throws ArgumentOutOfRangeException.
            int firstIndex = pageSize * (pageIndex - 1);
            int lastIndex = firstIndex + pageSize - 1;

            if (lastIndex > this.InnerList.Count - 1)
                lastIndex = this.InnerList.Count - 1;
            ContactManInfoInterfaceList resultIList = new ContactManInfoInterfaceList();

            for (int k = firstIndex; k <= lastIndex; k++)
            {
                // Items are shared with this list, not cloned.
                resultIList.Add(this.InnerList[k] as ContactManInfoInterfaceObject);
            }

            return resultIList;
        }
		
        public void Sort()
        {
            // Sorts in place through InnerList, which does not fire CollectionBase's hooks, so the
            // flag is raised here to force a rebuild on the next Get.
            this.InnerList.Sort(new ContactManInfoInterfaceListComparer());
            innerListChanged = true;
        }

        /// <summary>
        /// Casts the integer with no range check. Values other than 0 (ascending) and 1
        /// (descending) fall through to the comparer's default branch, which sorts ascending.
        /// </summary>
        public void Sort(int sortBy)
        {
            this.InnerList.Sort(new ContactManInfoInterfaceListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(ContactManInfoInterfaceSortBy sortBy)
        {
            this.InnerList.Sort(new ContactManInfoInterfaceListComparer(sortBy));
            innerListChanged = true;
        }

		/// <summary>
		/// Typed so that foreach yields ContactManInfoInterfaceObject directly.
		/// </summary>
		public ContactManInfoInterfaceListEnumerator GetEnumerator()
        {
            return new ContactManInfoInterfaceListEnumerator(this);
        }

        public enum ContactManInfoInterfaceSortBy { InterfaceIDOrderByAsc, InterfaceIDOrderByDesc };
        private sealed class ContactManInfoInterfaceListComparer : IComparer
        {
            private ContactManInfoInterfaceSortBy sortBy;

            /// <summary>
            /// sortBy keeps its zero default, InterfaceIDOrderByAsc.
            /// </summary>
            public ContactManInfoInterfaceListComparer()
            {
            }
            public ContactManInfoInterfaceListComparer(ContactManInfoInterfaceSortBy sortBy)
            {
                this.sortBy = sortBy;
            }
            public ContactManInfoInterfaceListComparer(int sortBy)
            {
                this.sortBy = (ContactManInfoInterfaceSortBy)sortBy;
            }
            /// <summary>
            /// Descending order swaps x and y rather than negating the result.
            /// </summary>
            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case ContactManInfoInterfaceSortBy.InterfaceIDOrderByAsc:
                        return (x as ContactManInfoInterfaceObject).InterfaceID.CompareTo((y as ContactManInfoInterfaceObject).InterfaceID);
                    case ContactManInfoInterfaceSortBy.InterfaceIDOrderByDesc:
                        return (y as ContactManInfoInterfaceObject).InterfaceID.CompareTo((x as ContactManInfoInterfaceObject).InterfaceID);
                    default:
                        return ((ContactManInfoInterfaceObject)x).InterfaceID.CompareTo(((ContactManInfoInterfaceObject)y).InterfaceID);
                }
            }
        }
        public class ContactManInfoInterfaceListEnumerator : IEnumerator
        {
            private IEnumerator enumerator;
            public ContactManInfoInterfaceListEnumerator(ContactManInfoInterfaceList mappings)
            {
                // Casting to IEnumerable reaches CollectionBase's enumerator, not the typed
                // GetEnumerator. The wrapper only casts Current and forwards MoveNext and Reset.
                enumerator = ((IEnumerable)mappings).GetEnumerator();
            }
            public ContactManInfoInterfaceObject Current
            {
                get
                {
                    return (ContactManInfoInterfaceObject)enumerator.Current;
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
