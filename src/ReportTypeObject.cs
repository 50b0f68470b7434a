/*
 * Holds report-type, product-sort, field-setting and member records, and gives report types a list
 * that can be searched by RecordID, sorted, paged and written as text. Each record class fills its
 * private fields from an IDataRecord through FieldLoader and copies itself through a copy
 * constructor. Each record's ToJson builds a brace-delimited Name:value text by passing every
 * field to JsonHelper.WriteValue. Equality and hashing in each record rest on one integer key
 * alone. ReportTypeList keeps a RecordID-to-position dictionary that Get builds lazily, and every
 * path that changes or reorders items sets innerListChanged so the next Get rebuilds it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	/// <summary>
	/// Typed list of ReportTypeObject items built on CollectionBase. Add and Insert go through
	/// List, so CollectionBase's validation and hooks run. Sort and Pagination work on InnerList
	/// directly. Any path that reorders or changes items must set innerListChanged, or Get will
	/// return items from old positions.
	/// </summary>
	[Serializable]
	public sealed class ReportTypeList:CollectionBase, IJson
	{
		public ReportTypeList()
		{
		}

		/// <summary>
		/// Items go in one by one through Add. A null array throws NullReferenceException, and a
		/// null element is rejected by CollectionBase with ArgumentNullException.
		/// </summary>
		public ReportTypeList(ReportTypeObject[] value)
		{
			this.AddRange(value);
		}

		#region IJson 成员

        /// <summary>
        /// Not derived from Count and not updated by Add, Remove or Pagination; it stays 0 until a
        /// caller assigns it, and ToJson writes it as given.
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        /// 总记录数（不包含使用Skip和Next截取的字段）
        /// </summary>
        public int TotalCount
        {
            set { totalCount = value; }
            get { return totalCount; }
        }

        //数据转换
        public string ToJson()
        {
            // Output has the shape {TotalCount:n,List:[item,item]}. Each item is followed by a
            // comma, and the last comma is cut off afterwards. With two items and TotalCount 5 the
            // text is {TotalCount:5,List:[a,b]}, where a and b are whatever JsonHelper.WriteValue
            // writes for each object.
            StringBuilder jsonStr = new StringBuilder();
            jsonStr.Append("{");
            jsonStr.Append("TotalCount:");
            JsonHelper.WriteValue(jsonStr, totalCount);
            jsonStr.Append(",");
            jsonStr.Append("List:");
            jsonStr.Append("[");
            int count = this.List.Count;
            for (int i = 0; i < count; i++)
            {
                JsonHelper.WriteValue(jsonStr, this.List[i]);
                jsonStr.Append(",");
            }
            // Only trim when at least one item wrote a comma; on an empty list the cut would
            // remove the opening bracket and yield List:]}.
            if (count > 0)
            {
                jsonStr.Length -= 1;
            }
            jsonStr.Append("]");
            jsonStr.Append("}");
            return jsonStr.ToString();
        }

		#endregion

		#region 自定义方法

		/// <summary>
		/// Maps RecordID, in its string form, to the item's position in List; null until the first
		/// Get.
		/// </summary>
		private Dictionary<string,int> indexerForPrimaryKeys;
		/// <summary>
		/// True after any change that may shift positions; Get clears it when it rebuilds
		/// indexerForPrimaryKeys.
		/// </summary>
		private bool innerListChanged=false;

		/// <summary>
		/// Read-only typed access; an index outside 0..Count-1 throws ArgumentOutOfRangeException
		/// from the underlying list.
		/// </summary>
		public ReportTypeObject this[int index]
		{
			get { return (ReportTypeObject)List[index]; }
		}

		public int Add(ReportTypeObject value)
		{
			// List.Add runs CollectionBase's validation, so a null value throws
			// ArgumentNullException before the flag is set.
			int index=List.Add(value);
			innerListChanged=true;
			return index;
		}


		public void AddRange(ReportTypeObject[] value)
		{
			for (int i = 0; i < value.Length; i++)
			{
				this.Add(value[i]);
			}
		}

		/// <summary>
		/// Items are shared, not copied: the same ReportTypeObject instances end up in both lists.
		/// </summary>
		public void AddRange(ReportTypeList value)
		{
			for (int i = 0; i < value.Count; i++)
			{
				this.Add(value.List[i] as ReportTypeObject);
			}
		}

		/// <summary>
		/// Membership goes through IndexOf and so through Equals: a different object with the same
		/// RecordID counts as contained.
		/// </summary>
		public bool Contains(ReportTypeObject value)
		{
			if(this.IndexOf(value) > -1)
				return true;
			else
				return false;
		}

		public void CopyTo(ReportTypeObject[] array, int index)
		{
			this.List.CopyTo(array, index);
		}

		/// <summary>
		/// Linear scan that calls value.Equals, so the first item with the same RecordID matches.
		/// value must not be null or the call throws NullReferenceException.
		/// </summary>
		public int IndexOf(ReportTypeObject value)
		{
			for (int i = 0, count=List.Count; i < count; i++)
			{
				if(value.Equals(List[i] as ReportTypeObject))
					return i;
			}
			return -1;
		}

		public void Insert(int index, ReportTypeObject value)
		{
			List.Insert(index, value);
			innerListChanged=true;
		}

		/// <summary>
		/// CollectionBase finds the item by Equals, so by RecordID, and throws ArgumentException
		/// when no item matches.
		/// </summary>
		public void Remove(ReportTypeObject value)
		{
			List.Remove(value);
			innerListChanged=true;
		}

		/// <summary>
		/// Clear and RemoveAt are inherited from CollectionBase and do not pass through this
		/// class's methods, so these two hooks are what mark the RecordID index stale for them.
		/// </summary>
		protected override void OnClearComplete()
		{
			innerListChanged=true;
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			innerListChanged=true;
		}

		public ReportTypeObject Get(int recordID)
		{
			// The RecordID index is built on the first lookup and rebuilt when Add, Insert, Remove
			// or Sort have marked it stale, since those shift item positions.
			if(indexerForPrimaryKeys==null || innerListChanged)
			{
				innerListChanged=false;
				indexerForPrimaryKeys=new Dictionary<string,int>();
				for(int n=0,count=List.Count; n<count; n++)
				{
					ReportTypeObject item=List[n] as ReportTypeObject;
					// RecordIDs must be unique within the list; a repeated one makes
					// Dictionary.Add throw ArgumentException.
					indexerForPrimaryKeys.Add(item.RecordID.ToString(), n);
				}
			}
			int index;
			// Keys are strings, so the int is converted the same way as during the build; an
			// unknown RecordID returns null rather than throwing.
			if(indexerForPrimaryKeys.TryGetValue(recordID.ToString(), out index))
				return List[index] as ReportTypeObject;
			else
				return null;
		}

		/// <summary>
		/// Ceiling of Count / pageSize, with an empty list reported as one page; pageSize must be
		/// positive. Example: 23 items at pageSize 10 gives 23/10 = 2, and remainder 3 adds one, so
		/// 3 pages.
		/// </summary>
		public int TotalPages(int pageSize)
        {
			if(this.InnerList.Count==0)
				return 1;
			int totalPages=InnerList.Count/pageSize;
			if(InnerList.Count % pageSize>0)
				totalPages++;
			return totalPages;
		}

		/// <summary>
		/// pageIndex counts from 1. Example: 23 items, pageIndex 3, pageSize 10 gives start 20 and
		/// stop 29, clipped to 22, so the page holds 3 items. A pageIndex past the last page gives
		/// start &gt; stop and an empty list; an empty source returns null instead.
		/// </summary>
		public ReportTypeList Pagination(int pageIndex,int pageSize)
        {
			if(this.InnerList.Count==0)
				return null;
			int start=pageSize*(pageIndex-1);
			int stop=start+pageSize-1;
			if(stop>InnerList.Count-1)
				stop=InnerList.Count-1;
			// The page is a new list sharing the same item instances; its TotalCount stays 0.
			ReportTypeList page=new ReportTypeList();
			for(int n=start;n<=stop;n++)
			{
				page.Add(InnerList[n] as ReportTypeObject);
			}
			return page;
		}


		/// <summary>
		/// Value 0 is ascending, which is also what the parameterless comparer uses, since its
		/// sortBy field defaults to 0.
		/// </summary>
		public enum ReportTypeSortBy
		{
			RecordIDOrderByAsc,
			RecordIDOrderByDesc
		}

		/// <summary>
		/// InnerList.Sort bypasses CollectionBase's hooks, so the flag has to be set here; without
		/// it Get would map RecordIDs to their old positions.
		/// </summary>
		public void Sort()
		{
			this.InnerList.Sort(new ReportTypeListComparer());
			innerListChanged=true;
		}

		/// <summary>
		/// The int is cast straight to ReportTypeSortBy; values other than 0 and 1 fall to the
		/// default branch of Compare and sort ascending.
		/// </summary>
		public void Sort(int sortBy)
		{
			this.InnerList.Sort(new ReportTypeListComparer(sortBy));
			innerListChanged=true;
		}

		public void Sort(ReportTypeSortBy sortBy)
		{
			this.InnerList.Sort(new ReportTypeListComparer(sortBy));
			innerListChanged=true;
		}

		/// <summary>
		/// Used with ArrayList.Sort, which is not stable, so items with equal RecordID may end in
		/// any relative order.
		/// </summary>
		private sealed class ReportTypeListComparer: IComparer
		{
			private ReportTypeSortBy sortBy;

			public ReportTypeListComparer()
			{
			}

			public ReportTypeListComparer(ReportTypeSortBy sortBy)
			{
				this.sortBy=sortBy;
			}

			public ReportTypeListComparer(int sortBy)
			{
				this.sortBy=(ReportTypeSortBy)sortBy;
			}

			/// <summary>
			/// Descending swaps the operands instead of negating the result. Example: RecordIDs 3
			/// and 7 compare to -1 ascending and 1 descending.
			/// </summary>
			public int Compare(object x, object y)
			{
				switch(sortBy)
				{
					case ReportTypeSortBy.RecordIDOrderByAsc:
						return (x as ReportTypeObject).RecordID.CompareTo((y as ReportTypeObject).RecordID);
					case ReportTypeSortBy.RecordIDOrderByDesc:
						return (y as ReportTypeObject).RecordID.CompareTo((x as ReportTypeObject).RecordID);
					default:
						return ((ReportTypeObject)x).RecordID.CompareTo(((ReportTypeObject)y).RecordID);
				}
			}
		}

		/// <summary>
		/// Hides CollectionBase.GetEnumerator, so foreach over a ReportTypeList variable yields
		/// typed ReportTypeObject items without a cast.
		/// </summary>
		public ReportTypeListEnumerator GetEnumerator()
		{
			return new ReportTypeListEnumerator(this);
		}

		/// <summary>
		/// Thin typed wrapper that keeps the underlying list enumerator's behaviour: changing the
		/// list during enumeration makes MoveNext throw InvalidOperationException.
		/// </summary>
		public class ReportTypeListEnumerator: IEnumerator
		{
			IEnumerator enumerator;

			public ReportTypeListEnumerator(ReportTypeList mappings)
			{
				// The cast to IEnumerable reaches CollectionBase's own enumerator. Calling
				// GetEnumerator on mappings directly would land back in
				// ReportTypeList.GetEnumerator and recurse.
				this.enumerator=((IEnumerable)mappings).GetEnumerator();
			}

			public ReportTypeObject Current
			{
				get{ return (ReportTypeObject)enumerator.Current; }
			}

			object IEnumerator.Current
			{
				get{ return enumerator.Current; }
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

	/// <summary>
	/// Product-sort record whose equality, hash code and == operators depend on SortID only.
	/// </summary>
	[Serializable]
	public sealed class ProductSortObject:IJson
	{
		/// <summary>
		/// String fields start empty rather than null, so ToJson on a new object hands empty
		/// strings to JsonHelper.WriteValue.
		/// </summary>
		public ProductSortObject()
		{
			sortID=0;
			parentSortID=0;
			sortName=string.Empty;
			sortCode=string.Empty;
			sortImg=string.Empty;
			sortSmallImg=string.Empty;
			orderNo=0;
			flag=0;
			remark=string.Empty;
		}

		/// <summary>
		/// Copies every field; strings are immutable, so the copy and the source cannot affect each
		/// other through them. A null argument throws NullReferenceException.
		/// </summary>
		public ProductSortObject(ProductSortObject productSortObject)
 		{
			this.sortID=productSortObject.SortID;
			this.parentSortID=productSortObject.ParentSortID;
			this.sortName=productSortObject.SortName;
			this.sortCode=productSortObject.SortCode;
			this.sortImg=productSortObject.SortImg;
			this.sortSmallImg=productSortObject.SortSmallImg;
			this.orderNo=productSortObject.OrderNo;
			this.flag=productSortObject.Flag;
			this.remark=productSortObject.Remark;
		}

		/// <summary>
		/// Each field is passed by ref so FieldLoader writes it in place. A field it leaves
		/// unwritten keeps its CLR default of 0 or null, because the parameterless constructor's
		/// defaults are not run here.
		/// </summary>
		public ProductSortObject(IDataRecord record)
		{
			FieldLoader loader=new FieldLoader(record);

			loader.LoadInt32("SortID", ref sortID);
			loader.LoadInt32("ParentSortID", ref parentSortID);
			loader.LoadString("SortName", ref sortName);
			loader.LoadString("SortCode", ref sortCode);
			loader.LoadString("SortImg", ref sortImg);
			loader.LoadString("SortSmallImg", ref sortSmallImg);
			loader.LoadInt32("OrderNo", ref orderNo);
			loader.LoadInt32("Flag", ref flag);
			loader.LoadString("Remark", ref remark);
		}

		#region Public Properties

		private int sortID;
		public int SortID
		{
			set{ sortID=value; }
			get{ return sortID; }
		}

		private int parentSortID;
		public int ParentSortID
		{
			set{ parentSortID=value; }
			get{ return parentSortID; }
		}

		private string sortName;
		public string SortName
		{
			set{ sortName=value; }
			get{ return sortName; }
		}

		private string sortCode;
		public string SortCode
		{
			set{ sortCode=value; }
			get{ return sortCode; }
		}

		private string sortImg;
		public string SortImg
		{
			set{ sortImg=value; }
			get{ return sortImg; }
		}

		private string sortSmallImg;
		public string SortSmallImg
		{
			set{ sortSmallImg=value; }
			get{ return sortSmallImg; }
		}

		private int orderNo;
		public int OrderNo
		{
			set{ orderNo=value; }
			get{ return orderNo; }
		}

		private int flag;
		public int Flag
		{
			set{ flag=value; }
			get{ return flag; }
		}

		private string remark;
		public string Remark
		{
			set{ remark=value; }
			get{ return remark; }
		}

		#endregion

		#region IJson 成员

        /// <summary>
        /// 数据转换
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // Keys are written as bare names in declaration order, and the last field has no
            // trailing comma, so adding a field means adding its separator too.
            StringBuilder jsonStr = new StringBuilder();
            jsonStr.Append("{");
            jsonStr.Append("SortID:");
            JsonHelper.WriteValue(jsonStr, sortID);
            jsonStr.Append(",");
            jsonStr.Append("ParentSortID:");
            JsonHelper.WriteValue(jsonStr, parentSortID);
            jsonStr.Append(",");
            jsonStr.Append("SortName:");
            JsonHelper.WriteValue(jsonStr, sortName);
            jsonStr.Append(",");
            jsonStr.Append("SortCode:");
            JsonHelper.WriteValue(jsonStr, sortCode);
            jsonStr.Append(",");
            jsonStr.Append("SortImg:");
            JsonHelper.WriteValue(jsonStr, sortImg);
            jsonStr.Append(",");
            jsonStr.Append("SortSmallImg:");
            JsonHelper.WriteValue(jsonStr, sortSmallImg);
            jsonStr.Append(",");
            jsonStr.Append("OrderNo:");
            JsonHelper.WriteValue(jsonStr, orderNo);
            jsonStr.Append(",");
            jsonStr.Append("Flag:");
            JsonHelper.WriteValue(jsonStr, flag);
            jsonStr.Append(",");
            jsonStr.Append("Remark:");
            JsonHelper.WriteValue(jsonStr, remark);
            jsonStr.Append("}");
            return jsonStr.ToString();
        }

		#endregion
		
		#region 自定义方法

		/// <summary>
		/// Returns object, so callers cast back to ProductSortObject; the copy keeps the same
		/// SortID and therefore Equals the original.
		/// </summary>
		public object Clone()
		{
			return new ProductSortObject(this);
		}

		/// <summary>
		/// Hashes the key alone so that objects equal under Equals share a hash code. Changing
		/// SortID while the object sits in a hash-based collection makes it unreachable there.
		/// </summary>
		public override int GetHashCode()
		{
			return sortID.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			//1. test simple conditions
			// obj is typed as object, so == here compares references and does not reach the
			// overloaded operator.
			if(obj == null) return false;
			// An exact type match is required; after this check the as cast below cannot yield
			// null.
			if(GetType() != obj.GetType()) return false;

			//2. test the key field
			var other = obj as ProductSortObject;
			// Only SortID is compared: two objects with the same SortID but different names are
			// equal.
			return sortID.Equals(other.SortID);
		}

		public static bool operator == (ProductSortObject sourceObject, ProductSortObject targetObject)
		{
			// object.Equals handles the null cases itself before calling the overridden Equals:
			// both null gives true, and one null gives false. So == never throws on null operands.
			return object.Equals(sourceObject, targetObject);
		}

		public static bool operator != (ProductSortObject sourceObject, ProductSortObject targetObject)
		{
			return !(sourceObject == targetObject);
		}

		#endregion
	}

	/// <summary>
	/// Report-type record keyed by RecordID; ReportTypeList uses that key for Get, sorting,
	/// Contains and Remove.
	/// </summary>
	[Serializable]
	public sealed class ReportTypeObject:IJson
	{
		public ReportTypeObject()
		{
			recordID=0;
			reportTypeID=0;
			twoTypeID=0;
			reportTypeName=string.Empty;
			reportContent=string.Empty;
			defaultReport=0;
			orderNo=0;
			remark=string.Empty;
		}

		/// <summary>
		/// Used by Clone; copies all eight fields, sharing the immutable strings.
		/// </summary>
		public ReportTypeObject(ReportTypeObject reportTypeObject)
 		{
			this.recordID=reportTypeObject.RecordID;
			this.reportTypeID=reportTypeObject.ReportTypeID;
			this.twoTypeID=reportTypeObject.TwoTypeID;
			this.reportTypeName=reportTypeObject.ReportTypeName;
			this.reportContent=reportTypeObject.ReportContent;
			this.defaultReport=reportTypeObject.DefaultReport;
			this.orderNo=reportTypeObject.OrderNo;
			this.remark=reportTypeObject.Remark;
		}

		/// <summary>
		/// Column names match the property names one for one; FieldLoader assigns through ref
		/// parameters as in the other record types.
		/// </summary>
		public ReportTypeObject(IDataRecord record)
		{
			FieldLoader loader=new FieldLoader(record);

			loader.LoadInt32("RecordID", ref recordID);
			loader.LoadInt32("ReportTypeID", ref reportTypeID);
			loader.LoadInt32("TwoTypeID", ref twoTypeID);
			loader.LoadString("ReportTypeName", ref reportTypeName);
			loader.LoadString("ReportContent", ref reportContent);
			loader.LoadInt32("DefaultReport", ref defaultReport);
			loader.LoadInt32("OrderNo", ref orderNo);
			loader.LoadString("Remark", ref remark);
		}

		#region Public Properties

		private int recordID;
		public int RecordID
		{
			set{ recordID=value; }
			get{ return recordID; }
		}

		private int reportTypeID;
		public int ReportTypeID
		{
			set{ reportTypeID=value; }
			get{ return reportTypeID; }
		}

		private int twoTypeID;
		public int TwoTypeID
		{
			set{ twoTypeID=value; }
			get{ return twoTypeID; }
		}

		private string reportTypeName;
		public string ReportTypeName
		{
			set{ reportTypeName=value; }
			get{ return reportTypeName; }
		}

		private string reportContent;
		public string ReportContent
		{
			set{ reportContent=value; }
			get{ return reportContent; }
		}

		private int defaultReport;
		public int DefaultReport
		{
			set{ defaultReport=value; }
			get{ return defaultReport; }
		}

		private int orderNo;
		public int OrderNo
		{
			set{ orderNo=value; }
			get{ return orderNo; }
		}

		private string remark;
		public string Remark
		{
			set{ remark=value; }
			get{ return remark; }
		}

		#endregion

		#region IJson 成员

        /// <summary>
        /// 数据转换
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // Eight Name:value pairs in declaration order, with a separating comma after every
            // field but Remark.
            StringBuilder jsonStr = new StringBuilder();
            jsonStr.Append("{");
            jsonStr.Append("RecordID:");
            JsonHelper.WriteValue(jsonStr, recordID);
            jsonStr.Append(",");
            jsonStr.Append("ReportTypeID:");
            JsonHelper.WriteValue(jsonStr, reportTypeID);
            jsonStr.Append(",");
            jsonStr.Append("TwoTypeID:");
            JsonHelper.WriteValue(jsonStr, twoTypeID);
            jsonStr.Append(",");
            jsonStr.Append("ReportTypeName:");
            JsonHelper.WriteValue(jsonStr, reportTypeName);
            jsonStr.Append(",");
            jsonStr.Append("ReportContent:");
            JsonHelper.WriteValue(jsonStr, reportContent);
            jsonStr.Append(",");
            jsonStr.Append("DefaultReport:");
            JsonHelper.WriteValue(jsonStr, defaultReport);
            jsonStr.Append(",");
            jsonStr.Append("OrderNo:");
            JsonHelper.WriteValue(jsonStr, orderNo);
            jsonStr.Append(",");
            jsonStr.Append("Remark:");
            JsonHelper.WriteValue(jsonStr, remark);
            jsonStr.Append("}");
            return jsonStr.ToString();
        }

		#endregion
		
		#region 自定义方法

		public object Clone()
		{
			return new ReportTypeObject(this);
		}

		/// <summary>
		/// Consistent with Equals, which also uses recordID only, so hash-based lookups and the
		/// list's IndexOf agree on identity.
		/// </summary>
		public override int GetHashCode()
		{
			return recordID.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			//1. test simple conditions
			// obj is typed as object, so == here compares references and does not reach the
			// overloaded operator.
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			//2. test the key field
			var other = obj as ReportTypeObject;
			// Same key as GetHashCode and ReportTypeListComparer: objects that differ only in name
			// or content compare equal.
			return recordID.Equals(other.RecordID);
		}

		public static bool operator == (ReportTypeObject sourceObject, ReportTypeObject targetObject)
		{
			// Routed through object.Equals so that a null operand is allowed on either side.
			return object.Equals(sourceObject, targetObject);
		}

		public static bool operator != (ReportTypeObject sourceObject, ReportTypeObject targetObject)
		{
			return !(sourceObject == targetObject);
		}

		#endregion
	}

	/// <summary>
	/// Field-setting record whose Equals, GetHashCode and == operators depend on CustomID only.
	/// </summary>
	[Serializable]
	public sealed class FieldCustomObject:IJson
	{
		public FieldCustomObject()
		{
			customID=0;
			groupID=0;
			fieldID=0;
			fieldName=string.Empty;
			isVisible=0;
			fieldType=string.Empty;
			fieldTitle=string.Empty;
			fieldCustomTitle=string.Empty;
			valueOption=string.Empty;
			orderNum=0;
			width=0;
		}

		/// <summary>
		/// Field-by-field copy of all eleven fields, used by Clone.
		/// </summary>
		public FieldCustomObject(FieldCustomObject fieldCustomObject)
 		{
			this.customID=fieldCustomObject.CustomID;
			this.groupID=fieldCustomObject.GroupID;
			this.fieldID=fieldCustomObject.FieldID;
			this.fieldName=fieldCustomObject.FieldName;
			this.isVisible=fieldCustomObject.IsVisible;
			this.fieldType=fieldCustomObject.FieldType;
			this.fieldTitle=fieldCustomObject.FieldTitle;
			this.fieldCustomTitle=fieldCustomObject.FieldCustomTitle;
			this.valueOption=fieldCustomObject.ValueOption;
			this.orderNum=fieldCustomObject.OrderNum;
			this.width=fieldCustomObject.Width;
		}

		/// <summary>
		/// IsVisible, OrderNum and Width are loaded as Int32 and the titles, type and ValueOption
		/// as strings, so the columns must hold those types for FieldLoader.
		/// </summary>
		public FieldCustomObject(IDataRecord record)
		{
			FieldLoader loader=new FieldLoader(record);

			loader.LoadInt32("CustomID", ref customID);
			loader.LoadInt32("GroupID", ref groupID);
			loader.LoadInt32("FieldID", ref fieldID);
			loader.LoadString("FieldName", ref fieldName);
			loader.LoadInt32("IsVisible", ref isVisible);
			loader.LoadString("FieldType", ref fieldType);
			loader.LoadString("FieldTitle", ref fieldTitle);
			loader.LoadString("FieldCustomTitle", ref fieldCustomTitle);
			loader.LoadString("ValueOption", ref valueOption);
			loader.LoadInt32("OrderNum", ref orderNum);
			loader.LoadInt32("Width", ref width);
		}

		#region Public Properties

		private int customID;
		public int CustomID
		{
			set{ customID=value; }
			get{ return customID; }
		}

		private int groupID;
		public int GroupID
		{
			set{ groupID=value; }
			get{ return groupID; }
		}

		private int fieldID;
		public int FieldID
		{
			set{ fieldID=value; }
			get{ return fieldID; }
		}

		private string fieldName;
		public string FieldName
		{
			set{ fieldName=value; }
			get{ return fieldName; }
		}

		private int isVisible;
		public int IsVisible
		{
			set{ isVisible=value; }
			get{ return isVisible; }
		}

		private string fieldType;
		public string FieldType
		{
			set{ fieldType=value; }
			get{ return fieldType; }
		}

		private string fieldTitle;
		public string FieldTitle
		{
			set{ fieldTitle=value; }
			get{ return fieldTitle; }
		}

		private string fieldCustomTitle;
		public string FieldCustomTitle
		{
			set{ fieldCustomTitle=value; }
			get{ return fieldCustomTitle; }
		}

		private string valueOption;
		public string ValueOption
		{
			set{ valueOption=value; }
			get{ return valueOption; }
		}

		private int orderNum;
		public int OrderNum
		{
			set{ orderNum=value; }
			get{ return orderNum; }
		}

		private int width;
		public int Width
		{
			set{ width=value; }
			get{ return width; }
		}

		#endregion

		#region IJson 成员

        /// <summary>
        /// 数据转换
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // Width is the last pair and so carries no trailing comma.
            StringBuilder jsonStr = new StringBuilder();
            jsonStr.Append("{");
            jsonStr.Append("CustomID:");
            JsonHelper.WriteValue(jsonStr, customID);
            jsonStr.Append(",");
            jsonStr.Append("GroupID:");
            JsonHelper.WriteValue(jsonStr, groupID);
            jsonStr.Append(",");
            jsonStr.Append("FieldID:");
            JsonHelper.WriteValue(jsonStr, fieldID);
            jsonStr.Append(",");
            jsonStr.Append("FieldName:");
            JsonHelper.WriteValue(jsonStr, fieldName);
            jsonStr.Append(",");
            jsonStr.Append("IsVisible:");
            JsonHelper.WriteValue(jsonStr, isVisible);
            jsonStr.Append(",");
            jsonStr.Append("FieldType:");
            JsonHelper.WriteValue(jsonStr, fieldType);
            jsonStr.Append(",");
            jsonStr.Append("FieldTitle:");
            JsonHelper.WriteValue(jsonStr, fieldTitle);
            jsonStr.Append(",");
            jsonStr.Append("FieldCustomTitle:");
            JsonHelper.WriteValue(jsonStr, fieldCustomTitle);
            jsonStr.Append(",");
            jsonStr.Append("ValueOption:");
            JsonHelper.WriteValue(jsonStr, valueOption);
            jsonStr.Append(",");
            jsonStr.Append("OrderNum:");
            JsonHelper.WriteValue(jsonStr, orderNum);
            jsonStr.Append(",");
            jsonStr.Append("Width:");
            JsonHelper.WriteValue(jsonStr, width);
            jsonStr.Append("}");
            return jsonStr.ToString();
        }

		#endregion
		
		#region 自定义方法

		public object Clone()
		{
			return new FieldCustomObject(this);
		}

		public override int GetHashCode()
		{
			return customID.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			//1. test simple conditions
			if (obj == null) return false;
			// The exact type match runs before the as cast below, so other cannot be null there.
			if (GetType() != obj.GetType()) return false;

			//2. test the key field
			var other = obj as FieldCustomObject;
			// Only CustomID decides equality; matching GetHashCode above.
			return customID.Equals(other.CustomID);
		}

		public static bool operator == (FieldCustomObject sourceObject, FieldCustomObject targetObject)
		{
			return object.Equals(sourceObject, targetObject);
		}

		public static bool operator != (FieldCustomObject sourceObject, FieldCustomObject targetObject)
		{
			return !(sourceObject == targetObject);
		}

		#endregion
	}
    
	/// <summary>
	/// Member record keyed by MemberID; unlike the other records it carries DateTime fields.
	/// </summary>
	[Serializable]
	public sealed class MemberInfoObject:IJson
	{
		/// <summary>
		/// The three DateTime fields start at DateTime.MinValue and the string fields at empty
		/// strings.
		/// </summary>
		public MemberInfoObject()
		{
			memberID=0;
			memberName=string.Empty;
			mobilePhone=string.Empty;
			email=string.Empty;
			qq=string.Empty;
			startDate=DateTime.MinValue;
			endDate=DateTime.MinValue;
			userLimit=0;
			webUrl=string.Empty;
			dBConnString=string.Empty;
			lastVisitorTime=DateTime.MinValue;
			loginTimes=0;
            fileManageRight = 0;
			status=0;
			remark=string.Empty;
		}

		public MemberInfoObject(MemberInfoObject memberInfoObject)
 		{
			this.memberID=memberInfoObject.MemberID;
			this.memberName=memberInfoObject.MemberName;
			this.mobilePhone=memberInfoObject.MobilePhone;
			this.email=memberInfoObject.Email;
			this.qq=memberInfoObject.Qq;
			this.startDate=memberInfoObject.StartDate;
			this.endDate=memberInfoObject.EndDate;
			this.userLimit=memberInfoObject.UserLimit;
			this.webUrl=memberInfoObject.WebUrl;
			this.dBConnString=memberInfoObject.DBConnString;
			this.lastVisitorTime=memberInfoObject.LastVisitorTime;
			this.loginTimes=memberInfoObject.LoginTimes;
            this.fileManageRight = memberInfoObject.FileManageRight;
			this.status=memberInfoObject.Status;
			this.remark=memberInfoObject.Remark;
		}

		public MemberInfoObject(IDataRecord record)
		{
			FieldLoader loader=new FieldLoader(record);

			loader.LoadInt32("MemberID", ref memberID);
			loader.LoadString("MemberName", ref memberName);
			loader.LoadString("MobilePhone", ref mobilePhone);
			loader.LoadString("Email", ref email);
			// The column is named QQ while the property and JSON key are Qq; renaming one does not
			// rename the others.
			loader.LoadString("QQ", ref qq);
			loader.LoadDateTime("StartDate", ref startDate);
			loader.LoadDateTime("EndDate", ref endDate);
			loader.LoadInt32("UserLimit", ref userLimit);
			loader.LoadString("WebUrl", ref webUrl);
			loader.LoadString("DBConnString", ref dBConnString);
			loader.LoadDateTime("LastVisitorTime", ref lastVisitorTime);
			loader.LoadInt32("LoginTimes", ref loginTimes);
			loader.LoadInt32("FileManageRight", ref fileManageRight);
			loader.LoadInt32("Status", ref status);
			loader.LoadString("Remark", ref remark);
		}

		#region Public Properties

		private int memberID;
		public int MemberID
		{
			set{ memberID=value; }
			get{ return memberID; }
		}

		private string memberName;
		public string MemberName
		{
			set{ memberName=value; }
			get{ return memberName; }
		}

		private string mobilePhone;
		public string MobilePhone
		{
			set{ mobilePhone=value; }
			get{ return mobilePhone; }
		}

		private string email;
		public string Email
		{
			set{ email=value; }
			get{ return email; }
		}

		private string qq;
		public string Qq
		{
			set{ qq=value; }
			get{ return qq; }
		}

		private DateTime startDate;
		public DateTime StartDate
		{
			set{ startDate=value; }
			get{ return startDate; }
		}

		private DateTime endDate;
		public DateTime EndDate
		{
			set{ endDate=value; }
			get{ return endDate; }
		}

		private int userLimit;
		public int UserLimit
		{
			set{ userLimit=value; }
			get{ return userLimit; }
		}

		private string webUrl;
		public string WebUrl
		{
			set{ webUrl=value; }
			get{ return webUrl; }
		}

		private string dBConnString;
		public string DBConnString
		{
			set{ dBConnString=value; }
			get{ return dBConnString; }
		}

		private DateTime lastVisitorTime;
		public DateTime LastVisitorTime
		{
			set{ lastVisitorTime=value; }
			get{ return lastVisitorTime; }
		}

		private int loginTimes;
		public int LoginTimes
		{
			set{ loginTimes=value; }
			get{ return loginTimes; }
		}

		private int fileManageRight;
		public int FileManageRight
		{
			set{ fileManageRight=value; }
			get{ return fileManageRight; }
		}

		private int status;
		public int Status
		{
			set{ status=value; }
			get{ return status; }
		}

		private string remark;
		public string Remark
		{
			set{ remark=value; }
			get{ return remark; }
		}

		#endregion

		#region IJson 成员

        /// <summary>
        /// 数据转换
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // All fifteen fields are written in declaration order, the DateTime values in whatever
            // form JsonHelper.WriteValue gives them.
            StringBuilder jsonStr = new StringBuilder();
            jsonStr.Append("{");
            jsonStr.Append("MemberID:");
            JsonHelper.WriteValue(jsonStr, memberID);
            jsonStr.Append(",");
            jsonStr.Append("MemberName:");
            JsonHelper.WriteValue(jsonStr, memberName);
            jsonStr.Append(",");
            jsonStr.Append("MobilePhone:");
            JsonHelper.WriteValue(jsonStr, mobilePhone);
            jsonStr.Append(",");
            jsonStr.Append("Email:");
            JsonHelper.WriteValue(jsonStr, email);
            jsonStr.Append(",");
            jsonStr.Append("Qq:");
            JsonHelper.WriteValue(jsonStr, qq);
            jsonStr.Append(",");
            jsonStr.Append("StartDate:");
            JsonHelper.WriteValue(jsonStr, startDate);
            jsonStr.Append(",");
            jsonStr.Append("EndDate:");
            JsonHelper.WriteValue(jsonStr, endDate);
            jsonStr.Append(",");
            jsonStr.Append("UserLimit:");
            JsonHelper.WriteValue(jsonStr, userLimit);
            jsonStr.Append(",");
            jsonStr.Append("WebUrl:");
            JsonHelper.WriteValue(jsonStr, webUrl);
            jsonStr.Append(",");
            jsonStr.Append("DBConnString:");
            JsonHelper.WriteValue(jsonStr, dBConnString);
            jsonStr.Append(",");
            jsonStr.Append("LastVisitorTime:");
            JsonHelper.WriteValue(jsonStr, lastVisitorTime);
            jsonStr.Append(",");
            jsonStr.Append("LoginTimes:");
            JsonHelper.WriteValue(jsonStr, loginTimes);
            jsonStr.Append(",");
            jsonStr.Append("FileManageRight:");
            JsonHelper.WriteValue(jsonStr, fileManageRight);
            jsonStr.Append(",");
            jsonStr.Append("Status:");
            JsonHelper.WriteValue(jsonStr, status);
            jsonStr.Append(",");
            jsonStr.Append("Remark:");
            JsonHelper.WriteValue(jsonStr, remark);
            jsonStr.Append("}");
            return jsonStr.ToString();
        }

		#endregion
		
		#region 自定义方法

		public object Clone()
		{
			return new MemberInfoObject(this);
		}

		public override int GetHashCode()
		{
			// Keyed on MemberID alone, matching Equals.
			return memberID.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			//1. test simple conditions
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;

			//2. test the key field
			var other = obj as MemberInfoObject;
			// Only MemberID decides equality: a reloaded row with the same MemberID equals an
			// older instance even if other fields differ.
			return memberID.Equals(other.MemberID);
		}

		public static bool operator == (MemberInfoObject sourceObject, MemberInfoObject targetObject)
		{
			// object.Equals deals with null operands before calling Equals, so comparing with null
			// is allowed on either side.
			return object.Equals(sourceObject, targetObject);
		}

		public static bool operator != (MemberInfoObject sourceObject, MemberInfoObject targetObject)
		{
			return !(sourceObject == targetObject);
		}

		#endregion
	}
    
}
