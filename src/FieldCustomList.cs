/*
 * Keeps a typed list of FieldCustomObject items on top of CollectionBase, with lookup by CustomID,
 * paging, sorting by CustomID and JSON output. Changes made through Add, Insert, Remove, Clear or
 * Sort mark a lazily built map from CustomID to position as stale, and Get rebuilds that map on
 * its next call. Sorting uses a private comparer chosen by FieldCustomSortBy or its int value.
 * foreach goes through a nested enumerator that casts each element back to FieldCustomObject.
 * TotalCount is a separate value set by the caller and echoed by ToJson; no code here derives it
 * from Count.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    /// <summary>
    /// 自定义属性，专向用于形成Combox对象集合，
    /// 动态绑定Combox，提高程序的灵活性，无须向数据库中增加表。
    /// </summary>
	[Serializable]
	public sealed class FieldCustomList : System.Collections.CollectionBase,IJson
	{
        /// <summary>
        /// Maps CustomID.ToString() to the element's index; it is null until the first Get and is
        /// replaced whole whenever Get finds it stale.
        /// </summary>
        private Dictionary<string, int> indexerForPrimaryKeys;
        /// <summary>
        /// Changed only through the TotalCount property; Add and Remove leave it alone, so it can
        /// differ from Count.
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        /// Add, Insert, Remove, RemoveAt, Clear and Sort set this flag so the next Get rebuilds its
        /// position map.
        /// </summary>
        private bool innerListChanged = false;
		
		public FieldCustomList()
		{
		}
		
		public FieldCustomList(FieldCustomObject[] value)
		{
            // Goes through Add one element at a time so the position map is marked stale; a null
            // array throws NullReferenceException.
            this.AddRange(value);
		}

        /// <summary>
        /// TotalCount属性
        /// </summary>
        public int TotalCount
        {
            get { return this.totalCount; }
            set { this.totalCount = value; }
        }
		
		/// <summary>
		/// 转换为JSON
		/// </summary>
		/// <returns>JSON</returns>
		public string ToJson()
		{
			// Produces {TotalCount:n,List:[...]} with unquoted keys, each element written by
			// JsonHelper.WriteValue; for two elements the list part reads [a,b].
			StringBuilder jsonResult = new StringBuilder();
			
			jsonResult.Append("{");
			jsonResult.Append("TotalCount:");
			JsonHelper.WriteValue(jsonResult,this.totalCount);
			jsonResult.Append(",");
					
			jsonResult.Append("List:");
			jsonResult.Append("[");
			
            int i = 0; 
            int count = this.List.Count;
            while (i < count)
            {
                JsonHelper.WriteValue(jsonResult, this.List[i]);
                jsonResult.Append(",");
                i++;
			}
			
		    // Drops the comma left after the last element; with no elements nothing was appended,
		    // so the list part stays [].
		    if (count > 0)
		    {
				jsonResult.Length -= 1; 
            }
			jsonResult.Append("]");

			jsonResult.Append("}");

			return jsonResult.ToString();
		}
		
		public FieldCustomObject this[int index]
		{
			get { return (FieldCustomObject) this.List[index]; }
		}
		
		public int Add(FieldCustomObject value)
		{
			// List.Add passes through CollectionBase's insert hooks, none of which is overridden
			// here, so the stale flag must be set by hand.
			int index = this.List.Add(value);

            innerListChanged = true;

			return index;
		}
		
		public void AddRange(FieldCustomObject[] value)
		{
			for (int i = 0; i < value.Length; i++)
			{
				this.Add(value[i]);
			}
		}

        public void AddRange(FieldCustomList value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                this.Add(value.List[i] as FieldCustomObject);
            }
        }
		
		public bool Contains(FieldCustomObject value)
		{
			if (this.IndexOf(value) > -1)
				return true;
			
			return false;
		}
		
		public void CopyTo(FieldCustomObject[] array, int index)
		{
			this.List.CopyTo(array, index);
		}
		
		// Return zero-based index of value
		public int IndexOf(FieldCustomObject value)
		{
			int count = this.List.Count;

			for (int i = 0; i < count; i++)
			{
				// Calls value.Equals, so value must not be null; the first equal element wins.
				if (value.Equals(List[i] as FieldCustomObject))
					return i;
			}

			return -1;
		}


		public void Insert(int index, FieldCustomObject value)
		{
			this.List.Insert(index, value);

            innerListChanged = true;
		}
		
		public void Remove(FieldCustomObject value)
		{
			// CollectionBase throws ArgumentException for an element not in the list, before any
			// flag is set; a successful removal also reaches OnRemoveComplete.
			this.List.Remove(value);

            innerListChanged = true;
		}

		/// <summary>
		/// Catches Clear and RemoveAt inherited from CollectionBase, which never pass through this
		/// class's own methods.
		/// </summary>
		protected override void OnClearComplete()
		{
			innerListChanged = true;
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			innerListChanged = true;
		}
        
        public FieldCustomObject Get(int customID)
        {
            // The map is rebuilt on first use or after a marked change. For CustomIDs 5 and 9 it
            // becomes {"5":0,"9":1}; Get(9) returns the second element and Get(7) returns null.
            if (this.indexerForPrimaryKeys == null || this.innerListChanged)
            {
                this.innerListChanged = false;
                this.indexerForPrimaryKeys = new Dictionary<string, int>();

                int count = this.List.Count;
                
                for (int i = 0; i < count; i++)
                {
                    FieldCustomObject fieldCustomObject = this.List[i] as FieldCustomObject;
                    // CustomID values must be unique, since Dictionary.Add throws
                    // ArgumentException on a repeated key.
                    this.indexerForPrimaryKeys.Add(fieldCustomObject.CustomID.ToString(), i);
                }
             }

            int result;

            if (this.indexerForPrimaryKeys.TryGetValue(customID.ToString(), out result))
            {
                return this.List[result] as FieldCustomObject;
            }

            return null;
        }
        
        public int TotalPages(int pageSize)
        {
            // An empty list still counts as one page; otherwise the count is rounded up: 23 items
            // with pageSize 10 give 23 / 10 = 2, plus 1 for the remainder 3, so 3 pages. pageSize
            // must not be zero.
            if (this.InnerList.Count == 0)
                return 1;

            int pages = this.InnerList.Count / pageSize;

            if (this.InnerList.Count % pageSize > 0) 
                pages++;

            return pages;
        }
        
        public FieldCustomList Pagination(int pageIndex, int pageSize)
        {
            // Returns null rather than an empty list when there is nothing to page.
            if (this.InnerList.Count == 0) 
                return null; 

            // pageIndex is 1-based. With 23 items, pageIndex 3 and pageSize 10, from is 20 and to
            // is 29, clamped to 22, giving three elements. pageIndex 4 gives from 30, so the loop
            // never runs and an empty list comes back.
            int from = pageSize * (pageIndex - 1); 
            int to = from + pageSize - 1; 

            if (to > this.InnerList.Count - 1) 
                to = this.InnerList.Count - 1; 

            // The page is a new list holding the same element references, with TotalCount left at
            // 0.
            FieldCustomList result = new FieldCustomList(); 
            for (int i = from; i <= to; i++) 
            {
                result.Add(this.InnerList[i] as FieldCustomObject);
            }
            return result;
        }
        
        public void Sort()
        {
            // Sorting InnerList directly raises no CollectionBase callback, so the flag is set
            // explicitly after positions change.
            InnerList.Sort(new FieldCustomListComparer());
            innerListChanged = true;
        }

        public void Sort(int sortBy)
        {
            // An int of 0 sorts ascending and 1 descending; any other value reaches the comparer's
            // default branch, which also sorts ascending.
            InnerList.Sort(new FieldCustomListComparer(sortBy));
            innerListChanged = true;
        }

        public void Sort(FieldCustomSortBy sortBy)
        {
            InnerList.Sort(new FieldCustomListComparer(sortBy));
            innerListChanged = true;
        }
		
		public FieldCustomListEnumerator GetEnumerator()
		{
			return new FieldCustomListEnumerator(this);
		}

        public enum FieldCustomSortBy
        {
            CustomIDOrderByAsc,
            CustomIDOrderByDesc  
        }

        /// <summary>
        /// The parameterless constructor leaves sortBy at the enum default, CustomIDOrderByAsc.
        /// </summary>
        private sealed class FieldCustomListComparer : IComparer
        {
            private FieldCustomSortBy sortBy;

            public FieldCustomListComparer() { }

            public FieldCustomListComparer(FieldCustomSortBy sortBy)
            {
                this.sortBy = sortBy;
            }

            public FieldCustomListComparer(int sortBy)
            {
                this.sortBy = (FieldCustomSortBy)sortBy;
            }

            public int Compare(object x, object y)
            {
                switch (sortBy)
                {
                    case FieldCustomSortBy.CustomIDOrderByAsc:
                        return (x as FieldCustomObject).CustomID.CompareTo((y as FieldCustomObject).CustomID);
                    case FieldCustomSortBy.CustomIDOrderByDesc:
                        // Swapping x and y reverses the order for descending sorts.
                        return (y as FieldCustomObject).CustomID.CompareTo((x as FieldCustomObject).CustomID);
                    default:
                        return ((FieldCustomObject)x).CustomID.CompareTo(((FieldCustomObject)y).CustomID);
                }
            }
        }

        public class FieldCustomListEnumerator : IEnumerator
        {
            IEnumerator enumerator;

            public FieldCustomListEnumerator(FieldCustomList mappings)
            {
                // The cast to IEnumerable reaches CollectionBase's own enumerator. Calling
                // GetEnumerator on the FieldCustomList type would call this class's method
                // instead, which would build another FieldCustomListEnumerator and recurse.
                this.enumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public FieldCustomObject Current
            {
                // The cast lets foreach over the list yield FieldCustomObject items with no cast
                // at the call site.
                get { return (FieldCustomObject)enumerator.Current; }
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
