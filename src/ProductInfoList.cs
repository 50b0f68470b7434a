namespace IxsaZo.Portal.BizEntities
{
	using System;
	using System.Text;
	using IxsaZo.Portal.Facilities;
	
	/// <summary>
	/// Represents a strong typed list of ProductInfo business entities.
	/// </summary>
	[Serializable()]
	public sealed class ProductInfoList : System.Collections.CollectionBase, IJson
	{
		#region Private Fields
		private System.Collections.Generic.Dictionary<string, int> indexerForPrimaryKeys;
		private int totalCount = 0;
        private bool innerListChanged = false;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="ProductInfoList"/>.
		/// </summary>
		public ProductInfoList()
		{
		}
		/// <summary>
        /// Initializes a new instance of <see cref="ProductInfoList"/>.
        /// </summary>
        public ProductInfoList(ProductInfoObject[] value)
        {
            AddRange(value);
        }
		#endregion

		#region Public Properties
		/// <summary>
		/// Get and Set total count.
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
		#endregion

		#region ToJson
		/// <summary>
		/// TotalCount is written as stored and is not derived from the number of items. This lets a
		/// single page carry the overall record count.
		/// </summary>
		public string ToJson()
		{
			StringBuilder jsonBuilder = new StringBuilder();			
			jsonBuilder.Append("{");			
			jsonBuilder.Append("\"TotalCount\":");
			JsonHelper.WriteValue(jsonBuilder, totalCount);
			jsonBuilder.Append(",");			
			jsonBuilder.Append("\"List\":");
			jsonBuilder.Append("[");
			int recordCount = this.List.Count;
			for (int i = 0; i < recordCount; i++)
			{								
				JsonHelper.WriteValue(jsonBuilder, this.List[i]);
				jsonBuilder.Append(",");				
			}			
			// A comma follows each record, so the last one is trimmed only when at least one
			// record was written. An empty list gives "List":[].
			if (recordCount > 0)
			{
				jsonBuilder.Length -= 1;				
			}
			jsonBuilder.Append("]");
			jsonBuilder.Append("}");
			return jsonBuilder.ToString();
		}
		#endregion
		
		#region Indexer
		/// <summary>
		/// Gets the <see cref="ProductInfoObject"/> at the specified index in the collection.
		/// </summary>
		public ProductInfoObject this[int index] 
		{
			get 
			{
				return (ProductInfoObject)this.List[index];
			}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Adds a <see cref="ProductInfoObject"/> to the end of the <see cref="ProductInfoList"/>.
		/// </summary>
		/// <param name="value">The <see cref="ProductInfoObject"/> to be added to the end of the <see cref="ProductInfoList"/>.</param>
		public int Add(ProductInfoObject value)
		{
			int addedIndex = this.List.Add(value);
			// Any change to contents or order sets this flag, so that Get rebuilds its key cache
			// before the next lookup.
			innerListChanged = true;
			return addedIndex;
		}
		
		/// <summary>
		/// Copies the elements of the specified <see cref="ProductInfoObject"/> array to the end of the collection.
		/// </summary>
		/// <param name="value">An array of type <see cref="ProductInfoObject"/> containing the objects to add to the collection.</param>
		public void AddRange(ProductInfoObject[] value)
		{
			for (int i = 0; i < value.Length; i++)
			{
				// Each item goes through Add, so the cache flag is set the same way as for single
				// additions.
				this.Add(value[i]);
			}
		}
		
		/// <summary>
		/// Adds the elements of a <see cref="ProductInfoList"/> to the end of the <see cref="ProductInfoList"/>.
		/// </summary>
		/// <param name="value">A <see cref="ProductInfoList"/> containing the objects to add to the collection.</param>
		public void AddRange(ProductInfoList value)
		{
			for (int i = 0; i < value.Count; i++)
			{
				this.Add(value.List[i] as ProductInfoObject);
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the <see cref="ProductInfoList"/> contains the specified <see cref="ProductInfoObject"/>.
		/// </summary>
		/// <param name="value">The <see cref="ProductInfoObject"/> to locate.</param>
		/// <returns><see langword="true"/> if the <see cref="ProductInfoList"/> contains the specified object; otherwise, <see langword="false"/>.</returns>
		public bool Contains(ProductInfoObject value)
		{
			if( this.IndexOf(value) > -1 )
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Copies the <see cref="ProductInfoList"/> values to a one-dimensional <see cref="Array"/> instance at the specified index.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="Array"/> that is the destination of the values copied from <see cref="ProductInfoList"/>.</param>
		/// <param name="index">The index in <paramref name="array"/> where copying begins.</param>
		/// <exception cref="ArgumentException">
		///		<para><paramref name="array"/> is multidimensional.</para>
		///		<para>-or-</para>
		///		<para>The number of elements in the <see cref="ProductInfoList"/> is greater than the available space between <paramref name="index"/> and the end of <paramref name="array"/>.</para>
		/// </exception>
		/// <exception cref="ArgumentNullException"><paramref name="array"/> is <see langword="null"/>. </exception>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is less than <paramref name="array"/>'s lowbound. </exception>
		
		public void CopyTo(ProductInfoObject[] array, int index)
		{
			this.List.CopyTo(array, index);
		}
		
		/// <summary>
		///  Returns the index of a <see cref="ProductInfoObject"/> object in the <see cref="ProductInfoList"/>.
		/// </summary>
		/// <param name="value">An <see cref="ProductInfoObject"/> object to locate in the <see cref="ProductInfoList"/>.</param>
		/// <returns>The index of a <see cref="ProductInfoObject"/> object in the <see cref="ProductInfoList"/>, if found; otherwise, -1.</returns>
		public int IndexOf(ProductInfoObject value)
		{
			for(int i = 0; i < this.List.Count; i++)
			{
				// Equals is called on the argument, so value must not be null. The first match
				// wins when the list holds equal items.
				if( value.Equals(this.List[i] as ProductInfoObject) )
				{
					return i;
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Inserts a <see cref="ProductInfoObject"/> into the <see cref="ProductInfoList"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index where <paramref name="value"/> should be inserted.</param>
		/// <param name="value">The <see cref="ProductInfoObject"/> to insert.</param>
		public void Insert(int index, ProductInfoObject value)
		{
			this.List.Insert(index, value);
            innerListChanged = true;
		}
		
		/// <summary>
		/// Removes a specific <see cref="ProductInfoObject"/> from the <see cref="ProductInfoList"/>.
		/// </summary>
		/// <param name="value">The <see cref="ProductInfoObject"/> to remove from the <see cref="ProductInfoList"/>.</param>
		/// <exception cref="ArgumentException">The specified <see cref="ProductInfoObject"/> was not found in the <see cref="ProductInfoList"/>.
		/// </exception>
		public void Remove(ProductInfoObject value)
		{
			this.List.Remove(value);
            innerListChanged = true;
		}

		protected override void OnClearComplete()
		{
			innerListChanged = true;
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			innerListChanged = true;
		}

		/// <summary>
		/// 根据主键查询
		/// </summary>
		public ProductInfoObject Get(int productID)
		{
			// The key cache is rebuilt only when it has never been built or a mutating method of
			// this class has set innerListChanged since the last build. Keys are the ProductID as
			// a string, mapped to the list position. ProductIDs must be unique, because a repeated
			// ID makes Dictionary.Add throw ArgumentException.
			if(indexerForPrimaryKeys == null || innerListChanged)
			{
			    innerListChanged = false;
				indexerForPrimaryKeys = new System.Collections.Generic.Dictionary<string, int>();
				for (int i = 0; i < this.List.Count; i++)
					indexerForPrimaryKeys.Add((this.List[i] as ProductInfoObject).ProductID + "", i);				
		    }
			
			int index;
			// The ID is converted to a string the same way the keys were built, so 42 is looked up
			// as "42". An ID that is not present returns null rather than throwing.
			if (indexerForPrimaryKeys.TryGetValue(productID + "", out index))
				return this.List[index] as ProductInfoObject;
			else
				return null;
		}
		#endregion

        #region 分页
        /// <summary>
        /// 获取指定分页大小下总页数
        /// </summary>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public int TotalPages(int pageSize)
        {
            if (this.InnerList.Count == 0) return 1;
            // This is ceiling division. For example, 23 items with pageSize 10 gives 2 full pages
            // plus 1 partial page, for 3 in total.
            int totalPages = this.InnerList.Count / pageSize;
            if (this.InnerList.Count % pageSize > 0)
                totalPages += 1;
            return totalPages;
        }

        /// <summary>
        /// 返回当前集合的分页子集
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public ProductInfoList Pagination(int pageIndex, int pageSize)
        {
            // An empty list yields null here, while TotalPages reports 1 page for the same list,
            // so callers must handle null.
            if (this.InnerList.Count == 0) return null;
            // pageIndex is 1-based. With 23 items and pageSize 10, page 3 starts at 20, and its
            // end of 29 is clamped to 22, giving 3 items.
            int beginIndex = pageSize * (pageIndex - 1);
            int endIndex = beginIndex + pageSize - 1;
            if (endIndex > this.InnerList.Count - 1)
                endIndex = this.InnerList.Count - 1;
            ProductInfoList pageList = new ProductInfoList();
            for (int i = beginIndex; i <= endIndex; i++)
                pageList.Add(this.InnerList[i] as ProductInfoObject);
            return pageList;
        }
        #endregion

		#region 排序
		/// <summary>
		/// 系统排序
		/// </summary>
		public void Sort()
		{
			// Sorting moves items to new positions, so the cached indexes used by Get would point
			// at the wrong records until the cache is rebuilt.
			this.InnerList.Sort(new ProductInfoListComparer());
			innerListChanged = true;
		}

		public void Sort(int sortBy)
		{
			this.InnerList.Sort(new ProductInfoListComparer(sortBy));
			innerListChanged = true;
		}

		public void Sort(ProductInfoSortBy sortBy)
		{
			this.InnerList.Sort(new ProductInfoListComparer(sortBy));
			innerListChanged = true;
		}

		/// <summary>
		/// 内部比较器类
		/// </summary>
		private sealed class ProductInfoListComparer : System.Collections.IComparer
		{			
			private ProductInfoSortBy sortBy;
			
			/// <summary>
			/// sortBy keeps its default value 0, which is ProductIDOrderByAsc, so the parameterless
			/// Sort orders by ascending ProductID.
			/// </summary>
			public ProductInfoListComparer()
			{
			}
			public ProductInfoListComparer(ProductInfoSortBy sortBy)
			{
				this.sortBy = sortBy;
			}

			public ProductInfoListComparer(int sortBy)
			{
				// Any int is accepted here. Values other than the two enum members fall through to
				// the default case, which sorts ascending.
				this.sortBy = (ProductInfoSortBy)sortBy;
			}
			
			public int Compare(object x, object y)
			{
				switch (this.sortBy) 
				{
					case ProductInfoSortBy.ProductIDOrderByAsc:						
						return (x as ProductInfoObject).ProductID.CompareTo((y as ProductInfoObject).ProductID);
						
					case ProductInfoSortBy.ProductIDOrderByDesc:						
						// The arguments are swapped relative to the ascending case, so higher
						// ProductIDs come first.
						return (y as ProductInfoObject).ProductID.CompareTo((x as ProductInfoObject).ProductID);
											
					default:
						return ((ProductInfoObject)x).ProductID.CompareTo(((ProductInfoObject)y).ProductID);
				}
			}
		}

		/// <summary>
		/// 排序的方式枚举
		/// </summary>
		public enum ProductInfoSortBy : int
		{
			/// <summary>
			/// 按主键升序排序
			/// </summary>
			ProductIDOrderByAsc,

			/// <summary>
			/// 按主键降序排序
			/// </summary>
			ProductIDOrderByDesc
		}
		#endregion

        #region GetEnumerator
        /// <summary>
        /// Returns an enumerator that can iterate through the <see cref="ProductInfoList"/>.
        /// </summary>
        /// <returns>An <see cref="ProductInfoListEnumerator"/> for the entire <see cref="ProductInfoList"/>.</returns>
        
        public new ProductInfoListEnumerator GetEnumerator()
        {
            return new ProductInfoListEnumerator(this);
        }
        #endregion

		#region ProductInfoListEnumerator
        /// <summary>
        /// Represents the enumerator for a <see cref="ProductInfoList"/>.
        /// </summary>
		public class ProductInfoListEnumerator: System.Collections.IEnumerator
		{
			#region IEnumerator Members
			
			private System.Collections.IEnumerator enumerator;

			public ProductInfoListEnumerator(ProductInfoList mappings)
			{
				// This wraps the list's own enumerator, so changing the list during enumeration
				// invalidates it in the same way.
				enumerator = ((System.Collections.IEnumerable)mappings).GetEnumerator();
			}

			public ProductInfoObject Current 
			{
				get 
				{
					return (ProductInfoObject)enumerator.Current;
				}
			}
			
			object System.Collections.IEnumerator.Current 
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
			
			bool System.Collections.IEnumerator.MoveNext()
			{
				return enumerator.MoveNext();
			}

			public void Reset()
			{
				enumerator.Reset();
			}
			
			void System.Collections.IEnumerator.Reset()
			{
				enumerator.Reset();
			}
			#endregion
		}
		#endregion
	}
}
