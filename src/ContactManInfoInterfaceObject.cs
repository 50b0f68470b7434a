/*
 * Holds one database row's worth of values (numeric IDs, names, dates, fifty numbered custom
 * string columns, and group, user, exam and status columns) as a flat, mutable object. An instance
 * can be built three ways: empty with fixed defaults, copied from another instance, or filled from
 * an IDataRecord through FieldLoader, which writes straight into the private fields by reference.
 * The same fields are exposed unchanged through get/set properties. ToJson walks them in
 * declaration order and hands each value to JsonHelper.WriteValue to build one object literal.
 * Identity rests on the single integer InterfaceID: Equals, GetHashCode and the == and !=
 * operators all compare only that value.
 */
using System;
using System.Text;
using System.Data;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    /// <summary>
    /// The attribute lets the runtime serializer write every private field listed below, so
    /// renaming, retyping or removing a field changes the serialized shape that other code may
    /// depend on.
    /// </summary>
    [Serializable]
	public sealed class ContactManInfoInterfaceObject : IJson
	{
		#region Fields

		/// <summary>
		/// The only value that takes part in comparison and hashing. The parameterless constructor
		/// sets it to 0, so any two freshly built instances compare equal until a caller assigns
		/// distinct IDs.
		/// </summary>
		private int interfaceID;
		/// <summary>
		/// Kept beside operTypeName as a separate value. Nothing in this class derives one from the
		/// other or keeps them in step, so a caller that changes the code must also set the name if
		/// the two should agree. The same holds for the status/statusName, groupID/groupName,
		/// userID/userName and examUserID/examUserName pairs.
		/// </summary>
		private int operType;
		private string operTypeName;
		private int flowMainID;
		private int contactManID;
		private string contactManName;
		/// <summary>
		/// The parameterless constructor starts both birth dates at DateTime.MinValue. That is also
		/// default(DateTime), so the record constructor starts them at the same value before
		/// loading.
		/// </summary>
		private DateTime birthDay;
		private DateTime birthDay2;
		/// <summary>
		/// First of fifty numbered string fields. Each maps one-to-one to a database column
		/// CustomField1 through CustomField50 and to a JSON key of the same spelling. Adding or
		/// removing one means editing the field list, both filling constructors, the properties and
		/// ToJson together, or a field silently keeps its default in one of those paths.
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
		/// Defaults to DateTime.MinValue like every other DateTime here. The class never sets it
		/// from the clock; it holds only what a caller or a loaded row supplies.
		/// </summary>
		private DateTime lastContactDate;
		/// <summary>
		/// Loaded from the column spelled "PY" but written to JSON under the key "Py". The two
		/// spellings differ only in case, and each must be kept in its own place if either side is
		/// renamed.
		/// </summary>
		private string py;
		private int groupID;
		private string groupName;
		/// <summary>
		/// Stored, loaded, copied and serialized exactly like groupID, but it has no paired name
		/// field.
		/// </summary>
		private int groupID2;
		/// <summary>
		/// isLock and isValid are plain ints rather than bool. The class accepts any integer here
		/// and applies no range or mapping of its own.
		/// </summary>
		private int isLock;
		private int isValid;
		private int userID;
		private string userName;
		/// <summary>
		/// addTime, submitDate and updateTime are never stamped by this class. Each stays at
		/// DateTime.MinValue unless a caller or a loaded row supplies a value.
		/// </summary>
		private DateTime addTime;
		private DateTime submitDate;
		private DateTime updateTime;
		private int colorID;
		/// <summary>
		/// Start of the exam group (user ID, user name, date and idea text). Like the other groups,
		/// these fields are independent, and none is filled from another.
		/// </summary>
		private int examUserID;
		private string examUserName;
		private DateTime examDate;
		private string examIdea;
		/// <summary>
		/// Integer code with a separate statusName text. Neither constrains the other.
		/// </summary>
		private int status;
		private string statusName;
		private string remark;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ContactManInfoInterfaceObject"/> class.
		/// </summary>
		public ContactManInfoInterfaceObject()
		{
			// Every int starts at 0, every string at string.Empty and every DateTime at
			// DateTime.MinValue. As a result, an instance built this way hands no null string to
			// ToJson unless a setter later stores one.
			this.interfaceID = 0;
			this.operType = 0;
			this.operTypeName = string.Empty;
			this.flowMainID = 0;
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
			// Same DateTime.MinValue default as the other dates, so a caller can test each date
			// against MinValue the same way.
			this.lastContactDate = DateTime.MinValue;
			this.py = string.Empty;
			this.groupID = 0;
			this.groupName = string.Empty;
			this.groupID2 = 0;
			this.isLock = 0;
			this.isValid = 0;
			this.userID = 0;
			this.userName = string.Empty;
			this.addTime = DateTime.MinValue;
			this.submitDate = DateTime.MinValue;
			this.updateTime = DateTime.MinValue;
			this.colorID = 0;
			this.examUserID = 0;
			this.examUserName = string.Empty;
			this.examDate = DateTime.MinValue;
			this.examIdea = string.Empty;
			this.status = 0;
			this.statusName = string.Empty;
			this.remark = string.Empty;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContactManInfoInterfaceObject"/> class.
		/// </summary>
		public ContactManInfoInterfaceObject(ContactManInfoInterfaceObject contactManInfoInterfaceObject)
		{
			// Copies field by field through the source's public getters. A null argument throws
			// NullReferenceException on this first read. Strings are shared references, but .NET
			// strings are immutable; int and DateTime are value types. So setting a property on
			// either object afterwards does not show in the other.
			this.interfaceID = contactManInfoInterfaceObject.InterfaceID;
			this.operType = contactManInfoInterfaceObject.OperType;
			this.operTypeName = contactManInfoInterfaceObject.OperTypeName;
			this.flowMainID = contactManInfoInterfaceObject.FlowMainID;
			this.contactManID = contactManInfoInterfaceObject.ContactManID;
			this.contactManName = contactManInfoInterfaceObject.ContactManName;
			this.birthDay = contactManInfoInterfaceObject.BirthDay;
			this.birthDay2 = contactManInfoInterfaceObject.BirthDay2;
			// The order follows the field declarations. A field left out of this list would keep
			// its CLR default (0, null or DateTime.MinValue) in the copy, not the source's value.
			this.customField1 = contactManInfoInterfaceObject.CustomField1;
			this.customField2 = contactManInfoInterfaceObject.CustomField2;
			this.customField3 = contactManInfoInterfaceObject.CustomField3;
			this.customField4 = contactManInfoInterfaceObject.CustomField4;
			this.customField5 = contactManInfoInterfaceObject.CustomField5;
			this.customField6 = contactManInfoInterfaceObject.CustomField6;
			this.customField7 = contactManInfoInterfaceObject.CustomField7;
			this.customField8 = contactManInfoInterfaceObject.CustomField8;
			this.customField9 = contactManInfoInterfaceObject.CustomField9;
			this.customField10 = contactManInfoInterfaceObject.CustomField10;
			this.customField11 = contactManInfoInterfaceObject.CustomField11;
			this.customField12 = contactManInfoInterfaceObject.CustomField12;
			this.customField13 = contactManInfoInterfaceObject.CustomField13;
			this.customField14 = contactManInfoInterfaceObject.CustomField14;
			this.customField15 = contactManInfoInterfaceObject.CustomField15;
			this.customField16 = contactManInfoInterfaceObject.CustomField16;
			this.customField17 = contactManInfoInterfaceObject.CustomField17;
			this.customField18 = contactManInfoInterfaceObject.CustomField18;
			this.customField19 = contactManInfoInterfaceObject.CustomField19;
			this.customField20 = contactManInfoInterfaceObject.CustomField20;
			this.customField21 = contactManInfoInterfaceObject.CustomField21;
			this.customField22 = contactManInfoInterfaceObject.CustomField22;
			this.customField23 = contactManInfoInterfaceObject.CustomField23;
			this.customField24 = contactManInfoInterfaceObject.CustomField24;
			this.customField25 = contactManInfoInterfaceObject.CustomField25;
			this.customField26 = contactManInfoInterfaceObject.CustomField26;
			this.customField27 = contactManInfoInterfaceObject.CustomField27;
			this.customField28 = contactManInfoInterfaceObject.CustomField28;
			this.customField29 = contactManInfoInterfaceObject.CustomField29;
			this.customField30 = contactManInfoInterfaceObject.CustomField30;
			this.customField31 = contactManInfoInterfaceObject.CustomField31;
			this.customField32 = contactManInfoInterfaceObject.CustomField32;
			this.customField33 = contactManInfoInterfaceObject.CustomField33;
			this.customField34 = contactManInfoInterfaceObject.CustomField34;
			this.customField35 = contactManInfoInterfaceObject.CustomField35;
			this.customField36 = contactManInfoInterfaceObject.CustomField36;
			this.customField37 = contactManInfoInterfaceObject.CustomField37;
			this.customField38 = contactManInfoInterfaceObject.CustomField38;
			this.customField39 = contactManInfoInterfaceObject.CustomField39;
			this.customField40 = contactManInfoInterfaceObject.CustomField40;
			this.customField41 = contactManInfoInterfaceObject.CustomField41;
			this.customField42 = contactManInfoInterfaceObject.CustomField42;
			this.customField43 = contactManInfoInterfaceObject.CustomField43;
			this.customField44 = contactManInfoInterfaceObject.CustomField44;
			this.customField45 = contactManInfoInterfaceObject.CustomField45;
			this.customField46 = contactManInfoInterfaceObject.CustomField46;
			this.customField47 = contactManInfoInterfaceObject.CustomField47;
			this.customField48 = contactManInfoInterfaceObject.CustomField48;
			this.customField49 = contactManInfoInterfaceObject.CustomField49;
			this.customField50 = contactManInfoInterfaceObject.CustomField50;
			this.lastContactDate = contactManInfoInterfaceObject.LastContactDate;
			this.py = contactManInfoInterfaceObject.Py;
			this.groupID = contactManInfoInterfaceObject.GroupID;
			this.groupName = contactManInfoInterfaceObject.GroupName;
			this.groupID2 = contactManInfoInterfaceObject.GroupID2;
			this.isLock = contactManInfoInterfaceObject.IsLock;
			this.isValid = contactManInfoInterfaceObject.IsValid;
			this.userID = contactManInfoInterfaceObject.UserID;
			this.userName = contactManInfoInterfaceObject.UserName;
			this.addTime = contactManInfoInterfaceObject.AddTime;
			this.submitDate = contactManInfoInterfaceObject.SubmitDate;
			this.updateTime = contactManInfoInterfaceObject.UpdateTime;
			this.colorID = contactManInfoInterfaceObject.ColorID;
			this.examUserID = contactManInfoInterfaceObject.ExamUserID;
			this.examUserName = contactManInfoInterfaceObject.ExamUserName;
			this.examDate = contactManInfoInterfaceObject.ExamDate;
			this.examIdea = contactManInfoInterfaceObject.ExamIdea;
			this.status = contactManInfoInterfaceObject.Status;
			this.statusName = contactManInfoInterfaceObject.StatusName;
			// Remark is the last field copied. Clone depends on this constructor covering every
			// field, so any new field must be added here as well.
			this.remark = contactManInfoInterfaceObject.Remark;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContactManInfoInterfaceObject"/> class.
		/// </summary>
		public ContactManInfoInterfaceObject(IDataRecord record)
		{
			// This constructor does not chain to the parameterless one, so before loading, the
			// string fields hold null rather than string.Empty, and ints hold 0. Each Load call
			// below gets a column name and a field by ref; whatever value the loader leaves in
			// that field is what the instance keeps.
			FieldLoader loader = new FieldLoader(record);

			// The column names passed here must match the result set the record comes from. They
			// are a separate list from the JSON keys in ToJson and differ from them in one place:
			// "PY" here versus "Py" there.
			loader.LoadInt32("InterfaceID", ref this.interfaceID);
			loader.LoadInt32("OperType", ref this.operType);
			loader.LoadString("OperTypeName", ref this.operTypeName);
			loader.LoadInt32("FlowMainID", ref this.flowMainID);
			loader.LoadInt32("ContactManID", ref this.contactManID);
			loader.LoadString("ContactManName", ref this.contactManName);
			loader.LoadDateTime("BirthDay", ref this.birthDay);
			loader.LoadDateTime("BirthDay2", ref this.birthDay2);
			// The fifty custom columns load as strings in numeric order, each into the field with
			// the same number.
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
			loader.LoadString("CustomField31", ref this.customField31);
			loader.LoadString("CustomField32", ref this.customField32);
			loader.LoadString("CustomField33", ref this.customField33);
			loader.LoadString("CustomField34", ref this.customField34);
			loader.LoadString("CustomField35", ref this.customField35);
			loader.LoadString("CustomField36", ref this.customField36);
			loader.LoadString("CustomField37", ref this.customField37);
			loader.LoadString("CustomField38", ref this.customField38);
			loader.LoadString("CustomField39", ref this.customField39);
			loader.LoadString("CustomField40", ref this.customField40);
			loader.LoadString("CustomField41", ref this.customField41);
			loader.LoadString("CustomField42", ref this.customField42);
			loader.LoadString("CustomField43", ref this.customField43);
			loader.LoadString("CustomField44", ref this.customField44);
			loader.LoadString("CustomField45", ref this.customField45);
			loader.LoadString("CustomField46", ref this.customField46);
			loader.LoadString("CustomField47", ref this.customField47);
			loader.LoadString("CustomField48", ref this.customField48);
			loader.LoadString("CustomField49", ref this.customField49);
			loader.LoadString("CustomField50", ref this.customField50);
			// From here on the calls continue in field-declaration order, which keeps this list
			// easy to check against the fields and the copy constructor.
			loader.LoadDateTime("LastContactDate", ref this.lastContactDate);
			// Upper-case "PY" is the column name read from the record.
			loader.LoadString("PY", ref this.py);
			loader.LoadInt32("GroupID", ref this.groupID);
			loader.LoadString("GroupName", ref this.groupName);
			loader.LoadInt32("GroupID2", ref this.groupID2);
			loader.LoadInt32("IsLock", ref this.isLock);
			loader.LoadInt32("IsValid", ref this.isValid);
			loader.LoadInt32("UserID", ref this.userID);
			loader.LoadString("UserName", ref this.userName);
			loader.LoadDateTime("AddTime", ref this.addTime);
			loader.LoadDateTime("SubmitDate", ref this.submitDate);
			loader.LoadDateTime("UpdateTime", ref this.updateTime);
			loader.LoadInt32("ColorID", ref this.colorID);
			loader.LoadInt32("ExamUserID", ref this.examUserID);
			loader.LoadString("ExamUserName", ref this.examUserName);
			loader.LoadDateTime("ExamDate", ref this.examDate);
			loader.LoadString("ExamIdea", ref this.examIdea);
			loader.LoadInt32("Status", ref this.status);
			loader.LoadString("StatusName", ref this.statusName);
			// Last load call. A field added to the class but not loaded here keeps null (for
			// strings), 0 or DateTime.MinValue after construction from a record.
			loader.LoadString("Remark", ref this.remark);
		}

		#endregion

		#region Properties

		/// <summary>
		/// This and every property below pass straight through to their field, with no validation,
		/// trimming or null check. Assigning null to a string property stores null, and ToJson
		/// later passes that null to WriteValue. Because the hash code comes from this value,
		/// changing InterfaceID on an instance already held in a hashed collection leaves it filed
		/// under its old hash.
		/// </summary>
		public int InterfaceID
		{
			get { return this.interfaceID; }
			set { this.interfaceID = value; }
		}
		public int OperType
		{
			get { return this.operType; }
			set { this.operType = value; }
		}
		public string OperTypeName
		{
			get { return this.operTypeName; }
			set { this.operTypeName = value; }
		}
		public int FlowMainID
		{
			get { return this.flowMainID; }
			set { this.flowMainID = value; }
		}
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
		/// <summary>
		/// Returns DateTime.MinValue when never set, both after the parameterless constructor and
		/// as the start value in the record constructor.
		/// </summary>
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
		/// The fifty CustomField properties are uniform pass-throughs; the number in each name
		/// matches its field and its column.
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
		/// Property name "Py" matches the JSON key, not the "PY" column name used when loading.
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
		public string GroupName
		{
			get { return this.groupName; }
			set { this.groupName = value; }
		}
		public int GroupID2
		{
			get { return this.groupID2; }
			set { this.groupID2 = value; }
		}
		/// <summary>
		/// Any int is accepted; no other member reads IsLock to alter behavior.
		/// </summary>
		public int IsLock
		{
			get { return this.isLock; }
			set { this.isLock = value; }
		}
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
		public string UserName
		{
			get { return this.userName; }
			set { this.userName = value; }
		}
		public DateTime AddTime
		{
			get { return this.addTime; }
			set { this.addTime = value; }
		}
		public DateTime SubmitDate
		{
			get { return this.submitDate; }
			set { this.submitDate = value; }
		}
		public DateTime UpdateTime
		{
			get { return this.updateTime; }
			set { this.updateTime = value; }
		}
		public int ColorID
		{
			get { return this.colorID; }
			set { this.colorID = value; }
		}
		public int ExamUserID
		{
			get { return this.examUserID; }
			set { this.examUserID = value; }
		}
		public string ExamUserName
		{
			get { return this.examUserName; }
			set { this.examUserName = value; }
		}
		public DateTime ExamDate
		{
			get { return this.examDate; }
			set { this.examDate = value; }
		}
		public string ExamIdea
		{
			get { return this.examIdea; }
			set { this.examIdea = value; }
		}
		/// <summary>
		/// Setting Status does not update StatusName; the two are assigned independently.
		/// </summary>
		public int Status
		{
			get { return this.status; }
			set { this.status = value; }
		}
		public string StatusName
		{
			get { return this.statusName; }
			set { this.statusName = value; }
		}
		/// <summary>
		/// Last property, and the field ToJson writes last, right before the closing brace.
		/// </summary>
		public string Remark
		{
			get { return this.remark; }
			set { this.remark = value; }
		}

		#endregion

		#region IJson Members

		/// <summary>
		/// Builds the text by hand. For each field it appends the bare key name and a colon, lets
		/// JsonHelper.WriteValue add the value, then appends a comma, except after the final key,
		/// Remark, which is followed by the closing brace. Keys are not wrapped in quotation marks,
		/// so the result has the form {InterfaceID:v,OperType:v,...,Remark:v}, where each v is
		/// whatever WriteValue puts in for that field.
		/// </summary>
		public string ToJson()
		{
			// One builder collects the whole text. WriteValue receives this same builder, so
			// whatever it adds falls between the key just appended and the comma that follows.
			StringBuilder b = new StringBuilder();

			// Opening brace; its partner is appended after Remark at the end.
			b.Append("{");
			b.Append("InterfaceID:");
			// Called with the raw field values, not the properties, so ToJson writes the stored
			// values directly.
			JsonHelper.WriteValue(b, this.interfaceID);
			b.Append(",");
			b.Append("OperType:");
			JsonHelper.WriteValue(b, this.operType);
			b.Append(",");
			b.Append("OperTypeName:");
			JsonHelper.WriteValue(b, this.operTypeName);
			b.Append(",");
			b.Append("FlowMainID:");
			JsonHelper.WriteValue(b, this.flowMainID);
			b.Append(",");
			b.Append("ContactManID:");
			JsonHelper.WriteValue(b, this.contactManID);
			b.Append(",");
			b.Append("ContactManName:");
			JsonHelper.WriteValue(b, this.contactManName);
			b.Append(",");
			b.Append("BirthDay:");
			JsonHelper.WriteValue(b, this.birthDay);
			b.Append(",");
			b.Append("BirthDay2:");
			JsonHelper.WriteValue(b, this.birthDay2);
			b.Append(",");
			// The fifty custom fields follow in numeric order. Each key's number must match the
			// field passed on the next line, because nothing checks the pairing.
			b.Append("CustomField1:");
			JsonHelper.WriteValue(b, this.customField1);
			b.Append(",");
			b.Append("CustomField2:");
			JsonHelper.WriteValue(b, this.customField2);
			b.Append(",");
			b.Append("CustomField3:");
			JsonHelper.WriteValue(b, this.customField3);
			b.Append(",");
			b.Append("CustomField4:");
			JsonHelper.WriteValue(b, this.customField4);
			b.Append(",");
			b.Append("CustomField5:");
			JsonHelper.WriteValue(b, this.customField5);
			b.Append(",");
			b.Append("CustomField6:");
			JsonHelper.WriteValue(b, this.customField6);
			b.Append(",");
			b.Append("CustomField7:");
			JsonHelper.WriteValue(b, this.customField7);
			b.Append(",");
			b.Append("CustomField8:");
			JsonHelper.WriteValue(b, this.customField8);
			b.Append(",");
			b.Append("CustomField9:");
			JsonHelper.WriteValue(b, this.customField9);
			b.Append(",");
			b.Append("CustomField10:");
			JsonHelper.WriteValue(b, this.customField10);
			b.Append(",");
			b.Append("CustomField11:");
			JsonHelper.WriteValue(b, this.customField11);
			b.Append(",");
			b.Append("CustomField12:");
			JsonHelper.WriteValue(b, this.customField12);
			b.Append(",");
			b.Append("CustomField13:");
			JsonHelper.WriteValue(b, this.customField13);
			b.Append(",");
			b.Append("CustomField14:");
			JsonHelper.WriteValue(b, this.customField14);
			b.Append(",");
			b.Append("CustomField15:");
			JsonHelper.WriteValue(b, this.customField15);
			b.Append(",");
			b.Append("CustomField16:");
			JsonHelper.WriteValue(b, this.customField16);
			b.Append(",");
			b.Append("CustomField17:");
			JsonHelper.WriteValue(b, this.customField17);
			b.Append(",");
			b.Append("CustomField18:");
			JsonHelper.WriteValue(b, this.customField18);
			b.Append(",");
			b.Append("CustomField19:");
			JsonHelper.WriteValue(b, this.customField19);
			b.Append(",");
			b.Append("CustomField20:");
			JsonHelper.WriteValue(b, this.customField20);
			b.Append(",");
			b.Append("CustomField21:");
			JsonHelper.WriteValue(b, this.customField21);
			b.Append(",");
			b.Append("CustomField22:");
			JsonHelper.WriteValue(b, this.customField22);
			b.Append(",");
			b.Append("CustomField23:");
			JsonHelper.WriteValue(b, this.customField23);
			b.Append(",");
			b.Append("CustomField24:");
			JsonHelper.WriteValue(b, this.customField24);
			b.Append(",");
			b.Append("CustomField25:");
			JsonHelper.WriteValue(b, this.customField25);
			b.Append(",");
			b.Append("CustomField26:");
			JsonHelper.WriteValue(b, this.customField26);
			b.Append(",");
			b.Append("CustomField27:");
			JsonHelper.WriteValue(b, this.customField27);
			b.Append(",");
			b.Append("CustomField28:");
			JsonHelper.WriteValue(b, this.customField28);
			b.Append(",");
			b.Append("CustomField29:");
			JsonHelper.WriteValue(b, this.customField29);
			b.Append(",");
			b.Append("CustomField30:");
			JsonHelper.WriteValue(b, this.customField30);
			b.Append(",");
			b.Append("CustomField31:");
			JsonHelper.WriteValue(b, this.customField31);
			b.Append(",");
			b.Append("CustomField32:");
			JsonHelper.WriteValue(b, this.customField32);
			b.Append(",");
			b.Append("CustomField33:");
			JsonHelper.WriteValue(b, this.customField33);
			b.Append(",");
			b.Append("CustomField34:");
			JsonHelper.WriteValue(b, this.customField34);
			b.Append(",");
			b.Append("CustomField35:");
			JsonHelper.WriteValue(b, this.customField35);
			b.Append(",");
			b.Append("CustomField36:");
			JsonHelper.WriteValue(b, this.customField36);
			b.Append(",");
			b.Append("CustomField37:");
			JsonHelper.WriteValue(b, this.customField37);
			b.Append(",");
			b.Append("CustomField38:");
			JsonHelper.WriteValue(b, this.customField38);
			b.Append(",");
			b.Append("CustomField39:");
			JsonHelper.WriteValue(b, this.customField39);
			b.Append(",");
			b.Append("CustomField40:");
			JsonHelper.WriteValue(b, this.customField40);
			b.Append(",");
			b.Append("CustomField41:");
			JsonHelper.WriteValue(b, this.customField41);
			b.Append(",");
			b.Append("CustomField42:");
			JsonHelper.WriteValue(b, this.customField42);
			b.Append(",");
			b.Append("CustomField43:");
			JsonHelper.WriteValue(b, this.customField43);
			b.Append(",");
			b.Append("CustomField44:");
			JsonHelper.WriteValue(b, this.customField44);
			b.Append(",");
			b.Append("CustomField45:");
			JsonHelper.WriteValue(b, this.customField45);
			b.Append(",");
			b.Append("CustomField46:");
			JsonHelper.WriteValue(b, this.customField46);
			b.Append(",");
			b.Append("CustomField47:");
			JsonHelper.WriteValue(b, this.customField47);
			b.Append(",");
			b.Append("CustomField48:");
			JsonHelper.WriteValue(b, this.customField48);
			b.Append(",");
			b.Append("CustomField49:");
			JsonHelper.WriteValue(b, this.customField49);
			b.Append(",");
			b.Append("CustomField50:");
			JsonHelper.WriteValue(b, this.customField50);
			b.Append(",");
			b.Append("LastContactDate:");
			JsonHelper.WriteValue(b, this.lastContactDate);
			b.Append(",");
			// The key is written as "Py", while the record constructor reads the column "PY".
			b.Append("Py:");
			JsonHelper.WriteValue(b, this.py);
			b.Append(",");
			b.Append("GroupID:");
			JsonHelper.WriteValue(b, this.groupID);
			b.Append(",");
			b.Append("GroupName:");
			JsonHelper.WriteValue(b, this.groupName);
			b.Append(",");
			b.Append("GroupID2:");
			JsonHelper.WriteValue(b, this.groupID2);
			b.Append(",");
			b.Append("IsLock:");
			JsonHelper.WriteValue(b, this.isLock);
			b.Append(",");
			b.Append("IsValid:");
			JsonHelper.WriteValue(b, this.isValid);
			b.Append(",");
			b.Append("UserID:");
			JsonHelper.WriteValue(b, this.userID);
			b.Append(",");
			b.Append("UserName:");
			JsonHelper.WriteValue(b, this.userName);
			b.Append(",");
			b.Append("AddTime:");
			// Unset dates reach WriteValue as DateTime.MinValue; how that shows in the text
			// depends on WriteValue alone.
			JsonHelper.WriteValue(b, this.addTime);
			b.Append(",");
			b.Append("SubmitDate:");
			JsonHelper.WriteValue(b, this.submitDate);
			b.Append(",");
			b.Append("UpdateTime:");
			JsonHelper.WriteValue(b, this.updateTime);
			b.Append(",");
			b.Append("ColorID:");
			JsonHelper.WriteValue(b, this.colorID);
			b.Append(",");
			b.Append("ExamUserID:");
			JsonHelper.WriteValue(b, this.examUserID);
			b.Append(",");
			b.Append("ExamUserName:");
			JsonHelper.WriteValue(b, this.examUserName);
			b.Append(",");
			b.Append("ExamDate:");
			JsonHelper.WriteValue(b, this.examDate);
			b.Append(",");
			b.Append("ExamIdea:");
			JsonHelper.WriteValue(b, this.examIdea);
			b.Append(",");
			b.Append("Status:");
			JsonHelper.WriteValue(b, this.status);
			b.Append(",");
			b.Append("StatusName:");
			JsonHelper.WriteValue(b, this.statusName);
			// Last separator in the sequence. A field appended after Remark needs a comma added
			// before its key, or two values run together.
			b.Append(",");
			b.Append("Remark:");
			JsonHelper.WriteValue(b, this.remark);
			b.Append("}");

			// Returns a new string on every call. Nothing is cached, so later property changes
			// show up in the next call.
			return b.ToString();
		}

		#endregion

		#region Clone

		/// <summary>
		/// Returns a new instance built by the copy constructor, typed as object, so callers must
		/// cast it back. Because the copy reads every field, the clone matches the source in all
		/// values and therefore also compares equal to it under the InterfaceID rule.
		/// </summary>
		public object Clone()
		{
			return new ContactManInfoInterfaceObject(this);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Uses only interfaceID, the same value Equals compares, so any two instances that Equals
		/// reports as equal also produce the same hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return this.interfaceID.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// A null argument is never equal, even when this instance's InterfaceID is 0.
			if (obj == null) return false;
			// Requires the exact same runtime type. Since the class is sealed, any obj that is not
			// a ContactManInfoInterfaceObject returns false here, before the cast below.
			if (GetType() != obj.GetType()) return false;

			// The type check above guarantees this 'as' cast yields a non-null reference.
			ContactManInfoInterfaceObject targetObject = obj as ContactManInfoInterfaceObject;

			// Example: two instances with InterfaceID 7 but different ContactManName and Status
			// values are equal; one with 7 and one with 8 are not, even if every other field
			// matches.
			return this.interfaceID.Equals(targetObject.InterfaceID);
		}

		public static bool operator ==(ContactManInfoInterfaceObject sourceObject, ContactManInfoInterfaceObject targetObject)
		{
			// Object.Equals(a, b) returns true when both are the same reference or both are null,
			// and false when exactly one is null; otherwise it calls a.Equals(b). So == never
			// dereferences a null operand and otherwise follows the InterfaceID rule.
			return Object.Equals(sourceObject, targetObject);
		}

		public static bool operator !=(ContactManInfoInterfaceObject sourceObject, ContactManInfoInterfaceObject targetObject)
		{
			// Defined as the negation of ==, so the two operators can never disagree for the same
			// pair of operands.
			return ! (sourceObject == targetObject);
		}

		#endregion
	}
}
