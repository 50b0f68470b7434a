/*
 * Keeps an ordered list of UserInfoObject items on top of CollectionBase, with typed access,
 * paging, sorting by UserID and JSON output. Every member that changes membership or order sets
 * innerListChanged. Get checks that flag before each lookup and rebuilds its UserID-to-position
 * dictionary when it is set. TotalCount is a caller-set total that ToJson writes beside the items,
 * independent of how many items the list holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	/// <summary>
	/// 用户表实体列表类
	/// </summary>
	[Serializable]
	public sealed class UserInfoList : CollectionBase, IJson
	{
		#region 排序依据枚举
		
        /// <summary>
		/// UserInfoList排序依据枚举
		/// </summary>
		public enum UserInfoSortBy
		{
			UserIDOrderByAsc,
			/// <summary>
			/// Sort(int) casts its argument straight to this enum, so 0 selects ascending and 1
			/// descending.
			/// </summary>
			UserIDOrderByDesc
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
		/// 初始化 UserInfoList 类的无参实例
		/// </summary>
		public UserInfoList()
		{
		}

		/// <summary>
		/// 初始化 UserInfoList 类的实例
		/// </summary>
		public UserInfoList( UserInfoObject[] value )
		{
			this.AddRange( value );
		}

		#endregion
        
		#region 公开属性
		
		/// <summary>
		/// UserInfoList实体总数分页属性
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
			jsonBuilder.Append( "TotalCount:" );
			JsonHelper.WriteValue( jsonBuilder, this.totalCount );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "List:" );
			
			jsonBuilder.Append( "[" );
			// Items are written with a trailing comma each, and the last comma is removed only if
			// the loop wrote something. Three items give [a,b,c], and an empty list gives [].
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
		public UserInfoObject this[int index]
		{
			get { return ( UserInfoObject ) List[index]; }
		}
		
		#endregion
        
   		#region System.Collections.CollectionBase 成员

		/// <summary>
		/// 增加
		/// </summary>
		public int Add( UserInfoObject value )
		{
			// List.Add runs CollectionBase validation, which rejects null, and only a successful
			// add reaches the flag that invalidates Get's dictionary.
			int index = List.Add( value );
            innerListChanged = true;
			return index;
		}
		
		/// <summary>
		/// 增加
		/// </summary>
		public void AddRange( UserInfoObject[] value )
		{
			for ( int i = 0; i < value.Length; i ++ )
			{
				this.Add( value[i] );
			}
		}
		
		/// <summary>
		/// 增加
		/// </summary>
		public void AddRange( UserInfoList value )
		{
			for ( int i = 0; i < value.Count; i ++ )
			{
				this.Add( value.List[i] as UserInfoObject );
			}
		}
		
		/// <summary>
		/// 是否包含
		/// </summary>
		public bool Contains( UserInfoObject value )
		{
			// This is true exactly when IndexOf finds a position, so it has IndexOf's null
			// behaviour and Equals-based matching.
			if ( IndexOf( value ) > -1 )
				return true;
			return false;
		}
		
		/// <summary>
		/// 拷贝
		/// </summary>
		public void CopyTo( UserInfoObject[] array, int index )
		{
			List.CopyTo( array, index );
		}
		
		/// <summary>
		/// 检索
		/// </summary>
		public int IndexOf( UserInfoObject value )
		{
			int index, length = List.Count;
			for ( index = 0; index < length; index ++ )
			{
				// Equals is invoked on the argument, so a null value throws
				// NullReferenceException; the first element whose Equals returns true is reported.
				if ( value.Equals( List[index] as UserInfoObject ) )
					return index;
			}
			return -1;
		}
		
		/// <summary>
		/// 插入
		/// </summary>
		public void Insert( int index, UserInfoObject value )
		{
			// If the index is outside 0 to Count, the insert throws and the flag stays as it was.
			List.Insert( index, value );
            innerListChanged = true;
		}
		
		/// <summary>
		/// 删除
		/// </summary>
		public void Remove( UserInfoObject value )
		{
			List.Remove( value );
            innerListChanged = true;
		}

		/// <summary>
		/// Clear is reached only through the base class, so this hook is what marks the dictionary
		/// stale after it.
		/// </summary>
		protected override void OnClearComplete()
		{
			innerListChanged = true;
		}

		/// <summary>
		/// This runs after every removal through the base list, including RemoveAt, which never
		/// passes through the typed Remove.
		/// </summary>
		protected override void OnRemoveComplete(int index, object value)
		{
			innerListChanged = true;
		}

        /// <summary>
        /// 获取指定实体在列表中以主键排序的内置索引器
        /// </summary>
        public UserInfoObject Get( int userID )
        {
            // The index maps UserID text to position. It is built lazily and rebuilt only when it
            // is missing or after Add, Insert, Remove or Sort.
            if( indexerForPrimaryKeys == null || innerListChanged )
            {
                innerListChanged = false;
                indexerForPrimaryKeys = new Dictionary<string, int>();
                int index, length = List.Count;
                for( index = 0; index < length; index ++ )
                {
                    UserInfoObject currentItem = List[index] as UserInfoObject;
                    // Keys are UserID as text, and a repeated UserID makes Dictionary.Add throw
                    // ArgumentException. For example, users 12, 5 and 30 at positions 0 to 2 map
                    // to {"12":0, "5":1, "30":2}. Get(30) then returns the third item, and Get(4)
                    // returns null.
                    indexerForPrimaryKeys.Add( ""+currentItem.UserID, index );
                }
            }
            int arrayIndex;
            if( indexerForPrimaryKeys.TryGetValue( ""+userID, out arrayIndex ) )
            {
                return List[arrayIndex] as UserInfoObject;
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
			// The count uses the items held, not TotalCount, and an empty list reports one page.
			// For example, 7 items at pageSize 3 give 7/3 = 2 with remainder 1, so 3 pages.
			// pageSize must be positive, because the division throws on zero.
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
		public UserInfoList Pagination(int pageIndex, int pageSize)
		{
			// An empty list gives null rather than an empty page, so callers check for null.
			if (InnerList.Count == 0)
				return null;
            // Pages are numbered from 1. For example, pageIndex 3 with pageSize 3 over 7 items
            // gives begin 6 and end 8, which is clamped to 6, so the page holds only the seventh
            // item. The returned list keeps TotalCount at 0.
            int begin = pageSize * (pageIndex - 1);
			int end = begin + pageSize - 1;
			if (end > InnerList.Count - 1)
				end = InnerList.Count - 1;
		    UserInfoList result = new UserInfoList();
		    for (int i = begin; i <= end; i++)
		    {
		    	result.Add(InnerList[i] as UserInfoObject);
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
            // ArrayList.Sort on InnerList skips the CollectionBase hooks, so the flag is set here
            // to force Get to rebuild positions that have moved.
            InnerList.Sort( new UserInfoListComparer() );
            innerListChanged = true;
        }

		/// <summary>
		/// 指定排序方法
		/// </summary>
		/// <param name="sortBy">排序依据枚举值</param>
		public void Sort( int sortBy )
		{
            InnerList.Sort( new UserInfoListComparer( sortBy ) );
            innerListChanged = true;
		}

		/// <summary>
		/// 指定排序方法
		/// </summary>
		/// <param name="sortBy">排序依据枚举</param>
		public void Sort( UserInfoSortBy sortBy )
		{
            InnerList.Sort( new UserInfoListComparer( sortBy ) );
            innerListChanged = true;
		}
        
		#endregion
        
		#region 排序器

		/// <summary>
		/// UserInfoList排序器
		/// </summary>
		private sealed class UserInfoListComparer : IComparer
		{
			
			#region 构造函数
            
	        /// <summary>
			/// 初始化 UserInfoListComparer 类的无参实例
			/// </summary>
			public UserInfoListComparer()
			{
			}

			/// <summary>
			/// 初始化 UserInfoListComparer 类的实例
			/// </summary>
			public UserInfoListComparer( UserInfoSortBy sortBy )
			{
				this.sortBy = sortBy;
			}

			/// <summary>
			/// 初始化 UserInfoListComparer 类的实例
			/// </summary>
			public UserInfoListComparer( int sortBy )
			{
				// No range check is made, so an int other than 0 or 1 reaches Compare's default
				// branch and sorts ascending.
				this.sortBy = ( UserInfoSortBy ) sortBy;
			}
			
			#endregion
			
			#region 比较器
			
			/// <summary>
			/// 排序器
			/// </summary>
			public int Compare( object x, object y )
			{
				// The parameterless constructor leaves sortBy at 0, which is UserIDOrderByAsc.
				switch ( this.sortBy )
				{
					case UserInfoSortBy.UserIDOrderByAsc:
						return ( x as UserInfoObject ).UserID.CompareTo( ( y as UserInfoObject ).UserID );

					case UserInfoSortBy.UserIDOrderByDesc:
						// Comparing y with x instead of x with y reverses the order.
						return ( y as UserInfoObject ).UserID.CompareTo( ( x as UserInfoObject ).UserID );

					default:
						return ( ( UserInfoObject ) x ).UserID.CompareTo( ( ( UserInfoObject ) y ).UserID );
				}
			}
			
			#endregion
            
			#region 私有属性

			/// <summary>
			/// 排序依据枚举
			/// </summary>
			private UserInfoSortBy sortBy;
							
			#endregion
            
		} // End UserInfoListComparer

		#endregion
        
		#region 遍历器

		/// <summary>
		/// 返回该列表的遍历器
		/// </summary>
		public new UserInfoListEnumerator GetEnumerator()
		{
			// The new modifier hides CollectionBase.GetEnumerator, so foreach over a UserInfoList
			// gets the typed enumerator.
			return new UserInfoListEnumerator( this );
		}
		
		/// <summary>
		/// UserInfoList遍历器
		/// </summary>
		public class UserInfoListEnumerator : IEnumerator
		{
            #region 私有属性
			
			/// <summary>
			/// 被遍历的对象 
			/// </summary>
			private IEnumerator enumerator;
			
			#endregion

			#region 构造函数

			/// <summary>
			/// 初始化 UserInfoListEnumerator 类的实例
			/// </summary>
			/// <param name="mappings">要被遍历的UserInfoList对象</param>
			public UserInfoListEnumerator( UserInfoList mappings )
			{
				// Going through IEnumerable calls CollectionBase's enumerator instead of the
				// hiding method above, which would construct another wrapper and never return.
				this.enumerator = ( ( IEnumerable ) mappings ).GetEnumerator();
			}
			
			#endregion
            
			#region 遍历器接口实现
			
            /// <summary>
			/// 获取集合中的当前元素
			/// </summary>
			public UserInfoObject Current
			{
				// The inner enumerator throws if this is read before MoveNext or after the end.
				get { return ( UserInfoObject ) enumerator.Current; }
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
            
		} // End UserInfoListEnumerator		
		
		#endregion
	}
} // End Namespace
