/*
 * Holds one goods-unit row, an integer key with a name and a remark, filled from a data record or
 * copied from another instance, and renders it as JSON-like text. Equality, hashing and both
 * operators look at the key alone, so same-key instances with different names compare equal.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	[Serializable]
	public sealed class InvGoodsUnitObject:IJson
	{
		private int goodsUnitID;
		private string goodsUnitName;
		private string remark;
		
		public InvGoodsUnitObject()
		{
			this.goodsUnitID=0;
			this.goodsUnitName=string.Empty;
			this.remark=string.Empty;
		}

		public InvGoodsUnitObject(InvGoodsUnitObject invGoodsUnitObject)
		{
			this.goodsUnitID=invGoodsUnitObject.GoodsUnitID;
			this.goodsUnitName=invGoodsUnitObject.GoodsUnitName;
			this.remark=invGoodsUnitObject.Remark;
		}

		/// <summary>
		/// No field is preset here, so one the loader leaves untouched stays at the runtime
		/// default, null for strings, not the empty string the parameterless constructor sets.
		/// </summary>
		public InvGoodsUnitObject(IDataRecord record)
		{
			FieldLoader fieldLoader =new FieldLoader(record);
   			fieldLoader.LoadInt32("GoodsUnitID",ref this.goodsUnitID);
   			fieldLoader.LoadString("GoodsUnitName",ref this.goodsUnitName);
   			fieldLoader.LoadString("Remark",ref this.remark);
		}

		public int GoodsUnitID
		{
			get{ return this.goodsUnitID; }
			set{ this.goodsUnitID = value; }
		}

		public string GoodsUnitName
		{
			get{ return this.goodsUnitName; }
			set{ this.goodsUnitName = value; }
		}

		public string Remark
		{
			get{ return this.remark; }
			set{ this.remark = value; }
		}


		#region "Json实现区"
		/// <summary>
		/// Keys go out unquoted, as in {GoodsUnitID:5,...}; each value is formatted by JsonHelper.
		/// </summary>
		public string ToJson()
		{
			StringBuilder jsonStr=new StringBuilder();
			jsonStr.Append("{");
			jsonStr.Append("GoodsUnitID:");
			JsonHelper.WriteValue(jsonStr,this.goodsUnitID);
			jsonStr.Append(",");
			jsonStr.Append("GoodsUnitName:");
			JsonHelper.WriteValue(jsonStr,this.goodsUnitName);
			jsonStr.Append(",");
			jsonStr.Append("Remark:");
			JsonHelper.WriteValue(jsonStr,this.remark);
			jsonStr.Append("}");
			return jsonStr.ToString();			
		}
		#endregion

		public object Clone()
		{
			return new InvGoodsUnitObject(this);
		}

		public override int GetHashCode()
		{
			return this.goodsUnitID.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			if(obj==null)
				return false;
			if(GetType()!=obj.GetType())
				return false;
			InvGoodsUnitObject sourceObject= obj as InvGoodsUnitObject;
			return (this.goodsUnitID.Equals(sourceObject.GoodsUnitID));
		}

		/// <summary>
		/// object.Equals gives true for one reference or two nulls, false when one side alone is
		/// null, and otherwise calls Equals above.
		/// </summary>
		public static bool operator ==(InvGoodsUnitObject sourceObject, InvGoodsUnitObject targetObject)
		{
			return object.Equals(sourceObject,targetObject);
		}
		public static bool operator !=(InvGoodsUnitObject sourceObject, InvGoodsUnitObject targetObject)
		{
			return !(sourceObject == targetObject);
		}
	}
}
