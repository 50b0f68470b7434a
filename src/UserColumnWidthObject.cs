/*
 * Holds one stored column width: its own ID, a table ID, a user ID, a column ID and the width. All
 * five are integers with get/set properties. Instances start at zero, are copied from another
 * instance, or are read from an IDataRecord by column name. ToJson writes the five numbers, and
 * equality and hashing rest only on the instance's own ID.
 */
using System;
using System.Data;
using System.Text;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    /// <summary>
    /// 用户列宽表实体类
    /// </summary>
	[Serializable]
	public sealed class UserColumnWidthObject : IJson
	{
		#region 私有属性

        private int id;
		
		private int tableID;
		
		private int userID;
		
		private int customID;
		
		private int width;
		
		#endregion
		
		#region 构造函数
		
	    /// <summary>
		/// 初始化 UserColumnWidthObject 类的无参实例
		/// </summary>
		public UserColumnWidthObject()
		{
			this.id =  0;
			this.tableID =  0;
			this.userID =  0;
			this.customID =  0;
			this.width =  0;
		}

		/// <summary>
		/// 初始化 UserColumnWidthObject 类的又参实例
		/// </summary>
		public UserColumnWidthObject(UserColumnWidthObject userColumnWidthObject)
		{
			// A null argument throws NullReferenceException on the first property read.
			this.id = userColumnWidthObject.Id;
			this.tableID = userColumnWidthObject.TableID;
			this.userID = userColumnWidthObject.UserID;
			this.customID = userColumnWidthObject.CustomID;
			this.width = userColumnWidthObject.Width;
		}

		/// <summary>
		/// 使用一个IDataRecord实例初始化 UserColumnWidthObject 类的实例
		/// </summary>
		public UserColumnWidthObject( IDataRecord record)
		{
            FieldLoader helper =  new FieldLoader( record );
            // The record's column is named ID while the property is Id; all five columns are read
            // as 32-bit integers into the fields by reference.
            helper.LoadInt32("ID", ref this.id);
            helper.LoadInt32("TableID", ref this.tableID);
            helper.LoadInt32("UserID", ref this.userID);
            helper.LoadInt32("CustomID", ref this.customID);
            helper.LoadInt32("Width", ref this.width);
        }
		
		#endregion
		
		#region 公开属性

		/// <summary>
		/// 流水ID
		/// </summary>
		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}
		
		/// <summary>
		/// 表ID
		/// </summary>
		public int TableID
		{
			get { return this.tableID; }
			set { this.tableID = value; }
		}
		
		/// <summary>
		/// 员工ID
		/// </summary>
		public int UserID
		{
			get { return this.userID; }
			set { this.userID = value; }
		}
		
		/// <summary>
		/// 列ID
		/// </summary>
		public int CustomID
		{
			get { return this.customID; }
			set { this.customID = value; }
		}
		
		/// <summary>
		/// 列宽
		/// </summary>
		public int Width
		{
			get { return this.width; }
			set { this.width = value; }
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
			// Keys are written without quotes, using the property names, including Id in that
			// casing.
			jsonBuilder.Append( "Id:" );
			JsonHelper.WriteValue( jsonBuilder, this.id );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "TableID:" );
			JsonHelper.WriteValue( jsonBuilder, this.tableID );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "UserID:" );
			JsonHelper.WriteValue( jsonBuilder, this.userID );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "CustomID:" );
			JsonHelper.WriteValue( jsonBuilder, this.customID );
			jsonBuilder.Append( "," );
			jsonBuilder.Append( "Width:" );
			JsonHelper.WriteValue( jsonBuilder, this.width );
			jsonBuilder.Append( "}" );
			return jsonBuilder.ToString();
		}

		#endregion
		
	    /// <summary>
		/// 复制该对象
		/// </summary>
		public object Clone()
		{
			return new UserColumnWidthObject( this );
		}

        /// <summary>
        /// 返回该对象哈希值
        /// </summary>
        public override int GetHashCode()
        {
			// Hashes only id, so the hash agrees with Equals.
			return this.id.GetHashCode();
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
			UserColumnWidthObject userColumnWidthObject = obj as UserColumnWidthObject;
			// Only id is compared. Two rows for different users or tables that share an id are
			// equal, and so are two new instances that both have id 0.
			return this.id.Equals( userColumnWidthObject.Id );
        }

        /// <summary>
        /// 检测两个实例是否相等
        /// </summary>
        public static bool operator == ( UserColumnWidthObject sourceObject, UserColumnWidthObject targetObject )
        {
            // object.Equals returns true for two nulls and false for one null; otherwise the
            // overridden Equals decides.
            return object.Equals( sourceObject, targetObject );
        }

        /// <summary>
        /// 检测两个实例是否不相等
        /// </summary>
        public static bool operator != ( UserColumnWidthObject sourceObject, UserColumnWidthObject targetObject )
        {
            return ! ( sourceObject == targetObject );
        }
	}
} // End Namespace
