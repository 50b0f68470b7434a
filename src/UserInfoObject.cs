/*
 * Holds one user row: an integer key, names, two password strings, two short-valued fields, a
 * row-count limit and a remark. It is filled from a data record, copied from another instance or
 * built with zeros and empty strings, and ToJson writes every field as text with unquoted keys.
 * Identity is the key alone: Equals, GetHashCode and both operators ignore everything else.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	[Serializable]
	public sealed class UserInfoObject:IJson
	{
		/// <summary>
		/// Sole input to Equals and GetHashCode; changing it while the object is in a hash-based
		/// collection leaves it under the old hash.
		/// </summary>
		private int userID;
		private string userName;
		private string loginName;
		private string passWord;
		private string passWord2;
		/// <summary>
		/// userType and isValid are 16-bit values loaded with LoadInt16; nothing here interprets
		/// them.
		/// </summary>
		private short userType;
		private short isValid;
		private int limitRowCount;
		private string remark;
		
		public UserInfoObject()
		{
			this.userID=0;
			this.userName=string.Empty;
			this.loginName=string.Empty;
			this.passWord=string.Empty;
			this.passWord2=string.Empty;
			this.userType=0;
			this.isValid=0;
			this.limitRowCount=0;
			this.remark=string.Empty;
		}

		/// <summary>
		/// Copies through the source's properties, so a null source throws NullReferenceException;
		/// strings are immutable, so sharing them ties the copy to nothing changeable in the
		/// source.
		/// </summary>
		public UserInfoObject(UserInfoObject userInfoObject)
		{
			this.userID=userInfoObject.UserID;
			this.userName=userInfoObject.UserName;
			this.loginName=userInfoObject.LoginName;
			this.passWord=userInfoObject.PassWord;
			this.passWord2=userInfoObject.PassWord2;
			this.userType=userInfoObject.UserType;
			this.isValid=userInfoObject.IsValid;
			this.limitRowCount=userInfoObject.LimitRowCount;
			this.remark=userInfoObject.Remark;
		}

		/// <summary>
		/// No field is preset, so any the loader does not assign keeps the runtime default, 0 or
		/// null, not the empty strings of the parameterless constructor.
		/// </summary>
		public UserInfoObject(IDataRecord record)
		{
			FieldLoader fieldLoader =new FieldLoader(record);
   			fieldLoader.LoadInt32("UserID",ref this.userID);
   			fieldLoader.LoadString("UserName",ref this.userName);
   			fieldLoader.LoadString("LoginName",ref this.loginName);
   			fieldLoader.LoadString("PassWord",ref this.passWord);
   			fieldLoader.LoadString("PassWord2",ref this.passWord2);
   			fieldLoader.LoadInt16("UserType",ref this.userType);
   			fieldLoader.LoadInt16("IsValid",ref this.isValid);
   			fieldLoader.LoadInt32("LimitRowCount",ref this.limitRowCount);
   			fieldLoader.LoadString("Remark",ref this.remark);
		}

		
		///<summary>
		///用户ID
		///</summary>
		public int UserID
		{
			
			get{ return this.userID; }
			set{ this.userID = value; }
		}

		///<summary>
		///用户名称
		///</summary>
		public string UserName
		{
			
			get{ return this.userName; }
			set{ this.userName = value; }
		}

		///<summary>
		///登录账号
		///</summary>
		public string LoginName
		{
			
			get{ return this.loginName; }
			set{ this.loginName = value; }
		}

		///<summary>
		///登录密码
		///</summary>
		public string PassWord
		{
			
			get{ return this.passWord; }
			set{ this.passWord = value; }
		}

		///<summary>
		///二级密码
		///</summary>
		public string PassWord2
		{
			
			get{ return this.passWord2; }
			set{ this.passWord2 = value; }
		}

		///<summary>
		///用户类型
		///</summary>
		public short UserType
		{
			
			get{ return this.userType; }
			set{ this.userType = value; }
		}

		///<summary>
		///是否有效
		///</summary>
		public short IsValid
		{
			
			get{ return this.isValid; }
			set{ this.isValid = value; }
		}

		public int LimitRowCount
		{
			
			get{ return this.limitRowCount; }
			set{ this.limitRowCount = value; }
		}

		///<summary>
		///备注
		///</summary>
		public string Remark
		{
			
			get{ return this.remark; }
			set{ this.remark = value; }
		}


		#region "Json实现区"
		/// <summary>
		/// Keys are unquoted, as in {UserID:1,UserName:...}, and values pass through JsonHelper;
		/// PassWord and PassWord2 are written like every other field.
		/// </summary>
		public string ToJson()
		{
			StringBuilder jsonStr=new StringBuilder();
			jsonStr.Append("{");
			jsonStr.Append("UserID:");
			JsonHelper.WriteValue(jsonStr,this.userID);
			jsonStr.Append(",");
			jsonStr.Append("UserName:");
			JsonHelper.WriteValue(jsonStr,this.userName);
			jsonStr.Append(",");
			jsonStr.Append("LoginName:");
			JsonHelper.WriteValue(jsonStr,this.loginName);
			jsonStr.Append(",");
			jsonStr.Append("PassWord:");
			JsonHelper.WriteValue(jsonStr,this.passWord);
			jsonStr.Append(",");
			jsonStr.Append("PassWord2:");
			JsonHelper.WriteValue(jsonStr,this.passWord2);
			jsonStr.Append(",");
			jsonStr.Append("UserType:");
			JsonHelper.WriteValue(jsonStr,this.userType);
			jsonStr.Append(",");
			jsonStr.Append("IsValid:");
			JsonHelper.WriteValue(jsonStr,this.isValid);
			jsonStr.Append(",");
			jsonStr.Append("LimitRowCount:");
			JsonHelper.WriteValue(jsonStr,this.limitRowCount);
			jsonStr.Append(",");
			jsonStr.Append("Remark:");
			JsonHelper.WriteValue(jsonStr,this.remark);
			jsonStr.Append("}");
			return jsonStr.ToString();			
		}
		#endregion

		public object Clone()
		{
			return new UserInfoObject(this);
		}

		/// <summary>
		/// An int hashes to its own value, so user 9 gives hash 9, matching Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return this.userID.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			if(obj==null)
				return false;
			// The class is sealed, so this check passes only for another UserInfoObject, and the
			// cast below cannot return null.
			if(GetType()!=obj.GetType())
				return false;
			UserInfoObject sourceObject= obj as UserInfoObject;
			return (this.userID.Equals(sourceObject.UserID));
		}

		/// <summary>
		/// object.Equals is true for one reference or two nulls, false if only one side is null,
		/// and otherwise calls the override above.
		/// </summary>
		public static bool operator ==(UserInfoObject sourceObject, UserInfoObject targetObject)
		{
			return object.Equals(sourceObject,targetObject);
		}
		public static bool operator !=(UserInfoObject sourceObject, UserInfoObject targetObject)
		{
			return !(sourceObject == targetObject);
		}
	}
}
