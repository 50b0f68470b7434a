/*
 * Holds one record of caption texts: an integer key, nine named product-attribute strings and ten
 * numbered custom strings. It is filled column by column from a data record, copied member by
 * member from another instance, or built empty. ToJson writes all twenty values in declaration
 * order with quoted keys. Identity rests on the integer key alone: Equals, GetHashCode and the two
 * operators ignore every string.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	[Serializable]
	public sealed class SysFieldCaptionCustomObject:IJson
	{
		/// <summary>
		/// Only member that equality and hashing read; changing it while the object sits in a
		/// hash-based collection leaves it filed under the old hash.
		/// </summary>
		private int customID;
		/// <summary>
		/// The nine named strings here and the ten numbered ones below share one treatment: each is
		/// loaded, copied and serialized under a key equal to its property name.
		/// </summary>
		private string productName;
		private string productCode;
		private string productSpec;
		private string productModal;
		private string unitName;
		private string manufacturer;
		private string producingArea;
		private string brand;
		private string barCode;
		private string customField1;
		private string customField2;
		private string customField3;
		private string customField4;
		private string customField5;
		private string customField6;
		private string customField7;
		private string customField8;
		private string customField9;
		private string customField10;
		
		/// <summary>
		/// Every string starts as string.Empty, not null, and the key as 0, so a fresh instance can
		/// differ from one the record constructor fills only in part.
		/// </summary>
		public SysFieldCaptionCustomObject()
		{
			this.customID=0;
			this.productName=string.Empty;
			this.productCode=string.Empty;
			this.productSpec=string.Empty;
			this.productModal=string.Empty;
			this.unitName=string.Empty;
			this.manufacturer=string.Empty;
			this.producingArea=string.Empty;
			this.brand=string.Empty;
			this.barCode=string.Empty;
			this.customField1=string.Empty;
			this.customField2=string.Empty;
			this.customField3=string.Empty;
			this.customField4=string.Empty;
			this.customField5=string.Empty;
			this.customField6=string.Empty;
			this.customField7=string.Empty;
			this.customField8=string.Empty;
			this.customField9=string.Empty;
			this.customField10=string.Empty;
		}

		/// <summary>
		/// Copies through the source's properties, so a null source throws NullReferenceException
		/// at the first read; strings are immutable, so sharing them ties the copy to nothing
		/// changeable in the source.
		/// </summary>
		public SysFieldCaptionCustomObject(SysFieldCaptionCustomObject sysFieldCaptionCustomObject)
		{
			this.customID=sysFieldCaptionCustomObject.CustomID;
			this.productName=sysFieldCaptionCustomObject.ProductName;
			this.productCode=sysFieldCaptionCustomObject.ProductCode;
			this.productSpec=sysFieldCaptionCustomObject.ProductSpec;
			this.productModal=sysFieldCaptionCustomObject.ProductModal;
			this.unitName=sysFieldCaptionCustomObject.UnitName;
			this.manufacturer=sysFieldCaptionCustomObject.Manufacturer;
			this.producingArea=sysFieldCaptionCustomObject.ProducingArea;
			this.brand=sysFieldCaptionCustomObject.Brand;
			this.barCode=sysFieldCaptionCustomObject.BarCode;
			this.customField1=sysFieldCaptionCustomObject.CustomField1;
			this.customField2=sysFieldCaptionCustomObject.CustomField2;
			this.customField3=sysFieldCaptionCustomObject.CustomField3;
			this.customField4=sysFieldCaptionCustomObject.CustomField4;
			this.customField5=sysFieldCaptionCustomObject.CustomField5;
			this.customField6=sysFieldCaptionCustomObject.CustomField6;
			this.customField7=sysFieldCaptionCustomObject.CustomField7;
			this.customField8=sysFieldCaptionCustomObject.CustomField8;
			this.customField9=sysFieldCaptionCustomObject.CustomField9;
			this.customField10=sysFieldCaptionCustomObject.CustomField10;
		}

		/// <summary>
		/// Reads each column by name through FieldLoader; since no field is preset, any the loader
		/// does not assign keeps the runtime default, 0 or null, unlike the empty strings of the
		/// parameterless constructor.
		/// </summary>
		public SysFieldCaptionCustomObject(IDataRecord record)
		{
			FieldLoader fieldLoader =new FieldLoader(record);
   			fieldLoader.LoadInt32("CustomID",ref this.customID);
   			fieldLoader.LoadString("ProductName",ref this.productName);
   			fieldLoader.LoadString("ProductCode",ref this.productCode);
   			fieldLoader.LoadString("ProductSpec",ref this.productSpec);
   			fieldLoader.LoadString("ProductModal",ref this.productModal);
   			fieldLoader.LoadString("UnitName",ref this.unitName);
   			fieldLoader.LoadString("Manufacturer",ref this.manufacturer);
   			fieldLoader.LoadString("ProducingArea",ref this.producingArea);
   			fieldLoader.LoadString("Brand",ref this.brand);
   			fieldLoader.LoadString("BarCode",ref this.barCode);
   			fieldLoader.LoadString("CustomField1",ref this.customField1);
   			fieldLoader.LoadString("CustomField2",ref this.customField2);
   			fieldLoader.LoadString("CustomField3",ref this.customField3);
   			fieldLoader.LoadString("CustomField4",ref this.customField4);
   			fieldLoader.LoadString("CustomField5",ref this.customField5);
   			fieldLoader.LoadString("CustomField6",ref this.customField6);
   			fieldLoader.LoadString("CustomField7",ref this.customField7);
   			fieldLoader.LoadString("CustomField8",ref this.customField8);
   			fieldLoader.LoadString("CustomField9",ref this.customField9);
   			fieldLoader.LoadString("CustomField10",ref this.customField10);
		}

		
		/// <summary>
		/// Key compared by Equals and returned as the hash; the other properties play no part in
		/// identity.
		/// </summary>
		public int CustomID
		{
			
			get{ return this.customID; }
			set{ this.customID = value; }
		}

		public string ProductName
		{
			
			get{ return this.productName; }
			set{ this.productName = value; }
		}

		public string ProductCode
		{
			
			get{ return this.productCode; }
			set{ this.productCode = value; }
		}

		public string ProductSpec
		{
			
			get{ return this.productSpec; }
			set{ this.productSpec = value; }
		}

		public string ProductModal
		{
			
			get{ return this.productModal; }
			set{ this.productModal = value; }
		}

		public string UnitName
		{
			
			get{ return this.unitName; }
			set{ this.unitName = value; }
		}

		public string Manufacturer
		{
			
			get{ return this.manufacturer; }
			set{ this.manufacturer = value; }
		}

		public string ProducingArea
		{
			
			get{ return this.producingArea; }
			set{ this.producingArea = value; }
		}

		public string Brand
		{
			
			get{ return this.brand; }
			set{ this.brand = value; }
		}

		public string BarCode
		{
			
			get{ return this.barCode; }
			set{ this.barCode = value; }
		}

		/// <summary>
		/// The ten custom fields follow one pattern; adding an eleventh would need a field, a
		/// property, a line in each constructor and a key-value pair in ToJson.
		/// </summary>
		public string CustomField1
		{
			
			get{ return this.customField1; }
			set{ this.customField1 = value; }
		}

		public string CustomField2
		{
			
			get{ return this.customField2; }
			set{ this.customField2 = value; }
		}

		public string CustomField3
		{
			
			get{ return this.customField3; }
			set{ this.customField3 = value; }
		}

		public string CustomField4
		{
			
			get{ return this.customField4; }
			set{ this.customField4 = value; }
		}

		public string CustomField5
		{
			
			get{ return this.customField5; }
			set{ this.customField5 = value; }
		}

		public string CustomField6
		{
			
			get{ return this.customField6; }
			set{ this.customField6 = value; }
		}

		public string CustomField7
		{
			
			get{ return this.customField7; }
			set{ this.customField7 = value; }
		}

		public string CustomField8
		{
			
			get{ return this.customField8; }
			set{ this.customField8 = value; }
		}

		public string CustomField9
		{
			
			get{ return this.customField9; }
			set{ this.customField9 = value; }
		}

		public string CustomField10
		{
			
			get{ return this.customField10; }
			set{ this.customField10 = value; }
		}


		#region "Json实现区"
		/// <summary>
		/// Keys are written in double quotes, as in {"CustomID":3,"ProductName":...}, unlike the
		/// unquoted keys InvGoodsUnitObject and UserInfoObject write; each value is formatted by
		/// JsonHelper.
		/// </summary>
		public string ToJson()
		{
			StringBuilder jsonStr=new StringBuilder();
			jsonStr.Append("{");
			jsonStr.Append("\"CustomID\":");
			JsonHelper.WriteValue(jsonStr,this.customID);
			jsonStr.Append(",");
			jsonStr.Append("\"ProductName\":");
			JsonHelper.WriteValue(jsonStr,this.productName);
			jsonStr.Append(",");
			jsonStr.Append("\"ProductCode\":");
			JsonHelper.WriteValue(jsonStr,this.productCode);
			jsonStr.Append(",");
			jsonStr.Append("\"ProductSpec\":");
			JsonHelper.WriteValue(jsonStr,this.productSpec);
			jsonStr.Append(",");
			jsonStr.Append("\"ProductModal\":");
			JsonHelper.WriteValue(jsonStr,this.productModal);
			jsonStr.Append(",");
			jsonStr.Append("\"UnitName\":");
			JsonHelper.WriteValue(jsonStr,this.unitName);
			jsonStr.Append(",");
			jsonStr.Append("\"Manufacturer\":");
			JsonHelper.WriteValue(jsonStr,this.manufacturer);
			jsonStr.Append(",");
			jsonStr.Append("\"ProducingArea\":");
			JsonHelper.WriteValue(jsonStr,this.producingArea);
			jsonStr.Append(",");
			jsonStr.Append("\"Brand\":");
			JsonHelper.WriteValue(jsonStr,this.brand);
			jsonStr.Append(",");
			jsonStr.Append("\"BarCode\":");
			JsonHelper.WriteValue(jsonStr,this.barCode);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField1\":");
			JsonHelper.WriteValue(jsonStr,this.customField1);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField2\":");
			JsonHelper.WriteValue(jsonStr,this.customField2);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField3\":");
			JsonHelper.WriteValue(jsonStr,this.customField3);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField4\":");
			JsonHelper.WriteValue(jsonStr,this.customField4);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField5\":");
			JsonHelper.WriteValue(jsonStr,this.customField5);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField6\":");
			JsonHelper.WriteValue(jsonStr,this.customField6);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField7\":");
			JsonHelper.WriteValue(jsonStr,this.customField7);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField8\":");
			JsonHelper.WriteValue(jsonStr,this.customField8);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField9\":");
			JsonHelper.WriteValue(jsonStr,this.customField9);
			jsonStr.Append(",");
			jsonStr.Append("\"CustomField10\":");
			JsonHelper.WriteValue(jsonStr,this.customField10);
			// No comma before the closing brace: each earlier pair is followed by one, the last is
			// not.
			jsonStr.Append("}");
			return jsonStr.ToString();			
		}
		#endregion

		/// <summary>
		/// Returns a new instance through the copy constructor, typed as object, so callers must
		/// cast it back.
		/// </summary>
		public object Clone()
		{
			return new SysFieldCaptionCustomObject(this);
		}

		/// <summary>
		/// An int hashes to its own value, so key 7 gives hash 7; equal keys therefore hash alike,
		/// as Equals requires.
		/// </summary>
		public override int GetHashCode()
		{
			return this.customID.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			if(obj==null)
				return false;
			// The class is sealed, so the type test accepts only another
			// SysFieldCaptionCustomObject, and the cast below cannot yield null.
			if(GetType()!=obj.GetType())
				return false;
			SysFieldCaptionCustomObject sourceObject= obj as SysFieldCaptionCustomObject;
			// Only the keys are compared: two records with key 3 are equal even if every caption
			// differs.
			return (this.customID.Equals(sourceObject.CustomID));
		}

		/// <summary>
		/// object.Equals yields true for one reference or two nulls, false when just one side is
		/// null, and otherwise calls the override above, so the operator never throws on null
		/// operands.
		/// </summary>
		public static bool operator ==(SysFieldCaptionCustomObject sourceObject, SysFieldCaptionCustomObject targetObject)
		{
			return object.Equals(sourceObject,targetObject);
		}
		/// <summary>
		/// Defined as the negation of ==, so the two operators always agree.
		/// </summary>
		public static bool operator !=(SysFieldCaptionCustomObject sourceObject, SysFieldCaptionCustomObject targetObject)
		{
			return !(sourceObject == targetObject);
		}
	}
}
