/*
 * Holds one product record in memory: a numeric id, name, bar code, two dates, thirty text custom
 * fields, sort, color, quantity and state numbers, a Py text value, an add date and a remark. An
 * instance is built empty with fixed defaults, copied field by field from another instance, or
 * filled from an IDataRecord through FieldLoader by column name. ToJson writes every field in a
 * fixed order through JsonHelper. Clone goes through the copy constructor. Equals, GetHashCode and
 * the == and != operators all look only at ProductID, so two objects with the same id count as
 * equal whatever their other fields hold.
 */
using System;
using System.Data;
using System.Text;
using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
	/// <summary>
    /// ProductInfoObject object for table [ProductInfo].
	/// </summary>
	[Serializable]
	public sealed class ProductInfoObject : IJson
	{
		#region Constructors
		/// <summary>
		/// Gives a blank product: numbers start at 0, dates at DateTime.MinValue and every string
		/// at string.Empty rather than null, so code reading a fresh object sees no null text
		/// unless a setter later assigns one.
		/// </summary>
		public ProductInfoObject()
		{
			// presets
			productID = 0;
			// Strings are set to empty here; the record constructor does not run these
			// assignments, so its string fields keep null wherever the loader writes nothing.
			productName = string.Empty;
			barCode = string.Empty;
			// DateTime.MinValue stands in for "no date" on Date1, Date2 and AddDate; it is also
			// the value a DateTime field holds before any assignment, so it matches the record
			// constructor's starting state.
			date1 = DateTime.MinValue;
			date2 = DateTime.MinValue;
			customField1 = string.Empty;
			customField2 = string.Empty;
			customField3 = string.Empty;
			customField4 = string.Empty;
			customField5 = string.Empty;
			customField6 = string.Empty;
			customField7 = string.Empty;
			customField8 = string.Empty;
			customField9 = string.Empty;
			customField10 = string.Empty;
			customField11 = string.Empty;
			customField12 = string.Empty;
			customField13 = string.Empty;
			customField14 = string.Empty;
			customField15 = string.Empty;
			customField16 = string.Empty;
			customField17 = string.Empty;
			customField18 = string.Empty;
			customField19 = string.Empty;
			customField20 = string.Empty;
			customField21 = string.Empty;
			customField22 = string.Empty;
			customField23 = string.Empty;
			customField24 = string.Empty;
			customField25 = string.Empty;
			customField26 = string.Empty;
			customField27 = string.Empty;
			customField28 = string.Empty;
			customField29 = string.Empty;
			customField30 = string.Empty;
			sortID = 0;
			colorID = 0;
			quantity = 0;
			py = string.Empty;
			addDate = DateTime.MinValue;
			state = 0;
			remark = string.Empty;
		}

		/// <summary>
		/// Copies each field through its public getter; passing null throws a
		/// NullReferenceException on the first read. Strings are immutable and DateTime is a value
		/// type, so sharing the copied values cannot let a later change to one object show up in
		/// the other.
		/// </summary>
		public ProductInfoObject(ProductInfoObject productInfoObject)
		{
			// shallow copy for all fields
			this.productID = productInfoObject.ProductID;
			// Field order follows the parameterless constructor; a field added to the class must
			// be added here too, or copies and clones will silently leave it at its CLR default.
			this.productName = productInfoObject.ProductName;
			this.barCode = productInfoObject.BarCode;
			this.date1 = productInfoObject.Date1;
			this.date2 = productInfoObject.Date2;
			this.customField1 = productInfoObject.CustomField1;
			this.customField2 = productInfoObject.CustomField2;
			this.customField3 = productInfoObject.CustomField3;
			this.customField4 = productInfoObject.CustomField4;
			this.customField5 = productInfoObject.CustomField5;
			this.customField6 = productInfoObject.CustomField6;
			this.customField7 = productInfoObject.CustomField7;
			this.customField8 = productInfoObject.CustomField8;
			this.customField9 = productInfoObject.CustomField9;
			this.customField10 = productInfoObject.CustomField10;
			this.customField11 = productInfoObject.CustomField11;
			this.customField12 = productInfoObject.CustomField12;
			this.customField13 = productInfoObject.CustomField13;
			this.customField14 = productInfoObject.CustomField14;
			this.customField15 = productInfoObject.CustomField15;
			this.customField16 = productInfoObject.CustomField16;
			this.customField17 = productInfoObject.CustomField17;
			this.customField18 = productInfoObject.CustomField18;
			this.customField19 = productInfoObject.CustomField19;
			this.customField20 = productInfoObject.CustomField20;
			this.customField21 = productInfoObject.CustomField21;
			this.customField22 = productInfoObject.CustomField22;
			this.customField23 = productInfoObject.CustomField23;
			this.customField24 = productInfoObject.CustomField24;
			this.customField25 = productInfoObject.CustomField25;
			this.customField26 = productInfoObject.CustomField26;
			this.customField27 = productInfoObject.CustomField27;
			this.customField28 = productInfoObject.CustomField28;
			this.customField29 = productInfoObject.CustomField29;
			this.customField30 = productInfoObject.CustomField30;
			this.sortID = productInfoObject.SortID;
			this.colorID = productInfoObject.ColorID;
			this.quantity = productInfoObject.Quantity;
			this.py = productInfoObject.Py;
			this.addDate = productInfoObject.AddDate;
			this.state = productInfoObject.State;
			this.remark = productInfoObject.Remark;
		}

		/// <summary>
		/// Fills the object from the current row of a data reader or similar record; the caller
		/// positions the record on a row first. Field initializers and presets do not run here, so
		/// every field starts at its CLR default (0, null or DateTime.MinValue) until the matching
		/// loader call assigns it.
		/// </summary>
		public ProductInfoObject(IDataRecord record)
		{
			// One FieldLoader wraps the record and each Load call writes straight into a private
			// field by ref, which is why the setters are bypassed here.
			FieldLoader loader = new FieldLoader(record);
			
			// Column names are passed as literal strings, so renaming a database column means
			// editing the matching string here; the C# field name does not drive the lookup.
			loader.LoadInt32("ProductID", ref this.productID);
			loader.LoadString("ProductName", ref this.productName);
			loader.LoadString("BarCode", ref this.barCode);
			loader.LoadDateTime("Date1", ref this.date1);
			loader.LoadDateTime("Date2", ref this.date2);
			// The thirty custom text columns load in numeric order, CustomField1 through
			// CustomField30, each into the field with the same number.
			loader.LoadString("CustomField1", ref this.customField1);
			loader.LoadString("CustomField2", ref this.customField2);
			loader.LoadString("CustomField3", ref this.customField3);
			loader.LoadString("CustomField4", ref this.customField4);
			loader.LoadString("CustomField5", ref this.customField5);
			loader.LoadString("CustomField6", ref this.customField6);
			loader.LoadString("CustomField7", ref this.customField7);
			loader.LoadString("CustomField8", ref this.customField8);
			loader.LoadString("CustomField9", ref this.customField9);
			loader.LoadString("CustomField10", ref this.customField10);
			loader.LoadString("CustomField11", ref this.customField11);
			loader.LoadString("CustomField12", ref this.customField12);
			loader.LoadString("CustomField13", ref this.customField13);
			loader.LoadString("CustomField14", ref this.customField14);
			loader.LoadString("CustomField15", ref this.customField15);
			loader.LoadString("CustomField16", ref this.customField16);
			loader.LoadString("CustomField17", ref this.customField17);
			loader.LoadString("CustomField18", ref this.customField18);
			loader.LoadString("CustomField19", ref this.customField19);
			loader.LoadString("CustomField20", ref this.customField20);
			loader.LoadString("CustomField21", ref this.customField21);
			loader.LoadString("CustomField22", ref this.customField22);
			loader.LoadString("CustomField23", ref this.customField23);
			loader.LoadString("CustomField24", ref this.customField24);
			loader.LoadString("CustomField25", ref this.customField25);
			loader.LoadString("CustomField26", ref this.customField26);
			loader.LoadString("CustomField27", ref this.customField27);
			loader.LoadString("CustomField28", ref this.customField28);
			loader.LoadString("CustomField29", ref this.customField29);
			loader.LoadString("CustomField30", ref this.customField30);
			// SortID, ColorID, Quantity and State are read as 32-bit integers, so the columns must
			// be readable through LoadInt32.
			loader.LoadInt32("SortID", ref this.sortID);
			loader.LoadInt32("ColorID", ref this.colorID);
			loader.LoadInt32("Quantity", ref this.quantity);
			// The column is named PY in upper case while the field and property use py and Py; a
			// search by property name alone will not find this mapping.
			loader.LoadString("PY", ref this.py);
			// AddDate comes from the record, while the parameterless constructor sets it to
			// DateTime.MinValue instead of the current time.
			loader.LoadDateTime("AddDate", ref this.addDate);
			loader.LoadInt32("State", ref this.state);
			loader.LoadString("Remark", ref this.remark);
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// This id is the object's identity for Equals and GetHashCode; changing it on an object
		/// already held in a hash-based collection moves it to a different hash bucket, where
		/// lookups will no longer find it.
		/// </summary>
		public int ProductID
		{
			get { return productID; }
			set { productID = value; }
		}
		
		public string ProductName
		{
			get { return productName; }
			set { productName = value; }
		}
		
		public string BarCode
		{
			get { return barCode; }
			set { barCode = value; }
		}
		
		/// <summary>
		/// Date1 and Date2 hold DateTime.MinValue when never set from data.
		/// </summary>
		public DateTime Date1
		{
			get { return date1; }
			set { date1 = value; }
		}
		
		public DateTime Date2
		{
			get { return date2; }
			set { date2 = value; }
		}
		
		/// <summary>
		/// All thirty custom field properties are plain pass-throughs to their backing fields;
		/// setters accept null and store it unchanged.
		/// </summary>
		public string CustomField1
		{
			get { return customField1; }
			set { customField1 = value; }
		}
		
		public string CustomField2
		{
			get { return customField2; }
			set { customField2 = value; }
		}
		
		public string CustomField3
		{
			get { return customField3; }
			set { customField3 = value; }
		}
		
		public string CustomField4
		{
			get { return customField4; }
			set { customField4 = value; }
		}
		
		public string CustomField5
		{
			get { return customField5; }
			set { customField5 = value; }
		}
		
		public string CustomField6
		{
			get { return customField6; }
			set { customField6 = value; }
		}
		
		public string CustomField7
		{
			get { return customField7; }
			set { customField7 = value; }
		}
		
		public string CustomField8
		{
			get { return customField8; }
			set { customField8 = value; }
		}
		
		public string CustomField9
		{
			get { return customField9; }
			set { customField9 = value; }
		}
		
		public string CustomField10
		{
			get { return customField10; }
			set { customField10 = value; }
		}
		
		public string CustomField11
		{
			get { return customField11; }
			set { customField11 = value; }
		}
		
		public string CustomField12
		{
			get { return customField12; }
			set { customField12 = value; }
		}
		
		public string CustomField13
		{
			get { return customField13; }
			set { customField13 = value; }
		}
		
		public string CustomField14
		{
			get { return customField14; }
			set { customField14 = value; }
		}
		
		public string CustomField15
		{
			get { return customField15; }
			set { customField15 = value; }
		}
		
		public string CustomField16
		{
			get { return customField16; }
			set { customField16 = value; }
		}
		
		public string CustomField17
		{
			get { return customField17; }
			set { customField17 = value; }
		}
		
		public string CustomField18
		{
			get { return customField18; }
			set { customField18 = value; }
		}
		
		public string CustomField19
		{
			get { return customField19; }
			set { customField19 = value; }
		}
		
		public string CustomField20
		{
			get { return customField20; }
			set { customField20 = value; }
		}
		
		public string CustomField21
		{
			get { return customField21; }
			set { customField21 = value; }
		}
		
		public string CustomField22
		{
			get { return customField22; }
			set { customField22 = value; }
		}
		
		public string CustomField23
		{
			get { return customField23; }
			set { customField23 = value; }
		}
		
		public string CustomField24
		{
			get { return customField24; }
			set { customField24 = value; }
		}
		
		public string CustomField25
		{
			get { return customField25; }
			set { customField25 = value; }
		}
		
		public string CustomField26
		{
			get { return customField26; }
			set { customField26 = value; }
		}
		
		public string CustomField27
		{
			get { return customField27; }
			set { customField27 = value; }
		}
		
		public string CustomField28
		{
			get { return customField28; }
			set { customField28 = value; }
		}
		
		public string CustomField29
		{
			get { return customField29; }
			set { customField29 = value; }
		}
		
		public string CustomField30
		{
			get { return customField30; }
			set { customField30 = value; }
		}
		
		/// <summary>
		/// SortID, ColorID, Quantity and State accept any int; no range is checked anywhere in this
		/// class.
		/// </summary>
		public int SortID
		{
			get { return sortID; }
			set { sortID = value; }
		}
		
		public int ColorID
		{
			get { return colorID; }
			set { colorID = value; }
		}
		
		public int Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}
		
		/// <summary>
		/// Exposes the value loaded from the PY column.
		/// </summary>
		public string Py
		{
			get { return py; }
			set { py = value; }
		}
		
		public DateTime AddDate
		{
			get { return addDate; }
			set { addDate = value; }
		}
		
		public int State
		{
			get { return state; }
			set { state = value; }
		}
		
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
		#endregion
		
		/// <summary>
		/// Builds a single text object by hand: an opening brace, then for each field its name, a
		/// colon and the value written by JsonHelper.WriteValue, separated by commas, then a
		/// closing brace. The order matches the field declarations.
		/// </summary>
		public string ToJson()
		{
			// One StringBuilder collects every piece, avoiding a new string for each of the
			// forty-two fields.
			StringBuilder buffer = new StringBuilder();
			buffer.Append("{");
			buffer.Append("ProductID:");
			// WriteValue is called with int, string and DateTime arguments; how each type is
			// formatted, quoted or escaped is decided inside JsonHelper.
			JsonHelper.WriteValue(buffer, productID);
			buffer.Append(",");
			buffer.Append("ProductName:");
			JsonHelper.WriteValue(buffer, productName);
			buffer.Append(",");
			buffer.Append("BarCode:");
			JsonHelper.WriteValue(buffer, barCode);
			buffer.Append(",");
			buffer.Append("Date1:");
			JsonHelper.WriteValue(buffer, date1);
			buffer.Append(",");
			buffer.Append("Date2:");
			JsonHelper.WriteValue(buffer, date2);
			buffer.Append(",");
			// Each of the thirty custom fields is written as a string value after its own
			// CustomFieldN: name.
			buffer.Append("CustomField1:");
			JsonHelper.WriteValue(buffer, customField1);
			buffer.Append(",");
			buffer.Append("CustomField2:");
			JsonHelper.WriteValue(buffer, customField2);
			buffer.Append(",");
			buffer.Append("CustomField3:");
			JsonHelper.WriteValue(buffer, customField3);
			buffer.Append(",");
			buffer.Append("CustomField4:");
			JsonHelper.WriteValue(buffer, customField4);
			buffer.Append(",");
			buffer.Append("CustomField5:");
			JsonHelper.WriteValue(buffer, customField5);
			buffer.Append(",");
			buffer.Append("CustomField6:");
			JsonHelper.WriteValue(buffer, customField6);
			buffer.Append(",");
			buffer.Append("CustomField7:");
			JsonHelper.WriteValue(buffer, customField7);
			buffer.Append(",");
			buffer.Append("CustomField8:");
			JsonHelper.WriteValue(buffer, customField8);
			buffer.Append(",");
			buffer.Append("CustomField9:");
			JsonHelper.WriteValue(buffer, customField9);
			buffer.Append(",");
			buffer.Append("CustomField10:");
			JsonHelper.WriteValue(buffer, customField10);
			buffer.Append(",");
			buffer.Append("CustomField11:");
			JsonHelper.WriteValue(buffer, customField11);
			buffer.Append(",");
			buffer.Append("CustomField12:");
			JsonHelper.WriteValue(buffer, customField12);
			buffer.Append(",");
			buffer.Append("CustomField13:");
			JsonHelper.WriteValue(buffer, customField13);
			buffer.Append(",");
			buffer.Append("CustomField14:");
			JsonHelper.WriteValue(buffer, customField14);
			buffer.Append(",");
			buffer.Append("CustomField15:");
			JsonHelper.WriteValue(buffer, customField15);
			buffer.Append(",");
			buffer.Append("CustomField16:");
			JsonHelper.WriteValue(buffer, customField16);
			buffer.Append(",");
			buffer.Append("CustomField17:");
			JsonHelper.WriteValue(buffer, customField17);
			buffer.Append(",");
			buffer.Append("CustomField18:");
			JsonHelper.WriteValue(buffer, customField18);
			buffer.Append(",");
			buffer.Append("CustomField19:");
			JsonHelper.WriteValue(buffer, customField19);
			buffer.Append(",");
			buffer.Append("CustomField20:");
			JsonHelper.WriteValue(buffer, customField20);
			buffer.Append(",");
			buffer.Append("CustomField21:");
			JsonHelper.WriteValue(buffer, customField21);
			buffer.Append(",");
			buffer.Append("CustomField22:");
			JsonHelper.WriteValue(buffer, customField22);
			buffer.Append(",");
			buffer.Append("CustomField23:");
			JsonHelper.WriteValue(buffer, customField23);
			buffer.Append(",");
			buffer.Append("CustomField24:");
			JsonHelper.WriteValue(buffer, customField24);
			buffer.Append(",");
			buffer.Append("CustomField25:");
			JsonHelper.WriteValue(buffer, customField25);
			buffer.Append(",");
			buffer.Append("CustomField26:");
			JsonHelper.WriteValue(buffer, customField26);
			buffer.Append(",");
			buffer.Append("CustomField27:");
			JsonHelper.WriteValue(buffer, customField27);
			buffer.Append(",");
			buffer.Append("CustomField28:");
			JsonHelper.WriteValue(buffer, customField28);
			buffer.Append(",");
			buffer.Append("CustomField29:");
			JsonHelper.WriteValue(buffer, customField29);
			buffer.Append(",");
			buffer.Append("CustomField30:");
			JsonHelper.WriteValue(buffer, customField30);
			buffer.Append(",");
			buffer.Append("SortID:");
			JsonHelper.WriteValue(buffer, sortID);
			buffer.Append(",");
			buffer.Append("ColorID:");
			JsonHelper.WriteValue(buffer, colorID);
			buffer.Append(",");
			buffer.Append("Quantity:");
			JsonHelper.WriteValue(buffer, quantity);
			buffer.Append(",");
			buffer.Append("Py:");
			JsonHelper.WriteValue(buffer, py);
			buffer.Append(",");
			buffer.Append("AddDate:");
			JsonHelper.WriteValue(buffer, addDate);
			buffer.Append(",");
			buffer.Append("State:");
			JsonHelper.WriteValue(buffer, state);
			buffer.Append(",");
			// Remark is the last entry, so no comma follows its value; a field appended after it
			// needs a comma written before its name.
			buffer.Append("Remark:");
			JsonHelper.WriteValue(buffer, remark);
			buffer.Append("}");
			return buffer.ToString();
		}

		#region Clone
		/// <summary>
		/// Returns an object whose fields are copied one by one through the copy constructor; the
		/// result is a separate instance that Equals still treats as equal, since the ProductID
		/// matches.
		/// </summary>
		public object Clone()
		{
			return new ProductInfoObject(this);
		}
		#endregion
    
		#region Object Member Overridings
		/// <summary>
		/// Hashes only the id, keeping the hash code consistent with Equals: objects that compare
		/// equal always share a hash. Int32.GetHashCode returns the integer itself, so a product
		/// with id 42 hashes to 42.
		/// </summary>
		public override int GetHashCode()
		{
			return productID.GetHashCode();
		}

		/// <summary>
		/// Compares only ProductID after a null check and an exact type check. For example, two
		/// freshly built objects both have id 0 and compare equal even if their names differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// The class is sealed, so any object of another type fails here and the cast below
			// cannot throw.
			if (this.GetType() != obj.GetType())
				return false;
				
			ProductInfoObject productInfoObject = (ProductInfoObject)obj;

			// Reads the other object's id through its property; no other field takes part in the
			// comparison.
			return productID.Equals(productInfoObject.ProductID);
		}
		#endregion
		#region Equality Operator Overridings
		/// <summary>
		/// object.Equals(a, b) returns true when both are null, false when only one is null, and
		/// otherwise calls a.Equals(b); this lets == take nulls on either side without throwing.
		/// </summary>
		public static bool operator ==(ProductInfoObject sourceObject, ProductInfoObject targetObject)
		{
			return object.Equals(sourceObject, targetObject);
		}

		/// <summary>
		/// Defined as the exact negation of ==, so the two operators can never both be true for the
		/// same pair.
		/// </summary>
		public static bool operator !=(ProductInfoObject sourceObject, ProductInfoObject targetObject)
		{
			return !(sourceObject == targetObject);
		}
		#endregion
		#region Private Members
		/// <summary>
		/// Backing store for ProductID, and the only field used by Equals and GetHashCode.
		/// </summary>
		private int productID;
		private string productName;
		private string barCode;
		/// <summary>
		/// Date fields hold DateTime values; none of the methods here read or change their Kind.
		/// </summary>
		private DateTime date1;
		private DateTime date2;
		/// <summary>
		/// Backing fields for CustomField1 to CustomField30; each is set by the constructors, the
		/// loader and its property setter, and read only by its getter and ToJson.
		/// </summary>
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
		private string customField11;
		private string customField12;
		private string customField13;
		private string customField14;
		private string customField15;
		private string customField16;
		private string customField17;
		private string customField18;
		private string customField19;
		private string customField20;
		private string customField21;
		private string customField22;
		private string customField23;
		private string customField24;
		private string customField25;
		private string customField26;
		private string customField27;
		private string customField28;
		private string customField29;
		private string customField30;
		/// <summary>
		/// SortID, ColorID, Quantity and State default to 0 in both the parameterless and the
		/// record constructor.
		/// </summary>
		private int sortID;
		private int colorID;
		private int quantity;
		/// <summary>
		/// Backing field for Py; filled from the PY column.
		/// </summary>
		private string py;
		/// <summary>
		/// AddDate defaults to DateTime.MinValue in the parameterless constructor.
		/// </summary>
		private DateTime addDate;
		private int state;
		private string remark;
		#endregion
	}
}
