/*
 * Keeps an ordered, typed collection of SysRightObject items on CollectionBase, with lookup by
 * RightID, sorting, page slicing and a typed enumerator. Lookups use a map from RightID text to
 * list position, built lazily in Get and rebuilt whenever innerListChanged is set; Add, Insert,
 * Remove, the sorts and the base clear and remove hooks raise that flag. TotalCount is a separate
 * value callers set, not the item count.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Collections.Generic;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	[Serializable]
	public sealed class SysRightList : CollectionBase,IJson
	{
		#region "私有成员区"
		
		private Dictionary<string,int> indexerForPrimaryKeys;
		
		private int totalCount = 0;
		private bool innerListChanged = false;
		
		#endregion

		#region "类构造区"
		
		public SysRightList()
		{
		}

		/// <summary>
		/// 使用数组实例初始化的构造方法
		/// </summary>
		public SysRightList(SysRightObject[] value)
		{
			AddRange(value);
		}
		
		#endregion

		#region "属性方法区"
		
		public int TotalCount
		{			
			get{ return this.totalCount; }
			set{ totalCount = value; }
		}
		
		#endregion

		#region "Json实现区"
		/// <summary>
		/// Each item goes through JsonHelper followed by a comma, and the trailing comma is cut
		/// when the list is non-empty: two items give {TotalCount:0,List:[a,b]}, none give List:[].
		/// </summary>
		public string ToJson()
		{
			StringBuilder jsonStr=new StringBuilder();
			jsonStr.Append("{");
			jsonStr.Append("TotalCount:");
			JsonHelper.WriteValue(jsonStr,this.totalCount);
			jsonStr.Append(",");
			jsonStr.Append("List:");
			jsonStr.Append("[");
			for(int i=0;i<this.List.Count;i++)
			{
				JsonHelper.WriteValue(jsonStr,this.List[i]);
				jsonStr.Append(",");
			}
			if(this.List.Count>0)
				jsonStr.Length --;
			jsonStr.Append("]");
			jsonStr.Append("}");
			return jsonStr.ToString();			
		}
		#endregion

		#region "索引器区"
		
		public SysRightObject this[int index]
		{
			get{
			return (SysRightObject)(List[index]);							
			}
		}

		#endregion

		#region"方法应用区"
		
		/// <summary>
		/// Returns the new item's position; CollectionBase refuses a null item with
		/// ArgumentNullException.
		/// </summary>
		public int Add(SysRightObject value)
		{
			innerListChanged = true;
			return(List.Add(value));
		}

		/// <summary>
		/// 使用数组实例加载
		/// </summary>
		public void AddRange(SysRightObject[] value)
		{
	        for (int i=0;i<value.Length;i++)
			{
	            Add(value[i]);
	        }
		}
		
		public void AddRange(SysRightList value)
		{
			for(int i =0;i<value.Count; i++)
			{	
				Add(value.List[i] as SysRightObject);
			}
		}
		
		public bool Contains(SysRightObject value)
		{
			if(IndexOf(value)>-1)
				return true;
			return false;
		}

		public void CopyTo(SysRightObject[] array,int index)
		{
	        List.CopyTo(array,index);
		}

		public int IndexOf(SysRightObject value)
		{
			for(int i=0;i<List.Count;i++)
			{
				if(value.Equals(List[i] as SysRightObject))
					return i;
			}
			return -1;
		}

		public void Insert(int index,SysRightObject value)
		{
	        List.Insert(index,value);
			innerListChanged = true;
		}

		public void Remove(SysRightObject value)
		{
	        List.Remove(value);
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
		/// Rebuilds the map on first use or after a change, then answers in one dictionary lookup
		/// keyed by the ID's decimal text, so Get(12) looks up "12". Two items sharing a RightID
		/// make Dictionary.Add throw ArgumentException; a missing ID returns null.
		/// </summary>
		public SysRightObject Get(int rightID)
		{	
			if(indexerForPrimaryKeys==null || innerListChanged)
			{
				innerListChanged = false;
				indexerForPrimaryKeys = new Dictionary<string,int>();
				for(int i=0;i<List.Count;i++)
				{
					SysRightObject sysRightObject = List[i] as SysRightObject;
					indexerForPrimaryKeys.Add(sysRightObject.RightID.ToString(),i);
				}
			}
			int index;
			if(indexerForPrimaryKeys.TryGetValue(rightID.ToString(),out index))
			{
				return List[index] as SysRightObject;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Rounds the count up to whole pages: 25 items at size 10 give 2 plus a remainder of 5, so
		/// 3. An empty list counts as one page; pageSize 0 throws DivideByZeroException.
		/// </summary>
		public int TotalPages(int pageSize)
		{ 
			if(this.InnerList.Count == 0) return 1;			
			int pageCount = this.InnerList.Count / pageSize;
			if(this.InnerList.Count % pageSize > 0 ) ++pageCount;
			return pageCount;
		}
		/// <summary>
		/// pageIndex starts at 1. With 25 items, page 3 of size 10 spans 20 to 29, trimmed to 24,
		/// giving 5 items; page 4 starts at 30, so the loop never runs and an empty list returns.
		/// An empty source returns null, and the new list's TotalCount stays 0.
		/// </summary>
		public SysRightList Pagination(int pageIndex,int pageSize)
		{
			if(this.InnerList.Count == 0) return null;
			int startIndex = pageSize*(pageIndex - 1);
			int endIndex = startIndex + pageSize -1;
			if(endIndex > this.InnerList.Count - 1) endIndex = this.InnerList.Count - 1;
			SysRightList sysRightList= new SysRightList();
			for(int i = startIndex;i <= endIndex; i++)
			{
				sysRightList.Add(this.InnerList[i] as SysRightObject);
			}
			return sysRightList;
		}

		public enum SysRightSortBy{RightIDOrderByAsc=0,
		                           RightIDOrderByDesc=1}
		#region Sort Method
		
		/// <summary>
		/// Orders by RightID; the parameterless constructor leaves sortBy at 0, ascending, and an
		/// int outside the enum falls to the default branch, also ascending.
		/// </summary>
		private sealed class SysRightListComparer: IComparer
		{
		    private SysRightSortBy sortBy; 
			public SysRightListComparer()
			{				
			}
			public SysRightListComparer(SysRightSortBy sortBy)
			{
				this.sortBy = sortBy;
			}
			public SysRightListComparer(int sortBy)
			{
				this.sortBy = (SysRightSortBy) sortBy;
			}	        
	    	public int Compare(object x, object y)
	        {
				switch(this.sortBy)
				{
				case SysRightSortBy.RightIDOrderByAsc:
					return (x as SysRightObject).RightID.CompareTo((y as SysRightObject).RightID);
				case SysRightSortBy.RightIDOrderByDesc:
					return (y as SysRightObject).RightID.CompareTo((x as SysRightObject).RightID);
				default:
					return ((SysRightObject)x).RightID.CompareTo(((SysRightObject)y).RightID);
				}
			}
	    }
		public void Sort()
		{
			// Sorting InnerList bypasses CollectionBase's hooks, so the flag is raised here to
			// make Get rebuild its map for the new positions.
			InnerList.Sort(new SysRightListComparer());
			innerListChanged = true;
		}
        
		public void Sort(int sortBy)
		{
			InnerList.Sort(new SysRightListComparer(sortBy));
			innerListChanged = true;
		}

		public void Sort(SysRightSortBy sortBy)
		{
			InnerList.Sort(new SysRightListComparer(sortBy));
			innerListChanged = true;
		}

		#endregion
		#region GetEnumerator Method
		
		public SysRightListEnumerator GetEnumerator()
		{
			return new SysRightListEnumerator(this);
		}
		
		public class SysRightListEnumerator : System.Collections.IEnumerator
		{
			private IEnumerator enumerator;
			
			public SysRightListEnumerator(SysRightList mappings)
			{
				// The cast to IEnumerable reaches CollectionBase's own enumerator, not the hiding
				// method above, so this does not recurse; changing the list mid-enumeration makes
				// it throw InvalidOperationException.
				enumerator= ((System.Collections.IEnumerable) (mappings)).GetEnumerator();
			}

			public SysRightObject Current
			{
				get{ return (SysRightObject) (enumerator.Current);}
			}
			object System.Collections.IEnumerator.Current
	        {
	            get{return enumerator.Current;}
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
		}
		#endregion

		#endregion
	}
}
