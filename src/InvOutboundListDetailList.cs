/*
 * Keeps an ordered list of InvOutboundListDetailObject items on top of CollectionBase, adding
 * typed access, paging, sorting by DetailID and JSON output. Members that change membership or
 * order set the shared innerListChanged flag. Get reads that flag to decide whether to rebuild its
 * DetailID-to-position dictionary before a lookup, so every such path must set it. TotalCount is a
 * separate number the caller sets for paging and ToJson reports next to the items; adding or
 * removing items never changes it. Sorting goes through the private comparer, and foreach uses the
 * typed enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	/// <summary>
	/// 出库单明细实体列表类
	/// </summary>
	[Serializable]
	public sealed class InvOutboundListDetailList : CollectionBase, IJson
	{
		#region 排序依据枚举
		
        /// <summary>
		/// InvOutboundListDetailList排序依据枚举
		/// </summary>
		public enum InvOutboundListDetailSortBy
		{
			/// <summary>
			/// The members have underlying values 0 and 1, and Sort(int) casts an int straight to
			/// this enum, so 0 means ascending and 1 descending.
			/// </summary>
			DetailIDOrderByAsc,
			DetailIDOrderByDesc
		}
		
		#endregion
        
		#region 私有属性
		
        /// <summary>
		/// 内部主键索引器
		/// </summary>
		private Dictionary<string, int> indexerForPrimaryKeys;			
		
		/// <summary>
		/// 实体总数,分页中使用此属性
		/// </summary>
		private int totalCount = 0;
		
		/// <summary>
		/// 内部列表是否已经改变
		/// </summary>
		private bool innerListChanged = false;
		
		#endregion
		
		#region 构造方法

		/// <summary>
		/// 初始化 InvOutboundListDetailList 类的无参实例
		/// </summary>
		public InvOutboundListDetailList()
		{
		}

		/// <summary>
		/// 初始化 InvOutboundListDetailList 类的实例
		/// </summary>
		public InvOutboundListDetailList( InvOutboundListDetailObject[] value )
		{
			// Each element goes through Add. A null array throws NullReferenceException, and each
			// item is validated and flagged just as a single Add would be.
			this.AddRange( value );
		}

		#endregion
        
		#region 公开属性
		
		/// <summary>
		/// InvOutboundListDetailList实体总数分页属性
		/// </summary>
		public int TotalCount
		{
			get { return this.totalCount; }
			set { this.totalCount = value; }
		}
        
		#endregion
		
		#region IJson接口实现

		/// <summary>
		/// 以JSON格式返回该对象的字符串表示
		/// </summary>
		public string ToJson( )
		{
			StringBuilder jsonBuilder = new StringBuilder();
			jsonBuilder.Append( "{" );
			jsonBuilder.Append( "\"TotalCount\":" );
			JsonHelper.WriteValue( jsonBuilder, this.totalCount );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "\"List\":" );
			
			jsonBuilder.Append( "[" );
			// Each item is followed by a comma, and when at least one was written the builder is
			// shortened by one to drop the last comma. Two items give [a,b], and none give [].
			int index, length = this.List.Count;
			for ( index = 0; index < length; index++ )
			{
				JsonHelper.WriteValue( jsonBuilder, List[index] );
				jsonBuilder.Append( "," );
			}
			
			if ( length > 0 )
				jsonBuilder.Length--;
			jsonBuilder.Append( "]" );
			jsonBuilder.Append( "}" );
			return jsonBuilder.ToString();
		}
		
		#endregion
        
		#region 索引指示符

		/// <summary>
		/// 返回指定位置的实体
		/// </summary>
		public InvOutboundListDetailObject this[int index]
		{
			// This is read-only typed access; an index outside 0 to Count-1 throws
			// ArgumentOutOfRangeException from the underlying list.
			get { return ( InvOutboundListDetailObject ) List[index]; }
		}
		
		#endregion
        
   		#region System.Collections.CollectionBase 成员

		/// <summary>
		/// 增加
		/// </summary>
		public int Add( InvOutboundListDetailObject value )
		{
			// Adding through List rather than InnerList runs CollectionBase's OnValidate, which
			// rejects null with ArgumentNullException. The flag then marks Get's dictionary as
			// stale.
			int index = List.Add( value );
            innerListChanged = true;
			return index;
		}
		
		/// <summary>
		/// 增加
		/// </summary>
		public void AddRange( InvOutboundListDetailObject[] value )
		{
			for ( int i = 0; i < value.Length; i ++ )
			{
				this.Add( value[i] );
			}
		}
		
		/// <summary>
		/// 增加
		/// </summary>
		public void AddRange( InvOutboundListDetailList value )
		{
			for ( int i = 0; i < value.Count; i ++ )
			{
				this.Add( value.List[i] as InvOutboundListDetailObject );
			}
		}
		
		/// <summary>
		/// 是否包含
		/// </summary>
		public bool Contains( InvOutboundListDetailObject value )
		{
			if ( IndexOf( value ) > -1 )
				return true;
			return false;
		}
		
		/// <summary>
		/// 拷贝
		/// </summary>
		public void CopyTo( InvOutboundListDetailObject[] array, int index )
		{
			List.CopyTo( array, index );
		}
		
		/// <summary>
		/// 检索
		/// </summary>
		public int IndexOf( InvOutboundListDetailObject value )
		{
			int index, length = List.Count;
			for ( index = 0; index < length; index ++ )
			{
				// Equals is called on the argument, so a null value throws NullReferenceException.
				// Matching uses the element type's Equals, not reference identity, and the first
				// match wins.
				if ( value.Equals( List[index] as InvOutboundListDetailObject ) )
					return index;
			}
			return -1;
		}
		
		/// <summary>
		/// 插入
		/// </summary>
		public void Insert( int index, InvOutboundListDetailObject value )
		{
			// An index outside 0 to Count throws before the flag is set, so a failed insert leaves
			// the dictionary as it was.
			List.Insert( index, value );
            innerListChanged = true;
		}
		
		/// <summary>
		/// 删除
		/// </summary>
		public void Remove( InvOutboundListDetailObject value )
		{
			List.Remove( value );
            innerListChanged = true;
		}

		/// <summary>
		/// CollectionBase calls this after Clear, which bypasses the typed methods, so the
		/// dictionary is marked stale here.
		/// </summary>
		protected override void OnClearComplete()
		{
			innerListChanged = true;
		}

		/// <summary>
		/// CollectionBase calls this after every removal through the base list, including RemoveAt,
		/// so those removals mark the dictionary stale too.
		/// </summary>
		protected override void OnRemoveComplete(int index, object value)
		{
			innerListChanged = true;
		}

        /// <summary>
        /// 获取指定实体在列表中以主键排序的内置索引器
        /// </summary>
        public InvOutboundListDetailObject Get( int detailID )
        {
            // The index from DetailID text to position is rebuilt only when it is missing or after
            // Add, Insert, Remove or Sort.
            if( indexerForPrimaryKeys == null || innerListChanged )
            {
                innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                int index, length = List.Count;
                for( index = 0; index < length; index ++ )
                {
                    InvOutboundListDetailObject currentItem = List[index] as InvOutboundListDetailObject;
                    // Keys are the DetailID as text, and each DetailID must be unique because
                    // Dictionary.Add throws ArgumentException on a repeated key. For example,
                    // items with DetailID 7 and 3 at positions 0 and 1 give {"7":0, "3":1}. Get(3)
                    // then returns the item at position 1, and Get(9) returns null.
                    indexerForPrimaryKeys.Add( ""+currentItem.DetailID, index );
                }
            }
            int arrayIndex;
            if( indexerForPrimaryKeys.TryGetValue( ""+detailID, out arrayIndex ) )
            {
                return List[arrayIndex] as InvOutboundListDetailObject;
            }
            else
            {
                return null;
            }
        }

		#endregion
        
		#region 分页方法
		/// <summary>
		/// 返回列表总页数
		/// </summary>
		/// <param name="pageSize">页大小</param>
		public int TotalPages( int pageSize)
		{
			// An empty list still counts as one page. Otherwise the count is rounded up: 15 items
			// with pageSize 10 give 15/10 = 1 with remainder 5, so 2 pages, while 20 items give
			// exactly 2. The count uses the items held, not TotalCount, and pageSize must be
			// positive because the division throws on zero.
			if (InnerList.Count == 0)
				return 1;
			int pageCount = InnerList.Count / pageSize;
			if (InnerList.Count % pageSize > 0)    
				pageCount++;
			return pageCount;
		}
		
		/// <summary>
		/// 分页，并返回特定页的实体列表
		/// </summary>
		/// <param name="pageIndex">页码</param>
		/// <param name="pageSize">页大小</param>
		public InvOutboundListDetailList Pagination(int pageIndex, int pageSize)
		{
			if (InnerList.Count == 0)
				return null;
            // Page numbers start at 1. For example, pageIndex 2 with pageSize 10 over 15 items
            // gives begin 10 and end 19, which is clamped to 14, so the page holds items 10 to 14.
            // A page that starts past the last item leaves begin above end and returns an empty
            // list, and the result's TotalCount stays 0.
            int begin = pageSize * (pageIndex - 1);
			int end = begin + pageSize - 1;
			if (end > InnerList.Count - 1)
				end = InnerList.Count - 1;
		    InvOutboundListDetailList result = new InvOutboundListDetailList();
		    for (int i = begin; i <= end; i++)
		    {
		    	result.Add(InnerList[i] as InvOutboundListDetailObject);
		    }
		    return result;
		}

		#endregion

		#region 排序方法
		
        /// <summary>
        /// 默认排序方法
        /// </summary>
        public void Sort( )
        {
            // InnerList.Sort bypasses the CollectionBase hooks, so the flag is set by hand to make
            // Get rebuild positions that have moved.
            InnerList.Sort( new InvOutboundListDetailListComparer() );
            innerListChanged = true;
        }

		/// <summary>
		/// 指定排序方法
		/// </summary>
		/// <param name="sortBy">排序依据枚举值</param>
		public void Sort( int sortBy )
		{
            InnerList.Sort( new InvOutboundListDetailListComparer( sortBy ) );
            innerListChanged = true;
		}

		/// <summary>
		/// 指定排序方法
		/// </summary>
		/// <param name="sortBy">排序依据枚举</param>
		public void Sort( InvOutboundListDetailSortBy sortBy )
		{
            InnerList.Sort( new InvOutboundListDetailListComparer( sortBy ) );
            innerListChanged = true;
		}
        
		#endregion
        
		#region 排序器

		/// <summary>
		/// InvOutboundListDetailList排序器
		/// </summary>
		private sealed class InvOutboundListDetailListComparer : IComparer
		{
			
			#region 构造函数
            
	        /// <summary>
			/// 初始化 InvOutboundListDetailListComparer 类的无参实例
			/// </summary>
			public InvOutboundListDetailListComparer()
			{
			}

			/// <summary>
			/// 初始化 InvOutboundListDetailListComparer 类的实例
			/// </summary>
			public InvOutboundListDetailListComparer( InvOutboundListDetailSortBy sortBy )
			{
				this.sortBy = sortBy;
			}

			/// <summary>
			/// 初始化 InvOutboundListDetailListComparer 类的实例
			/// </summary>
			public InvOutboundListDetailListComparer( int sortBy )
			{
				// The cast does not check the range. An int other than 0 or 1 becomes an unnamed
				// enum value, and Compare falls to its default branch, which sorts ascending.
				this.sortBy = ( InvOutboundListDetailSortBy ) sortBy;
			}
			
			#endregion
			
			#region 比较器
			
			/// <summary>
			/// 排序器
			/// </summary>
			public int Compare( object x, object y )
			{
				// The parameterless constructor leaves sortBy at 0, which is DetailIDOrderByAsc.
				switch ( this.sortBy )
				{
					case InvOutboundListDetailSortBy.DetailIDOrderByAsc:
						return ( x as InvOutboundListDetailObject ).DetailID.CompareTo( ( y as InvOutboundListDetailObject ).DetailID );

					case InvOutboundListDetailSortBy.DetailIDOrderByDesc:
						// Swapping x and y reverses the order for the descending case.
						return ( y as InvOutboundListDetailObject ).DetailID.CompareTo( ( x as InvOutboundListDetailObject ).DetailID );

					default:
						return ( ( InvOutboundListDetailObject ) x ).DetailID.CompareTo( ( ( InvOutboundListDetailObject ) y ).DetailID );
				}
			}
			
			#endregion
            
			#region 私有属性

			/// <summary>
			/// 排序依据枚举
			/// </summary>
			private InvOutboundListDetailSortBy sortBy;
							
			#endregion
            
		} // End InvOutboundListDetailListComparer

		#endregion
        
		#region 遍历器

		/// <summary>
		/// 返回该列表的遍历器
		/// </summary>
		public new InvOutboundListDetailListEnumerator GetEnumerator()
		{
			// Declared with new to hide CollectionBase.GetEnumerator, so foreach over this type
			// sees typed Current values.
			return new InvOutboundListDetailListEnumerator( this );
		}
		
		/// <summary>
		/// InvOutboundListDetailList遍历器
		/// </summary>
		public class InvOutboundListDetailListEnumerator : IEnumerator
		{
            #region 私有属性
			
			/// <summary>
			/// 被遍历的对象 
			/// </summary>
			private IEnumerator enumerator;
			
			#endregion

			#region 构造函数

			/// <summary>
			/// 初始化 InvOutboundListDetailListEnumerator 类的实例
			/// </summary>
			/// <param name="mappings">要被遍历的InvOutboundListDetailList对象</param>
			public InvOutboundListDetailListEnumerator( InvOutboundListDetailList mappings )
			{
				// The cast to IEnumerable reaches CollectionBase's own enumerator. Calling the
				// hiding method above instead would build another wrapper and recurse without end.
				this.enumerator = ( ( IEnumerable ) mappings ).GetEnumerator();
			}
			
			#endregion
            
			#region 遍历器接口实现
			
            /// <summary>
			/// 获取集合中的当前元素
			/// </summary>
			public InvOutboundListDetailObject Current
			{
				get { return ( InvOutboundListDetailObject ) enumerator.Current; }
			}

			/// <summary>
			/// 获取集合中的当前元素
			/// </summary>
			object IEnumerator.Current
			{
				get { return enumerator.Current; }
			}

			/// <summary>
			/// 将枚举数推进到集合的下一个元素
			/// </summary>
			public bool MoveNext()
			{
				return enumerator.MoveNext();
			}

			/// <summary>
			/// 将枚举数推进到集合的下一个元素
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				return enumerator.MoveNext();
			}

			/// <summary>
			/// 将枚举数设置为其初始位置，该位置位于集合中第一个元素之前
			/// </summary>
			public void Reset()
			{
				enumerator.Reset();
			}

			/// <summary>
			/// 将枚举数设置为其初始位置，该位置位于集合中第一个元素之前
			/// </summary>
			void IEnumerator.Reset()
			{
				enumerator.Reset();
			}
			
			#endregion
            
		} // End InvOutboundListDetailListEnumerator		
		
		#endregion
	}
} // End Namespace
