using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{    
    /// <summary>
    /// SysFieldCaptionCustomObject collection class for table [SysFieldCaptionCustom].
    /// </summary>
    [Serializable()]
	public sealed class SysFieldCaptionCustomList : CollectionBase, IJson
    {
		/// <summary>
		/// Maps each CustomID, as text, to its position in the list. Get builds it on first use and
		/// rebuilds it whenever innerListChanged is set.
		/// </summary>
		private Dictionary<string, int> indexerForPrimaryKeys;
		/// <summary>
		/// Stays 0 unless a caller sets it and is not tied to Count. Lists made by the constructors
		/// or by Pagination leave it at 0.
		/// </summary>
		private int totalCount = 0;
		/// <summary>
		/// Add, Insert, Remove, RemoveAt, Clear and Sort set this flag, and Get clears it when it
		/// rebuilds the map.
		/// </summary>
		private bool innerListChanged = false;

		#region Constructors
		public SysFieldCaptionCustomList()
		{
		}

		/// <summary>
		/// A null array throws NullReferenceException inside AddRange.
		/// </summary>
		public SysFieldCaptionCustomList(SysFieldCaptionCustomObject[] value)
		{
			this.AddRange(value);
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// The total count of SysFieldCaptionCustomObject objects from the database that matched the select criteria.
		/// </summary>
		public int TotalCount
		{
			get { return totalCount; }
			set { totalCount = value; }
		}
		#endregion
		
		/// <summary>
		/// Writes {"TotalCount":n,"List":[...]}. The comma after the last item is cut off by
		/// shortening the buffer, so two items give [a,b].
		/// </summary>
		public string ToJson()
		{
			StringBuilder buffer = new StringBuilder();
			buffer.Append("{");
			buffer.Append("\"TotalCount\":");
			JsonHelper.WriteValue(buffer, totalCount);
			buffer.Append(",");
			buffer.Append("\"List\":");
			buffer.Append("[");
			int count = this.List.Count;
			for (int i = 0; i < count; i++)
			{
    			JsonHelper.WriteValue(buffer, this.List[i]);
    			buffer.Append(","); 
			}
			// Without this guard an empty list would lose the "[" just written. With it, an empty
			// list gives [].
			if (count > 0)
			    buffer.Length -= 1;
			buffer.Append("]");
			buffer.Append("}");			
			return buffer.ToString();
		}

		/// <summary>
		/// <para>Gets the SysFieldCaptionCustomObject object in the SysFieldCaptionCustomList object based on the specified index.</para>
		/// <para>您可以直接使用此属性也得到上面的结果：rootItem[0], rootItem[1], rootItem[2]等。</para>
		/// </summary>
		/// <param name="index">Zero-based index to retrieve from the list.</param>
		/// <value>SysFieldCaptionCustomObject object of the specified index.</value>
        public SysFieldCaptionCustomObject this[int index]
        {
			get { return (SysFieldCaptionCustomObject)this.List[index]; }
        }

        /// <summary>
        /// Adds a new SysFieldCaptionCustomObject object into collection.
        /// </summary>
        /// <param name="value">The object to be added to the collection.</param>
        public int Add(SysFieldCaptionCustomObject value)
        {
            // Returns the position the item landed at, which equals Count before the call.
            int index = List.Add(value);
            this.innerListChanged = true;
            return index;
        }

		/// <summary>Adds the contents of a SysFieldCaptionCustomObject array to the current collection.</summary>
        /// <param name="value">The array whose contents are to be added to
        /// the current SysFieldCaptionCustomList collection.</param>
        public void AddRange(SysFieldCaptionCustomObject[] value)
        {
            for (int i = 0; i < value.Length; i++) {
                Add(value[i]);
            }
        }
        
        /// <summary>Adds the contents of another SysFieldCaptionCustomList to the current collection.</summary>
        /// <param name="value">The SysFieldCaptionCustomList whose contents are to be added to
        /// the current SysFieldCaptionCustomList collection.</param>
        public void AddRange(SysFieldCaptionCustomList value)
        {
            for (int i = 0; i < value.Count; i++)
                Add(value.List[i] as SysFieldCaptionCustomObject);
        }
        
		/// <summary>
		/// Determines whether the SysFieldCaptionCustomList contains a SysFieldCaptionCustomObject.
		/// </summary>
		/// <param name="value">The SysFieldCaptionCustomObject object to locate in the SysFieldCaptionCustomList.</param>
		/// <returns>
		/// true if the SysFieldCaptionCustomObject parameter is found in the SysFieldCaptionCustomList; otherwise, false.
		/// </returns>
        public bool Contains(SysFieldCaptionCustomObject value)
        {
            if (this.IndexOf(value) > -1)
                return true;
            
            return false;
        }
        
        /// <summary>Copies the collection to a SysFieldCaptionCustomObject array.</summary>
        /// <param name="array">The array that receives the objects of the collection.</param>
        /// <param name="index">The zero-based index in the array at which copying begins.</param>
        public void CopyTo(SysFieldCaptionCustomObject[] array, int index)
        {
			this.List.CopyTo(array, index);
        }
		
		/// <summary>
		/// Returns the zero-based index of the first occurrence of a SysFieldCaptionCustomObject
		/// in the SysFieldCaptionCustomList.
		/// </summary>
		/// <param name="value">The SysFieldCaptionCustomObject object to locate in the SysFieldCaptionCustomList.</param>
		/// <returns>
		/// Returns the zero-based index of the first occurrence of the SysFieldCaptionCustomObject parameter in the
		/// SysFieldCaptionCustomList if found; otherwise, -1;
		/// </returns>
        public int IndexOf(SysFieldCaptionCustomObject value)
        {
			// Matching goes through value.Equals, so a null value throws NullReferenceException
			// instead of returning -1. Contains behaves the same way.
			int count = this.List.Count;
			for (int i = 0; i < count; i++)
            {
				if (value.Equals(this.List[i] as SysFieldCaptionCustomObject))
                    return i;
            }
            
            return -1;
        }

        /// <summary>
        /// Inserts the SysFieldCaptionCustomObject object into the collection at the specified zero-based index.
        /// </summary>
        /// <param name="index">A zero-based index where the object to be inserted.</param>
        /// <param name="value">The object to be inserted.</param>
        public void Insert(int index, SysFieldCaptionCustomObject value)
        {
            List.Insert(index, value);
            this.innerListChanged = true;
        }

        /// <summary>
		/// Removes the SysFieldCaptionCustomObject object from the collection.
        /// </summary>
        /// <param name="value">The object to be removed from the collection.</param>
        public void Remove(SysFieldCaptionCustomObject value)
        {
            List.Remove(value);
            this.innerListChanged = true;
        }

        protected override void OnClearComplete()
        {
            this.innerListChanged = true;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            this.innerListChanged = true;
        }
        
        /// <summary>
        /// Returns the item whose CustomID equals customID, or null if there is none. Example:
        /// items with CustomID 7 and 3 at positions 0 and 1 build {"7": 0, "3": 1}, and Get(3)
        /// returns the item at position 1.
        /// </summary>
        public SysFieldCaptionCustomObject Get(int customID)
        {
			if (this.indexerForPrimaryKeys == null || this.innerListChanged)
			{
				this.innerListChanged = false;
				this.indexerForPrimaryKeys = new Dictionary<string, int>();
				int count = this.List.Count;
				for (int i = 0; i < count; i++)
				{
					SysFieldCaptionCustomObject objSysFieldCaptionCustomObject = this.List[i] as SysFieldCaptionCustomObject;
					// Dictionary.Add throws ArgumentException on a second item with the same
					// CustomID. A null item or one of another type throws NullReferenceException
					// here.
					this.indexerForPrimaryKeys.Add(objSysFieldCaptionCustomObject.CustomID.ToString(), i);
				}
			}

			int itemIndex;
			// The key is built the same way as in the rebuild loop, so both sides use the same
			// int-to-string conversion.
			if (this.indexerForPrimaryKeys.TryGetValue(customID.ToString(), out itemIndex))
				return this.List[itemIndex] as SysFieldCaptionCustomObject;
            return null;
        }
        
        #region Sorting and Paging
        /// <summary>
        /// Sort(int) casts its argument to this enum. Any number other than 0 or 1 falls to the
        /// comparer's default branch and sorts ascending.
        /// </summary>
        public enum SysFieldCaptionCustomSortBy
        {
			/// <summary>CustomID ASC</summary>
            CustomIDOrderByAsc = 0, 
            /// <summary>CustomID DESC</summary>
            CustomIDOrderByDesc = 1
        }

        private sealed class SysFieldCaptionCustomListComparer : IComparer
        {
            private SysFieldCaptionCustomSortBy sortBy;
            
            /// <summary>
            /// sortBy keeps its default of 0, which is CustomIDOrderByAsc.
            /// </summary>
            public SysFieldCaptionCustomListComparer() {}
            
            public SysFieldCaptionCustomListComparer(SysFieldCaptionCustomSortBy sortBy)
            {
                this.sortBy = sortBy ;
            }
            
            public SysFieldCaptionCustomListComparer(int sortBy)
            {
                this.sortBy = (SysFieldCaptionCustomSortBy)sortBy;
            }

            public int Compare(object x, object y)
            {
                switch (this.sortBy)
                {
					case SysFieldCaptionCustomSortBy.CustomIDOrderByAsc:
						return (x as SysFieldCaptionCustomObject).CustomID.CompareTo((y as SysFieldCaptionCustomObject).CustomID);          
					case SysFieldCaptionCustomSortBy.CustomIDOrderByDesc:
						return (y as SysFieldCaptionCustomObject).CustomID.CompareTo((x as SysFieldCaptionCustomObject).CustomID);    
					default:
						// The default branch uses a direct cast, so an item of another type throws
						// InvalidCastException here. The branches above throw
						// NullReferenceException instead.
						return ((SysFieldCaptionCustomObject)x).CustomID.CompareTo(((SysFieldCaptionCustomObject)y).CustomID); 
				}
			}
		}

		/// <summary>
		/// An empty list reports 1 page, not 0. Example: 23 items with pageSize 10 give 2 with
		/// remainder 3, so 3 pages. A pageSize of 0 throws DivideByZeroException.
		/// </summary>
		public int TotalPages(int pageSize)
		{
			if (InnerList.Count == 0)
				return 1;

			int remainder;
			int totalPages = Math.DivRem(InnerList.Count, pageSize, out remainder);
			if (remainder > 0)
				totalPages++;

			return totalPages;
		}

		/// <summary>
		/// pageIndex counts from 1. An empty list returns null rather than an empty list. Example:
		/// 23 items with pageIndex 3 and pageSize 10 give firstIndex 20 and lastIndex 29, cut to
		/// 22, so 3 items. A pageIndex past the end gives an empty page. A pageIndex below 1 makes
		/// firstIndex negative and throws ArgumentOutOfRangeException. The page holds the same
		/// object references, and its TotalCount stays 0.
		/// </summary>
		public SysFieldCaptionCustomList Pagination(int pageIndex, int pageSize)
		{
			if (InnerList.Count == 0)
				return null;

			int firstIndex = pageSize * (pageIndex - 1);
			int lastIndex = firstIndex + pageSize - 1;
			if (lastIndex > InnerList.Count - 1)
				lastIndex = InnerList.Count - 1;

			SysFieldCaptionCustomList objList = new SysFieldCaptionCustomList();
			for (int i = firstIndex; i <= lastIndex; i++)
				objList.Add(InnerList[i] as SysFieldCaptionCustomObject);

			return objList;
		}

		/// <summary>
		/// ArrayList.Sort is not stable, so items with equal CustomID may change their relative
		/// order.
		/// </summary>
		public void Sort()
		{
			InnerList.Sort(new SysFieldCaptionCustomListComparer());
			this.innerListChanged = true;
		}

		public void Sort(int sortBy)
		{
			InnerList.Sort(new SysFieldCaptionCustomListComparer(sortBy));
			this.innerListChanged = true;
		}

		public void Sort(SysFieldCaptionCustomSortBy sortBy)
		{
			InnerList.Sort(new SysFieldCaptionCustomListComparer(sortBy));
			this.innerListChanged = true;
		}
		#endregion

		#region Implementation of Custom Enumerable and Enumerator
		/// <summary>
		/// foreach binds to this public method, so loop variables come typed as
		/// SysFieldCaptionCustomObject.
		/// </summary>
		public SysFieldCaptionCustomListEnumerator GetEnumerator()
		{
			return new SysFieldCaptionCustomListEnumerator(this);
		}
		
		public class SysFieldCaptionCustomListEnumerator : IEnumerator
		{
			private IEnumerator enumerator;
			
			public SysFieldCaptionCustomListEnumerator(SysFieldCaptionCustomList mappings)
			{
				// Calling through IEnumerable reaches the CollectionBase enumerator. Calling
				// mappings.GetEnumerator() directly would build another
				// SysFieldCaptionCustomListEnumerator and recurse without end. The inner
				// enumerator throws InvalidOperationException if the list changes during
				// enumeration.
				this.enumerator = ((IEnumerable) mappings).GetEnumerator();
			}
			
			public SysFieldCaptionCustomObject Current
			{
				get
				{
					// Null items pass through this cast. An item of another type throws
					// InvalidCastException.
					return (SysFieldCaptionCustomObject) enumerator.Current;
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
		#endregion
    }
}
