/*
 * Holds one contact record in memory and moves it between a database row, a copy and a JSON-style
 * string. An instance is built empty (strings empty, numbers zero, dates DateTime.MinValue),
 * copied from another instance, or filled from an IDataRecord by column name through FieldLoader.
 * The data is a name, two birth dates, fifty numbered custom strings, a last-contact date, two
 * group IDs with a group name, two int flags, an owner ID, add and update times, a remark and a
 * color ID. ToJson writes every member by hand in declaration order. Equality, hashing and the ==
 * and != operators look only at the contact ID, so identity rests on that single number.
 */
using System;
using IxsaZo.Portal.Facilities;
using System.Text;
using System.Data;

namespace IxsaZo.Portal.BizEntities
{
	/// <summary>
	/// Marked serializable so runtime serializers can write the whole object; every field is an
	/// int, a DateTime or a string, so nothing else needs to be serializable. The class is sealed,
	/// which the exact type test in Equals depends on.
	/// </summary>
	[Serializable]
	public sealed class ContactManInfoObject : IJson
	{
		/// <summary>
		/// The identity of the record: Equals, GetHashCode, == and != compare only this value. Two
		/// instances with ID 7 and different names are equal, and two fresh default instances are
		/// equal because both IDs are 0.
		/// </summary>
		private int contactManID;
        private string contactManName;
        /// <summary>
        /// Both birth dates start at DateTime.MinValue in the default constructor, and nothing in
        /// this class checks them, so MinValue is what an unloaded or unset date holds.
        /// </summary>
        private DateTime birthDay;
        private DateTime birthDay2;
        /// <summary>
        /// Fifty numbered custom strings, each tied to a column of the same name with a capital C.
        /// Adding or removing one means editing six matching places: this field list, the three
        /// constructors, the properties and ToJson; missing any one leaves that member out of that
        /// path.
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
        private string customField31;
        private string customField32;
        private string customField33;
        private string customField34;
        private string customField35;
        private string customField36;
        private string customField37;
        private string customField38;
        private string customField39;
        private string customField40;
        private string customField41;
        private string customField42;
        private string customField43;
        private string customField44;
        private string customField45;
        private string customField46;
        private string customField47;
        private string customField48;
        private string customField49;
        private string customField50;
        /// <summary>
        /// Set only through its property, the record constructor or a copy; nothing here updates it
        /// when a contact happens.
        /// </summary>
        private DateTime lastContactDate;
        /// <summary>
        /// Loaded from the column spelled "PY" but exposed and written to JSON as "Py"; the two
        /// spellings must be kept apart when editing.
        /// </summary>
        private string py;
        /// <summary>
        /// Two group IDs plus a group name. The name is loaded as its own column and is never
        /// looked up from either ID here, so changing an ID through its setter leaves the name as
        /// it was.
        /// </summary>
        private int groupID;
        private int groupID2;
        private string groupName;
        /// <summary>
        /// The two flags are ints rather than bools; they are copied and written to JSON as
        /// numbers, and no code here limits them to 0 or 1.
        /// </summary>
        private int isLock;
        private int isValid;
        /// <summary>
        /// Owner ID of the record, defaulting to 0; it plays no part in equality, so records of
        /// different users with the same contact ID compare equal.
        /// </summary>
        private int userID;
        /// <summary>
        /// The add and update times are never stamped by this class; they change only through their
        /// setters, a copy or a database load.
        /// </summary>
        private DateTime addTime;
        private DateTime updateTime;
        private string remark;
        /// <summary>
        /// Plain int with default 0; no range is enforced here.
        /// </summary>
        private int colorID;

        /// <summary>
        /// Gives every string string.Empty, every int 0 and every DateTime DateTime.MinValue, so a
        /// new object never holds a null string until a caller assigns null through a setter. It
        /// does not set the ID, so new objects all compare equal until one is given.
        /// </summary>
        public ContactManInfoObject()
        {
            this.contactManID = 0;
            this.contactManName = string.Empty;
            this.birthDay = DateTime.MinValue;
            this.birthDay2 = DateTime.MinValue;
            this.customField1 = string.Empty;
            this.customField2 = string.Empty;
            this.customField3 = string.Empty;
            this.customField4 = string.Empty;
            this.customField5 = string.Empty;
            this.customField6 = string.Empty;
            this.customField7 = string.Empty;
            this.customField8 = string.Empty;
            this.customField9 = string.Empty;
            this.customField10 = string.Empty;
            this.customField11 = string.Empty;
            this.customField12 = string.Empty;
            this.customField13 = string.Empty;
            this.customField14 = string.Empty;
            this.customField15 = string.Empty;
            this.customField16 = string.Empty;
            this.customField17 = string.Empty;
            this.customField18 = string.Empty;
            this.customField19 = string.Empty;
            this.customField20 = string.Empty;
            this.customField21 = string.Empty;
            this.customField22 = string.Empty;
            this.customField23 = string.Empty;
            this.customField24 = string.Empty;
            this.customField25 = string.Empty;
            this.customField26 = string.Empty;
            this.customField27 = string.Empty;
            this.customField28 = string.Empty;
            this.customField29 = string.Empty;
            this.customField30 = string.Empty;
            this.customField31 = string.Empty;
            this.customField32 = string.Empty;
            this.customField33 = string.Empty;
            this.customField34 = string.Empty;
            this.customField35 = string.Empty;
            this.customField36 = string.Empty;
            this.customField37 = string.Empty;
            this.customField38 = string.Empty;
            this.customField39 = string.Empty;
            this.customField40 = string.Empty;
            this.customField41 = string.Empty;
            this.customField42 = string.Empty;
            this.customField43 = string.Empty;
            this.customField44 = string.Empty;
            this.customField45 = string.Empty;
            this.customField46 = string.Empty;
            this.customField47 = string.Empty;
            this.customField48 = string.Empty;
            this.customField49 = string.Empty;
            this.customField50 = string.Empty;
            this.lastContactDate = DateTime.MinValue;
            this.py = string.Empty;
            this.groupID = 0;
            this.groupID2 = 0;
            this.groupName = string.Empty;
            this.isLock = 0;
            this.isValid = 0;
            this.userID = 0;
            this.addTime = DateTime.MinValue;
            this.updateTime = DateTime.MinValue;
            this.remark = string.Empty;
            this.colorID = 0;
        }

        /// <summary>
        /// Copies member by member through the source's properties. Since every member is an int, a
        /// DateTime or an immutable string, the copy shares nothing that can change under it. A
        /// null argument fails on the first property read with a NullReferenceException.
        /// </summary>
        public ContactManInfoObject(ContactManInfoObject contactManInfoObject)
		{
			this.contactManID = contactManInfoObject.ContactManID;
            this.contactManName = contactManInfoObject.ContactManName;
            this.birthDay = contactManInfoObject.BirthDay;
            this.birthDay2 = contactManInfoObject.BirthDay2;
            this.customField1 = contactManInfoObject.CustomField1;
            this.customField2 = contactManInfoObject.CustomField2;
            this.customField3 = contactManInfoObject.CustomField3;
            this.customField4 = contactManInfoObject.CustomField4;
            this.customField5 = contactManInfoObject.CustomField5;
            this.customField6 = contactManInfoObject.CustomField6;
            this.customField7 = contactManInfoObject.CustomField7;
            this.customField8 = contactManInfoObject.CustomField8;
            this.customField9 = contactManInfoObject.CustomField9;
            this.customField10 = contactManInfoObject.CustomField10;
            this.customField11 = contactManInfoObject.CustomField11;
            this.customField12 = contactManInfoObject.CustomField12;
            this.customField13 = contactManInfoObject.CustomField13;
            this.customField14 = contactManInfoObject.CustomField14;
            this.customField15 = contactManInfoObject.CustomField15;
            this.customField16 = contactManInfoObject.CustomField16;
            this.customField17 = contactManInfoObject.CustomField17;
            this.customField18 = contactManInfoObject.CustomField18;
            this.customField19 = contactManInfoObject.CustomField19;
            this.customField20 = contactManInfoObject.CustomField20;
            this.customField21 = contactManInfoObject.CustomField21;
            this.customField22 = contactManInfoObject.CustomField22;
            this.customField23 = contactManInfoObject.CustomField23;
            this.customField24 = contactManInfoObject.CustomField24;
            this.customField25 = contactManInfoObject.CustomField25;
            this.customField26 = contactManInfoObject.CustomField26;
            this.customField27 = contactManInfoObject.CustomField27;
            this.customField28 = contactManInfoObject.CustomField28;
            this.customField29 = contactManInfoObject.CustomField29;
            this.customField30 = contactManInfoObject.CustomField30;
            this.customField31 = contactManInfoObject.CustomField31;
            this.customField32 = contactManInfoObject.CustomField32;
            this.customField33 = contactManInfoObject.CustomField33;
            this.customField34 = contactManInfoObject.CustomField34;
            this.customField35 = contactManInfoObject.CustomField35;
            this.customField36 = contactManInfoObject.CustomField36;
            this.customField37 = contactManInfoObject.CustomField37;
            this.customField38 = contactManInfoObject.CustomField38;
            this.customField39 = contactManInfoObject.CustomField39;
            this.customField40 = contactManInfoObject.CustomField40;
            this.customField41 = contactManInfoObject.CustomField41;
            this.customField42 = contactManInfoObject.CustomField42;
            this.customField43 = contactManInfoObject.CustomField43;
            this.customField44 = contactManInfoObject.CustomField44;
            this.customField45 = contactManInfoObject.CustomField45;
            this.customField46 = contactManInfoObject.CustomField46;
            this.customField47 = contactManInfoObject.CustomField47;
            this.customField48 = contactManInfoObject.CustomField48;
            this.customField49 = contactManInfoObject.CustomField49;
            this.customField50 = contactManInfoObject.CustomField50;
            this.lastContactDate = contactManInfoObject.LastContactDate;
            this.py = contactManInfoObject.Py;
            this.groupID = contactManInfoObject.GroupID;
            this.groupID2 = contactManInfoObject.GroupID2;
            this.groupName = contactManInfoObject.GroupName;
            this.isLock = contactManInfoObject.IsLock;
            this.isValid = contactManInfoObject.IsValid;
            this.userID = contactManInfoObject.UserID;
            this.addTime = contactManInfoObject.AddTime;
            this.updateTime = contactManInfoObject.UpdateTime;
            this.remark = contactManInfoObject.Remark;
            this.colorID = contactManInfoObject.ColorID;
		}

        /// <summary>
        /// Fills the object from the current row of a data record. This constructor does not chain
        /// to the default one, so before each load the string fields hold null rather than
        /// string.Empty and dates hold default(DateTime), which equals MinValue; any field
        /// FieldLoader leaves unwritten keeps those values.
        /// </summary>
        public ContactManInfoObject(IDataRecord record)
		{
			// Each load below names a column as a string and receives the field by ref, so the
			// loader writes straight into this object's storage. A renamed database column has to
			// be renamed in the matching string here too.
			FieldLoader fields = new FieldLoader( record );
            
            // Loads follow the field declaration order; the column name passed in, not the
            // position of the call, selects the value each field gets.
            fields.LoadInt32		( "ContactManID",		ref this.contactManID );
            fields.LoadString		( "ContactManName",		ref this.contactManName );
            fields.LoadDateTime		( "BirthDay",			ref this.birthDay );
            fields.LoadDateTime		( "BirthDay2",			ref this.birthDay2 );
            // The custom columns are named CustomField1 through CustomField50, matching the field
            // numbers one to one; a gap in the numbering here would leave that field null.
            fields.LoadString		( "CustomField1",		ref this.customField1 );
            fields.LoadString		( "CustomField2",		ref this.customField2 );
            fields.LoadString		( "CustomField3",		ref this.customField3 );
            fields.LoadString		( "CustomField4",		ref this.customField4 );
            fields.LoadString		( "CustomField5",		ref this.customField5 );
            fields.LoadString		( "CustomField6",		ref this.customField6 );
            fields.LoadString		( "CustomField7",		ref this.customField7 );
            fields.LoadString		( "CustomField8",		ref this.customField8 );
            fields.LoadString		( "CustomField9",		ref this.customField9 );
            fields.LoadString		( "CustomField10",		ref this.customField10 );
            fields.LoadString		( "CustomField11",		ref this.customField11 );
            fields.LoadString		( "CustomField12",		ref this.customField12 );
            fields.LoadString		( "CustomField13",		ref this.customField13 );
            fields.LoadString		( "CustomField14",		ref this.customField14 );
            fields.LoadString		( "CustomField15",		ref this.customField15 );
            fields.LoadString		( "CustomField16",		ref this.customField16 );
            fields.LoadString		( "CustomField17",		ref this.customField17 );
            fields.LoadString		( "CustomField18",		ref this.customField18 );
            fields.LoadString		( "CustomField19",		ref this.customField19 );
            fields.LoadString		( "CustomField20",		ref this.customField20 );
            fields.LoadString		( "CustomField21",		ref this.customField21 );
            fields.LoadString		( "CustomField22",		ref this.customField22 );
            fields.LoadString		( "CustomField23",		ref this.customField23 );
            fields.LoadString		( "CustomField24",		ref this.customField24 );
            fields.LoadString		( "CustomField25",		ref this.customField25 );
            fields.LoadString		( "CustomField26",		ref this.customField26 );
            fields.LoadString		( "CustomField27",		ref this.customField27 );
            fields.LoadString		( "CustomField28",		ref this.customField28 );
            fields.LoadString		( "CustomField29",		ref this.customField29 );
            fields.LoadString		( "CustomField30",		ref this.customField30 );
            fields.LoadString		( "CustomField31",		ref this.customField31 );
            fields.LoadString		( "CustomField32",		ref this.customField32 );
            fields.LoadString		( "CustomField33",		ref this.customField33 );
            fields.LoadString		( "CustomField34",		ref this.customField34 );
            fields.LoadString		( "CustomField35",		ref this.customField35 );
            fields.LoadString		( "CustomField36",		ref this.customField36 );
            fields.LoadString		( "CustomField37",		ref this.customField37 );
            fields.LoadString		( "CustomField38",		ref this.customField38 );
            fields.LoadString		( "CustomField39",		ref this.customField39 );
            fields.LoadString		( "CustomField40",		ref this.customField40 );
            fields.LoadString		( "CustomField41",		ref this.customField41 );
            fields.LoadString		( "CustomField42",		ref this.customField42 );
            fields.LoadString		( "CustomField43",		ref this.customField43 );
            fields.LoadString		( "CustomField44",		ref this.customField44 );
            fields.LoadString		( "CustomField45",		ref this.customField45 );
            fields.LoadString		( "CustomField46",		ref this.customField46 );
            fields.LoadString		( "CustomField47",		ref this.customField47 );
            fields.LoadString		( "CustomField48",		ref this.customField48 );
            fields.LoadString		( "CustomField49",		ref this.customField49 );
            fields.LoadString		( "CustomField50",		ref this.customField50 );
            fields.LoadDateTime		( "LastContactDate",	ref this.lastContactDate );
            // The column name is upper case "PY" while the field and property use "py" and "Py".
            fields.LoadString		( "PY",					ref this.py );
            fields.LoadInt32		( "GroupID",			ref this.groupID );
            fields.LoadInt32		( "GroupID2",			ref this.groupID2 );
            // GroupName is read from its own column, so the row must already carry it; nothing
            // here derives it from GroupID.
            fields.LoadString		( "GroupName",			ref this.groupName );
            fields.LoadInt32		( "IsLock",				ref this.isLock );
            fields.LoadInt32		( "IsValid",			ref this.isValid );
            fields.LoadInt32		( "UserID",				ref this.userID );
            fields.LoadDateTime		( "AddTime",			ref this.addTime );
            fields.LoadDateTime		( "UpdateTime",			ref this.updateTime );
            fields.LoadString		( "Remark",				ref this.remark );
            // Last load; after it every declared field has had exactly one load call, each listed
            // once.
            fields.LoadInt32		( "ColorID",			ref this.colorID );
		}

        /// <summary>
        /// Every property below is a plain get and set with no checks, so any value, including null
        /// strings and MinValue dates, is stored as given and later copied and written out
        /// unchanged.
        /// </summary>
        public int ContactManID
        {
            get { return this.contactManID; }
            set { this.contactManID = value; }
        }
        public string ContactManName
        {
            get { return this.contactManName; }
            set { this.contactManName = value; }
        }
        public DateTime BirthDay
        {
            get { return this.birthDay; }
            set { this.birthDay = value; }
        }
        public DateTime BirthDay2
        {
            get { return this.birthDay2; }
            set { this.birthDay2 = value; }
        }
        /// <summary>
        /// The fifty custom properties mirror the fields one to one; the names here are the ones
        /// the copy constructor reads, so they must match the numbering of the fields.
        /// </summary>
        public string CustomField1
        {
            get { return this.customField1; }
            set { this.customField1 = value; }
        }
        public string CustomField2
        {
            get { return this.customField2; }
            set { this.customField2 = value; }
        }
        public string CustomField3
        {
            get { return this.customField3; }
            set { this.customField3 = value; }
        }
        public string CustomField4
        {
            get { return this.customField4; }
            set { this.customField4 = value; }
        }
        public string CustomField5
        {
            get { return this.customField5; }
            set { this.customField5 = value; }
        }
        public string CustomField6
        {
            get { return this.customField6; }
            set { this.customField6 = value; }
        }
        public string CustomField7
        {
            get { return this.customField7; }
            set { this.customField7 = value; }
        }
        public string CustomField8
        {
            get { return this.customField8; }
            set { this.customField8 = value; }
        }
        public string CustomField9
        {
            get { return this.customField9; }
            set { this.customField9 = value; }
        }
        public string CustomField10
        {
            get { return this.customField10; }
            set { this.customField10 = value; }
        }
        public string CustomField11
        {
            get { return this.customField11; }
            set { this.customField11 = value; }
        }
        public string CustomField12
        {
            get { return this.customField12; }
            set { this.customField12 = value; }
        }
        public string CustomField13
        {
            get { return this.customField13; }
            set { this.customField13 = value; }
        }
        public string CustomField14
        {
            get { return this.customField14; }
            set { this.customField14 = value; }
        }
        public string CustomField15
        {
            get { return this.customField15; }
            set { this.customField15 = value; }
        }
        public string CustomField16
        {
            get { return this.customField16; }
            set { this.customField16 = value; }
        }
        public string CustomField17
        {
            get { return this.customField17; }
            set { this.customField17 = value; }
        }
        public string CustomField18
        {
            get { return this.customField18; }
            set { this.customField18 = value; }
        }
        public string CustomField19
        {
            get { return this.customField19; }
            set { this.customField19 = value; }
        }
        public string CustomField20
        {
            get { return this.customField20; }
            set { this.customField20 = value; }
        }
        public string CustomField21
        {
            get { return this.customField21; }
            set { this.customField21 = value; }
        }
        public string CustomField22
        {
            get { return this.customField22; }
            set { this.customField22 = value; }
        }
        public string CustomField23
        {
            get { return this.customField23; }
            set { this.customField23 = value; }
        }
        public string CustomField24
        {
            get { return this.customField24; }
            set { this.customField24 = value; }
        }
        public string CustomField25
        {
            get { return this.customField25; }
            set { this.customField25 = value; }
        }
        public string CustomField26
        {
            get { return this.customField26; }
            set { this.customField26 = value; }
        }
        public string CustomField27
        {
            get { return this.customField27; }
            set { this.customField27 = value; }
        }
        public string CustomField28
        {
            get { return this.customField28; }
            set { this.customField28 = value; }
        }
        public string CustomField29
        {
            get { return this.customField29; }
            set { this.customField29 = value; }
        }
        public string CustomField30
        {
            get { return this.customField30; }
            set { this.customField30 = value; }
        }
        public string CustomField31
        {
            get { return this.customField31; }
            set { this.customField31 = value; }
        }
        public string CustomField32
        {
            get { return this.customField32; }
            set { this.customField32 = value; }
        }
        public string CustomField33
        {
            get { return this.customField33; }
            set { this.customField33 = value; }
        }
        public string CustomField34
        {
            get { return this.customField34; }
            set { this.customField34 = value; }
        }
        public string CustomField35
        {
            get { return this.customField35; }
            set { this.customField35 = value; }
        }
        public string CustomField36
        {
            get { return this.customField36; }
            set { this.customField36 = value; }
        }
        public string CustomField37
        {
            get { return this.customField37; }
            set { this.customField37 = value; }
        }
        public string CustomField38
        {
            get { return this.customField38; }
            set { this.customField38 = value; }
        }
        public string CustomField39
        {
            get { return this.customField39; }
            set { this.customField39 = value; }
        }
        public string CustomField40
        {
            get { return this.customField40; }
            set { this.customField40 = value; }
        }
        public string CustomField41
        {
            get { return this.customField41; }
            set { this.customField41 = value; }
        }
        public string CustomField42
        {
            get { return this.customField42; }
            set { this.customField42 = value; }
        }
        public string CustomField43
        {
            get { return this.customField43; }
            set { this.customField43 = value; }
        }
        public string CustomField44
        {
            get { return this.customField44; }
            set { this.customField44 = value; }
        }
        public string CustomField45
        {
            get { return this.customField45; }
            set { this.customField45 = value; }
        }
        public string CustomField46
        {
            get { return this.customField46; }
            set { this.customField46 = value; }
        }
        public string CustomField47
        {
            get { return this.customField47; }
            set { this.customField47 = value; }
        }
        public string CustomField48
        {
            get { return this.customField48; }
            set { this.customField48 = value; }
        }
        public string CustomField49
        {
            get { return this.customField49; }
            set { this.customField49 = value; }
        }
        public string CustomField50
        {
            get { return this.customField50; }
            set { this.customField50 = value; }
        }
        public DateTime LastContactDate
        {
            get { return this.lastContactDate; }
            set { this.lastContactDate = value; }
        }
        /// <summary>
        /// Property spelling "Py" is also the key ToJson writes, while the database load uses "PY".
        /// </summary>
        public string Py
        {
            get { return this.py; }
            set { this.py = value; }
        }
        public int GroupID
        {
            get { return this.groupID; }
            set { this.groupID = value; }
        }
        public int GroupID2
        {
            get { return this.groupID2; }
            set { this.groupID2 = value; }
        }
        public string GroupName
        {
            get { return this.groupName; }
            set { this.groupName = value; }
        }
        /// <summary>
        /// Returns the raw int flag; callers decide which numbers mean locked.
        /// </summary>
        public int IsLock
        {
            get { return this.isLock; }
            set { this.isLock = value; }
        }
        /// <summary>
        /// Same int storage as IsLock; no value is rejected.
        /// </summary>
        public int IsValid
        {
            get { return this.isValid; }
            set { this.isValid = value; }
        }
        public int UserID
        {
            get { return this.userID; }
            set { this.userID = value; }
        }
        public DateTime AddTime
        {
            get { return this.addTime; }
            set { this.addTime = value; }
        }
        /// <summary>
        /// No code here sets this automatically when other properties change.
        /// </summary>
        public DateTime UpdateTime
        {
            get { return this.updateTime; }
            set { this.updateTime = value; }
        }
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }
        /// <summary>
        /// Last property; ToJson writes it as its final pair.
        /// </summary>
        public int ColorID
        {
            get { return this.colorID; }
            set { this.colorID = value; }
        }
        #region ToJson
        /// <summary>
        /// Builds the text by appending, for each member in declaration order, a bare key, a colon,
        /// the value through JsonHelper.WriteValue and a comma. Keys are not quoted: a record with
        /// ID 5 begins with the characters {ContactManID: followed by whatever WriteValue writes
        /// for 5.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sbJson = new StringBuilder();
            // Opening brace; the matching close is appended only after the last pair, so the
            // method always returns one complete braces-wrapped string.
            sbJson.Append("{");
            sbJson.Append("ContactManID:");
            // WriteValue takes each value as object, so ints, strings
            // and dates all go through the same call.
            JsonHelper.WriteValue(sbJson, this.contactManID);
            sbJson.Append(",");

            // Strings go through the same call as numbers; any quoting or escaping of the name is
            // left entirely to WriteValue.
            sbJson.Append("ContactManName:");
            JsonHelper.WriteValue(sbJson, this.contactManName);
            sbJson.Append(",");

            // Unset dates are still written: a default object passes DateTime.MinValue here, so
            // the output shows whatever WriteValue produces for that date.
            sbJson.Append("BirthDay:");
            JsonHelper.WriteValue(sbJson, this.birthDay);
            sbJson.Append(",");

            sbJson.Append("BirthDay2:");
            JsonHelper.WriteValue(sbJson, this.birthDay2);
            sbJson.Append(",");

            // Custom fields are written in numeric order 1 to 50, each with its own key, matching
            // the declaration order.
            sbJson.Append("CustomField1:");
            JsonHelper.WriteValue(sbJson, this.customField1);
            sbJson.Append(",");

            sbJson.Append("CustomField2:");
            JsonHelper.WriteValue(sbJson, this.customField2);
            sbJson.Append(",");

            sbJson.Append("CustomField3:");
            JsonHelper.WriteValue(sbJson, this.customField3);
            sbJson.Append(",");

            sbJson.Append("CustomField4:");
            JsonHelper.WriteValue(sbJson, this.customField4);
            sbJson.Append(",");

            sbJson.Append("CustomField5:");
            JsonHelper.WriteValue(sbJson, this.customField5);
            sbJson.Append(",");

            sbJson.Append("CustomField6:");
            JsonHelper.WriteValue(sbJson, this.customField6);
            sbJson.Append(",");

            sbJson.Append("CustomField7:");
            JsonHelper.WriteValue(sbJson, this.customField7);
            sbJson.Append(",");

            sbJson.Append("CustomField8:");
            JsonHelper.WriteValue(sbJson, this.customField8);
            sbJson.Append(",");

            sbJson.Append("CustomField9:");
            JsonHelper.WriteValue(sbJson, this.customField9);
            sbJson.Append(",");

            sbJson.Append("CustomField10:");
            JsonHelper.WriteValue(sbJson, this.customField10);
            sbJson.Append(",");

            sbJson.Append("CustomField11:");
            JsonHelper.WriteValue(sbJson, this.customField11);
            sbJson.Append(",");

            sbJson.Append("CustomField12:");
            JsonHelper.WriteValue(sbJson, this.customField12);
            sbJson.Append(",");

            sbJson.Append("CustomField13:");
            JsonHelper.WriteValue(sbJson, this.customField13);
            sbJson.Append(",");

            sbJson.Append("CustomField14:");
            JsonHelper.WriteValue(sbJson, this.customField14);
            sbJson.Append(",");

            sbJson.Append("CustomField15:");
            JsonHelper.WriteValue(sbJson, this.customField15);
            sbJson.Append(",");

            sbJson.Append("CustomField16:");
            JsonHelper.WriteValue(sbJson, this.customField16);
            sbJson.Append(",");

            sbJson.Append("CustomField17:");
            JsonHelper.WriteValue(sbJson, this.customField17);
            sbJson.Append(",");

            sbJson.Append("CustomField18:");
            JsonHelper.WriteValue(sbJson, this.customField18);
            sbJson.Append(",");

            sbJson.Append("CustomField19:");
            JsonHelper.WriteValue(sbJson, this.customField19);
            sbJson.Append(",");

            sbJson.Append("CustomField20:");
            JsonHelper.WriteValue(sbJson, this.customField20);
            sbJson.Append(",");

            sbJson.Append("CustomField21:");
            JsonHelper.WriteValue(sbJson, this.customField21);
            sbJson.Append(",");

            sbJson.Append("CustomField22:");
            JsonHelper.WriteValue(sbJson, this.customField22);
            sbJson.Append(",");

            sbJson.Append("CustomField23:");
            JsonHelper.WriteValue(sbJson, this.customField23);
            sbJson.Append(",");

            sbJson.Append("CustomField24:");
            JsonHelper.WriteValue(sbJson, this.customField24);
            sbJson.Append(",");

            sbJson.Append("CustomField25:");
            JsonHelper.WriteValue(sbJson, this.customField25);
            sbJson.Append(",");

            sbJson.Append("CustomField26:");
            JsonHelper.WriteValue(sbJson, this.customField26);
            sbJson.Append(",");

            sbJson.Append("CustomField27:");
            JsonHelper.WriteValue(sbJson, this.customField27);
            sbJson.Append(",");

            sbJson.Append("CustomField28:");
            JsonHelper.WriteValue(sbJson, this.customField28);
            sbJson.Append(",");

            sbJson.Append("CustomField29:");
            JsonHelper.WriteValue(sbJson, this.customField29);
            sbJson.Append(",");

            sbJson.Append("CustomField30:");
            JsonHelper.WriteValue(sbJson, this.customField30);
            sbJson.Append(",");

            sbJson.Append("CustomField31:");
            JsonHelper.WriteValue(sbJson, this.customField31);
            sbJson.Append(",");

            sbJson.Append("CustomField32:");
            JsonHelper.WriteValue(sbJson, this.customField32);
            sbJson.Append(",");

            sbJson.Append("CustomField33:");
            JsonHelper.WriteValue(sbJson, this.customField33);
            sbJson.Append(",");

            sbJson.Append("CustomField34:");
            JsonHelper.WriteValue(sbJson, this.customField34);
            sbJson.Append(",");

            sbJson.Append("CustomField35:");
            JsonHelper.WriteValue(sbJson, this.customField35);
            sbJson.Append(",");

            sbJson.Append("CustomField36:");
            JsonHelper.WriteValue(sbJson, this.customField36);
            sbJson.Append(",");

            sbJson.Append("CustomField37:");
            JsonHelper.WriteValue(sbJson, this.customField37);
            sbJson.Append(",");

            sbJson.Append("CustomField38:");
            JsonHelper.WriteValue(sbJson, this.customField38);
            sbJson.Append(",");

            sbJson.Append("CustomField39:");
            JsonHelper.WriteValue(sbJson, this.customField39);
            sbJson.Append(",");

            sbJson.Append("CustomField40:");
            JsonHelper.WriteValue(sbJson, this.customField40);
            sbJson.Append(",");

            sbJson.Append("CustomField41:");
            JsonHelper.WriteValue(sbJson, this.customField41);
            sbJson.Append(",");

            sbJson.Append("CustomField42:");
            JsonHelper.WriteValue(sbJson, this.customField42);
            sbJson.Append(",");

            sbJson.Append("CustomField43:");
            JsonHelper.WriteValue(sbJson, this.customField43);
            sbJson.Append(",");

            sbJson.Append("CustomField44:");
            JsonHelper.WriteValue(sbJson, this.customField44);
            sbJson.Append(",");

            sbJson.Append("CustomField45:");
            JsonHelper.WriteValue(sbJson, this.customField45);
            sbJson.Append(",");

            sbJson.Append("CustomField46:");
            JsonHelper.WriteValue(sbJson, this.customField46);
            sbJson.Append(",");

            sbJson.Append("CustomField47:");
            JsonHelper.WriteValue(sbJson, this.customField47);
            sbJson.Append(",");

            sbJson.Append("CustomField48:");
            JsonHelper.WriteValue(sbJson, this.customField48);
            sbJson.Append(",");

            sbJson.Append("CustomField49:");
            JsonHelper.WriteValue(sbJson, this.customField49);
            sbJson.Append(",");

            sbJson.Append("CustomField50:");
            JsonHelper.WriteValue(sbJson, this.customField50);
            sbJson.Append(",");

            sbJson.Append("LastContactDate:");
            JsonHelper.WriteValue(sbJson, this.lastContactDate);
            sbJson.Append(",");

            // Writes the key "Py", not the column spelling "PY".
            sbJson.Append("Py:");
            JsonHelper.WriteValue(sbJson, this.py);
            sbJson.Append(",");

            // Group IDs are written as numbers; GroupName follows as a separate pair and is not
            // checked against them.
            sbJson.Append("GroupID:");
            JsonHelper.WriteValue(sbJson, this.groupID);
            sbJson.Append(",");

            sbJson.Append("GroupID2:");
            JsonHelper.WriteValue(sbJson, this.groupID2);
            sbJson.Append(",");

            sbJson.Append("GroupName:");
            JsonHelper.WriteValue(sbJson, this.groupName);
            sbJson.Append(",");

            // The int flags are written as numbers, not as true or false.
            sbJson.Append("IsLock:");
            JsonHelper.WriteValue(sbJson, this.isLock);
            sbJson.Append(",");

            sbJson.Append("IsValid:");
            JsonHelper.WriteValue(sbJson, this.isValid);
            sbJson.Append(",");

            sbJson.Append("UserID:");
            JsonHelper.WriteValue(sbJson, this.userID);
            sbJson.Append(",");

            // Timestamps go out exactly as stored, MinValue included when never set.
            sbJson.Append("AddTime:");
            JsonHelper.WriteValue(sbJson, this.addTime);
            sbJson.Append(",");

            sbJson.Append("UpdateTime:");
            JsonHelper.WriteValue(sbJson, this.updateTime);
            sbJson.Append(",");

            sbJson.Append("Remark:");
            JsonHelper.WriteValue(sbJson, this.remark);
            sbJson.Append(",");

            // Last pair, written without a trailing comma; a member added after it needs a comma
            // appended before its key or the pairs run together.
            sbJson.Append("ColorID:");
            JsonHelper.WriteValue(sbJson, this.colorID);

            // Closing brace; the finished builder is turned into one string and returned.
            sbJson.Append("}");
            return sbJson.ToString();
        }
        #endregion

		/// <summary>
		/// Returns a new instance built by the copy constructor, typed as object, so callers must
		/// cast it back. The clone equals the original because the IDs match, but it is a separate
		/// object that can be changed alone.
		/// </summary>
		public object Clone() 
		{
			return new ContactManInfoObject( this );
		}

		/// <summary>
		/// Hashes only the ID, which keeps hashing in line with Equals: equal objects always share
		/// a hash. Changing ContactManID while the object is a key in a hash-based collection moves
		/// it to a different hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.contactManID.GetHashCode();
		}
	
		/// <summary>
		/// Two instances are equal when their contact IDs are equal; every other member is ignored.
		/// </summary>
		public override bool Equals(object obj)
		{
			// A null argument is never equal, and returning here keeps the GetType call below from
			// throwing.
			if( obj == null )
				return false;

			// Requires the exact same runtime type; because the class is sealed, this rejects
			// every object that is not a ContactManInfoObject.
			if( this.GetType() != obj.GetType() )
				return false;

			// After the type test this cast cannot yield null, so reading c.ContactManID below is
			// always valid.
			ContactManInfoObject c = obj as ContactManInfoObject;

			// For example, IDs 12 and 12 give true even if the names differ, and IDs 12 and 13
			// give false.
			return this.contactManID.Equals( c.ContactManID );
		}

		/// <summary>
		/// Goes through the static object.Equals, which returns true for the same reference or two
		/// nulls, false when only one side is null, and otherwise calls the overridden Equals.
		/// Using it instead of sourceObject.Equals avoids a throw on a null left side and keeps
		/// this operator from calling itself.
		/// </summary>
		public static bool operator == ( ContactManInfoObject sourceObject, ContactManInfoObject targetObject )
		{
			return object.Equals( sourceObject, targetObject );
		}

		/// <summary>
		/// Defined as the negation of == so the two operators can never disagree, including when
		/// either side is null.
		/// </summary>
		public static bool operator != ( ContactManInfoObject sourceObject, ContactManInfoObject targetObject )
		{
			return !(sourceObject == targetObject);
		}
	}
}
