/*
 * Holds one contact group row as a mutable object. It can be built empty, copied from another
 * instance, or filled from a data record by column name, and it writes itself out as JSON-style
 * text. Equals, GetHashCode and the == and != operators look only at GroupID, so two instances
 * with different names but the same GroupID count as equal.
 */
using System;

using System.Data;
using System.Text;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	[Serializable]
	public sealed class ContactGroupObject : IJson
	{
		/// <summary>
		/// Strings start as empty strings rather than null and CreateDate starts as
		/// DateTime.MinValue, so no field of a new object holds null.
		/// </summary>
		public ContactGroupObject()
        {
            groupID = 0;
			customerKind = 0;
			groupName = string.Empty;
			parentGroupID = 0;
			groupType = 0;
			sortNum = 0;
			flag = 0;
			imageIndex = 0;
			createDate = DateTime.MinValue;
			userNum = 0;
			remark = string.Empty;
		}

		/// <summary>
		/// Copies every field. The strings are shared by reference, but .NET strings are immutable,
		/// so setting a property on one object never changes the other. A null argument throws
		/// NullReferenceException on the first property read.
		/// </summary>
		public ContactGroupObject(ContactGroupObject contactGroupObject)
        {
            groupID = contactGroupObject.GroupID;
			customerKind = contactGroupObject.CustomerKind;
			groupName = contactGroupObject.GroupName;
			parentGroupID = contactGroupObject.ParentGroupID;
			groupType = contactGroupObject.GroupType;
			sortNum = contactGroupObject.SortNum;
			flag = contactGroupObject.Flag;
			imageIndex = contactGroupObject.ImageIndex;
			createDate = contactGroupObject.CreateDate;
			userNum = contactGroupObject.UserNum;
			remark = contactGroupObject.Remark;
		}

		/// <summary>
		/// Each Load call takes a column name and writes into the backing field by ref, so these
		/// column names must match the query. Any field the loader leaves untouched keeps its type
		/// default (0, or null for strings), not the empty string that the parameterless
		/// constructor sets.
		/// </summary>
		public ContactGroupObject(IDataRecord record)
		{
			FieldLoader loader = new FieldLoader(record);

			loader.LoadInt32("GroupID", ref groupID);
			loader.LoadInt16("CustomerKind", ref customerKind);
			loader.LoadString("GroupName", ref groupName);
			// ParentGroupID is read with LoadFloat and kept as a float, while GroupID is an int.
			loader.LoadFloat("ParentGroupID", ref parentGroupID);
			loader.LoadInt32("GroupType", ref groupType);
			loader.LoadInt32("SortNum", ref sortNum);
			loader.LoadInt32("Flag", ref flag);
			loader.LoadInt32("ImageIndex", ref imageIndex);
			loader.LoadDateTime("CreateDate", ref createDate);
			loader.LoadInt32("UserNum", ref userNum);
			loader.LoadString("Remark", ref remark);
		}

		private int groupID;
		public int GroupID
		{
			get { return groupID; }
			set { groupID = value; }
		}

		private short customerKind;
		public short CustomerKind
		{
			get { return customerKind; }
			set { customerKind = value; }
		}

		private string groupName;
		public string GroupName
		{
			get { return groupName; }
			set { groupName = value; }
		}

		private float parentGroupID;
		public float ParentGroupID
		{
			get { return parentGroupID; }
			set { parentGroupID = value; }
		}

		private int groupType;
		public int GroupType
		{
			get { return groupType; }
			set { groupType = value; }
		}

		private int sortNum;
		public int SortNum
		{
			get { return sortNum; }
			set { sortNum = value; }
		}

		private int flag;
		public int Flag
		{
			get { return flag; }
			set { flag = value; }
		}

		private int imageIndex;
		public int ImageIndex
		{
			get { return imageIndex; }
			set { imageIndex = value; }
		}

		private DateTime createDate;
		public DateTime CreateDate
		{
			get { return createDate; }
			set { createDate = value; }
		}

		private int userNum;
		public int UserNum
		{
			get { return userNum; }
			set { userNum = value; }
		}

		private string remark;
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}

		/// <summary>
		/// Key names are written without quotes, and the values go through JsonHelper.WriteValue. A
		/// comma follows every pair except Remark, so a field added after Remark needs a comma
		/// written before it.
		/// </summary>
		public string ToJson()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			sb.Append("GroupID:"); JsonHelper.WriteValue(sb, this.groupID); sb.Append(",");
			sb.Append("CustomerKind:"); JsonHelper.WriteValue(sb, this.customerKind); sb.Append(",");
			sb.Append("GroupName:"); JsonHelper.WriteValue(sb, this.groupName); sb.Append(",");
			sb.Append("ParentGroupID:"); JsonHelper.WriteValue(sb, this.parentGroupID); sb.Append(",");
			sb.Append("GroupType:"); JsonHelper.WriteValue(sb, this.groupType); sb.Append(",");
			sb.Append("SortNum:"); JsonHelper.WriteValue(sb, this.sortNum); sb.Append(",");
			sb.Append("Flag:"); JsonHelper.WriteValue(sb, this.flag); sb.Append(",");
			sb.Append("ImageIndex:"); JsonHelper.WriteValue(sb, this.imageIndex); sb.Append(",");
			sb.Append("CreateDate:"); JsonHelper.WriteValue(sb, this.createDate); sb.Append(",");
			sb.Append("UserNum:"); JsonHelper.WriteValue(sb, this.userNum); sb.Append(",");
			sb.Append("Remark:"); JsonHelper.WriteValue(sb, this.remark);
            sb.Append("}");

			return sb.ToString();
		}

		/// <summary>
		/// Returns a new instance built by the copy constructor, typed as object.
		/// </summary>
		public object Clone()
		{
            return new ContactGroupObject(this);
		}

		public override int GetHashCode()
		{
			return groupID.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// A null argument returns false before obj.GetType() is called on it.
			if (object.Equals(obj, null)) { return false; }
			if (this.GetType() != obj.GetType()) { return false; }

			ContactGroupObject contactGroupObject = obj as ContactGroupObject;
			return this.groupID.Equals(contactGroupObject.GroupID);
		}

		/// <summary>
		/// Static Object.Equals treats two nulls as equal and one null as unequal, and otherwise
		/// calls the instance Equals, so comparing against null never throws.
		/// </summary>
		public static bool operator ==(ContactGroupObject sourceObject, ContactGroupObject targetObject)
		{
			return Object.Equals(sourceObject, targetObject);
		}

		public static bool operator !=(ContactGroupObject sourceObject, ContactGroupObject targetObject)
		{
			return !(sourceObject == targetObject);
		}
	}
}
