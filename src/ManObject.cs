/*
 * Holds one field description (an integer ID, a name, a title, a custom title and a value) with
 * plain get/set properties. An instance is filled with defaults of 0 and empty strings, copied
 * from another instance, or read by column name from an IDataRecord through FieldLoader. ToJson
 * writes all five values, and equality and hashing rest on FieldID alone.
 */
using System;
using System.Data;
using System.Text;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    /// <summary>
    /// 不兼容字段表实体类
    /// </summary>
	[Serializable]
	public sealed class ManObject : IJson
	{
		#region 私有属性

        private int fieldID;
		
		private string fieldName;
		
		private string fieldTitle;
		
		private string fieldCustomTitle;

		private string fieldValue;
		
		#endregion
		
		#region 构造函数
		
	    /// <summary>
		/// 初始化 ManObject 类的无参实例
		/// </summary>
		public ManObject()
		{
			this.fieldID =  0;
			this.fieldName =  string.Empty;
			this.fieldTitle =  string.Empty;
			this.fieldCustomTitle =  string.Empty;
			this.fieldValue =  string.Empty;
		}

		/// <summary>
		/// 初始化 ManObject 类的又参实例
		/// </summary>
		public ManObject(ManObject manObject)
		{
			// All five values are copied through the source's properties, and a null argument
			// throws NullReferenceException.
			this.fieldID = manObject.FieldID;
			this.fieldName = manObject.FieldName;
			this.fieldTitle = manObject.FieldTitle;
			this.fieldCustomTitle = manObject.FieldCustomTitle;
			this.fieldValue = manObject.FieldValue;
		}

		/// <summary>
		/// 使用一个IDataRecord实例初始化 ManObject 类的实例
		/// </summary>
		public ManObject( IDataRecord record)
		{
            FieldLoader helper =  new FieldLoader( record );
            // The column names passed here must match the record's columns, and FieldLoader fills
            // the fields by reference; FieldID is the only column read as an integer.
            helper.LoadInt32("FieldID", ref this.fieldID);
            helper.LoadString("FieldName", ref this.fieldName);
            helper.LoadString("FieldTitle", ref this.fieldTitle);
            helper.LoadString("FieldCustomTitle", ref this.fieldCustomTitle);
            helper.LoadString("FieldValue", ref this.fieldValue);
        }
		
		#endregion
		
		#region 公开属性

		/// <summary>
		/// ID
		/// </summary>
		public int FieldID
		{
			get { return this.fieldID; }
			set { this.fieldID = value; }
		}
		
		/// <summary>
		/// 字段名称
		/// </summary>
		public string FieldName
		{
			get { return this.fieldName; }
			set { this.fieldName = value; }
		}
		
		/// <summary>
		/// 字段标题
		/// </summary>
		public string FieldTitle
		{
			get { return this.fieldTitle; }
			set { this.fieldTitle = value; }
		}
		
		/// <summary>
		/// 字段自定义标题
		/// </summary>
		public string FieldCustomTitle
		{
			get { return this.fieldCustomTitle; }
			set { this.fieldCustomTitle = value; }
		}

		/// <summary>
		/// 其他User不存在的列
		/// </summary>
		public string FieldValue
		{
			get { return this.fieldValue; }
			set { this.fieldValue = value; }
		}

		#endregion

		#region IJson接口实现

		/// <summary>
		/// 返回该对象JSON格式化字符串
		/// </summary>
		public string ToJson( )
		{
			StringBuilder jsonBuilder = new StringBuilder();
			jsonBuilder.Append( "{" );
			// Property names are written bare, without quotes, each followed by a colon and then
			// the value that JsonHelper.WriteValue appends.
			jsonBuilder.Append( "FieldID:" );
			JsonHelper.WriteValue( jsonBuilder, this.fieldID );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "FieldName:" );
			JsonHelper.WriteValue( jsonBuilder, this.fieldName );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "FieldTitle:" );
			JsonHelper.WriteValue( jsonBuilder, this.fieldTitle );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "FieldCustomTitle:" );
			JsonHelper.WriteValue( jsonBuilder, this.fieldCustomTitle );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "FieldValue:" );
			JsonHelper.WriteValue( jsonBuilder, this.fieldValue );
			jsonBuilder.Append( "}" );
			return jsonBuilder.ToString();
		}

		#endregion
		
	    /// <summary>
		/// 复制该对象
		/// </summary>
		public object Clone()
		{
			return new ManObject( this );
		}

        /// <summary>
        /// 返回该对象哈希值
        /// </summary>
        public override int GetHashCode()
        {
			// Hashes FieldID only, which keeps it consistent with Equals.
			return this.fieldID.GetHashCode();
        }

        /// <summary>
        /// 检测指定对象是否与此实例相同
        /// </summary>
        public override bool Equals( object obj )
        {
			if ( obj == null )
				return false;
			if ( this.GetType() != obj.GetType() )
				return false;
			ManObject manObject = obj as ManObject;
			// Two instances with the same FieldID are equal whatever their other values. For
			// example, any two default-constructed instances (both with ID 0) are equal.
			return this.fieldID.Equals( manObject.FieldID );
        }

        /// <summary>
        /// 检测两个实例是否相等
        /// </summary>
        public static bool operator == ( ManObject sourceObject, ManObject targetObject )
        {
            // object.Equals treats two nulls as equal and one null as unequal before it calls
            // Equals, so == never throws on a null operand.
            return object.Equals( sourceObject, targetObject );
        }

        /// <summary>
        /// 检测两个实例是否不相等
        /// </summary>
        public static bool operator != ( ManObject sourceObject, ManObject targetObject )
        {
            return ! ( sourceObject == targetObject );
        }
	}
} // End Namespace
