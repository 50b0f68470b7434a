/*
 * Holds one company's record (identifier, name, address, contacts, legal, tax and bank details,
 * and a remark) as plain fields behind get/set properties. An instance is filled in one of three
 * ways. The parameterless constructor sets the ID to 0 and every string to empty. The copy
 * constructor takes each value from another instance. The IDataRecord constructor reads named
 * columns through FieldLoader. ToJson writes every field in a fixed order. Identity for Equals,
 * GetHashCode, == and != rests on CompanyID alone, so two instances with the same ID but different
 * names compare equal.
 */
using System;
using System.Data;
using System.Text;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    /// <summary>
    /// 公司信息实体类
    /// </summary>
    [Serializable]
    public sealed class CompanyInfoObject : IJson
    {
        #region  私有属性

        /// <summary>
        /// The only value Equals and GetHashCode look at; it is 0 after the parameterless
        /// constructor.
        /// </summary>
        private int companyID;

        private string companyName;

        private string address;

        private string contactMan;

        private string contactPhone;

        private string purchaseContactMan;

        private string purchaseContactPhone;

        private string legalMan;

        private string fax;

        private string zipCode;

        private string taxNo;

        private string bankName;

        private string account;

        private string taxContactMan;

        private string remark;        

        #endregion
        
        #region  构造函数

        /// <summary>
        /// 初始化 CompanyInfoObject 类的无参实例
        /// </summary>
        public CompanyInfoObject()
        {
            // A new instance starts with no null strings, though the public setters still accept
            // null afterwards.
            this.companyID = 0;
            this.companyName = string.Empty;
            this.address = string.Empty;
            this.contactMan = string.Empty;
            this.contactPhone = string.Empty;
            this.purchaseContactMan = string.Empty;
            this.purchaseContactPhone = string.Empty;
            this.legalMan = string.Empty;
            this.fax = string.Empty;
            this.zipCode = string.Empty;
            this.taxNo = string.Empty;
            this.bankName = string.Empty;
            this.account = string.Empty;
            this.taxContactMan = string.Empty;
            this.remark = string.Empty;
        }

        /// <summary>
        /// 初始化 CompanyInfoObject 类的又参实例
        /// </summary>
        public CompanyInfoObject(CompanyInfoObject companyInfoObject)
        {
            // All fifteen values are read through the source's public properties, and a null
            // argument throws NullReferenceException on the first read. The copy shares the same
            // string instances, but strings are immutable, so a later setter call on either object
            // leaves the other unchanged.
            this.companyID = companyInfoObject.CompanyID;
            this.companyName = companyInfoObject.CompanyName;
            this.address = companyInfoObject.Address;
            this.contactMan = companyInfoObject.ContactMan;
            this.contactPhone = companyInfoObject.ContactPhone;
            this.purchaseContactMan = companyInfoObject.PurchaseContactMan;
            this.purchaseContactPhone = companyInfoObject.PurchaseContactPhone;
            this.legalMan = companyInfoObject.LegalMan;
            this.fax = companyInfoObject.Fax;
            this.zipCode = companyInfoObject.ZipCode;
            this.taxNo = companyInfoObject.TaxNo;
            this.bankName = companyInfoObject.BankName;
            this.account = companyInfoObject.Account;
            this.taxContactMan = companyInfoObject.TaxContactMan;
            this.remark = companyInfoObject.Remark;
        }

        /// <summary>
        /// 使用一个IDataRecord实例初始化 CompanyInfoObject 类的实例
        /// </summary>
        public CompanyInfoObject(IDataRecord record)
        {
            // Each Load call takes a column name and a field by reference, so values are written
            // straight into this instance. Nothing is pre-set here, so any field FieldLoader does
            // not assign keeps its CLR default: 0 for the ID and null for strings, not
            // string.Empty.
            FieldLoader helper = new FieldLoader(record);     
            // CompanyID is the only column read as an integer; the other fourteen are read as
            // strings, and each name must match the record's column as spelled here.
            helper.LoadInt32("CompanyID", ref this.companyID);
            helper.LoadString("CompanyName", ref this.companyName);
            helper.LoadString("Address", ref this.address);
            helper.LoadString("ContactMan", ref this.contactMan);
            helper.LoadString("ContactPhone", ref this.contactPhone);
            helper.LoadString("PurchaseContactMan", ref this.purchaseContactMan);
            helper.LoadString("PurchaseContactPhone", ref this.purchaseContactPhone);
            helper.LoadString("LegalMan", ref this.legalMan);
            helper.LoadString("Fax", ref this.fax);
            helper.LoadString("ZipCode", ref this.zipCode);
            helper.LoadString("TaxNo", ref this.taxNo);
            helper.LoadString("BankName", ref this.bankName);
            helper.LoadString("Account", ref this.account);
            helper.LoadString("TaxContactMan", ref this.taxContactMan);
            helper.LoadString("Remark", ref this.remark);        
        }

        #endregion

        #region  公开属性

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyID
        {
            // Changing this value changes the object's equality and hash code, so an instance held
            // in a hash-based collection would then be filed under its old key.
            get { return this.companyID; }
            set { this.companyID = value; }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName
        {
            get { return this.companyName; }
            set { this.companyName = value; }
        }

        /// <summary>
        /// 公司地址
        /// </summary>
        public string Address
        {
            get { return this.address; }
            set { this.address = value; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactMan
        {
            get { return this.contactMan; }
            set { this.contactMan = value; }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhone
        {
            get { return this.contactPhone; }
            set { this.contactPhone = value; }
        }

        /// <summary>
        /// 采购联系人
        /// </summary>
        public string PurchaseContactMan
        {
            get { return this.purchaseContactMan; }
            set { this.purchaseContactMan = value; }
        }

        /// <summary>
        /// 采购联系电话
        /// </summary>
        public string PurchaseContactPhone
        {
            get { return this.purchaseContactPhone; }
            set { this.purchaseContactPhone = value; }
        }

        /// <summary>
        /// 公司法人
        /// </summary>
        public string LegalMan
        {
            get { return this.legalMan; }
            set { this.legalMan = value; }
        }

        /// <summary>
        /// 公司传真
        /// </summary>
        public string Fax
        {
            get { return this.fax; }
            set { this.fax = value; }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string ZipCode
        {
            get { return this.zipCode; }
            set { this.zipCode = value; }
        }

        /// <summary>
        /// 税号
        /// </summary>
        public string TaxNo
        {
            get { return this.taxNo; }
            set { this.taxNo = value; }
        }

        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName
        {
            get { return this.bankName; }
            set { this.bankName = value; }
        }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string Account
        {
            get { return this.account; }
            set { this.account = value; }
        }

        /// <summary>
        /// 税务负责人
        /// </summary>
        public string TaxContactMan
        {
            get { return this.taxContactMan; }
            set { this.taxContactMan = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }

        #endregion

        #region  IJson接口实现

        /// <summary>
        /// 返回该对象JSON格式化字符串
        /// </summary>
        public string ToJson()
        {
            StringBuilder jsonBuilder = new StringBuilder();
            // Each key is appended already quoted, JsonHelper.WriteValue appends its value, and a
            // comma separates the pairs. The order of keys here is the order the output shows.
            jsonBuilder.Append("{");            
            jsonBuilder.Append("\"CompanyID\":");
            JsonHelper.WriteValue(jsonBuilder, this.companyID);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"CompanyName\":");
            JsonHelper.WriteValue(jsonBuilder, this.companyName);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"Address\":");
            JsonHelper.WriteValue(jsonBuilder, this.address);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"ContactMan\":");
            JsonHelper.WriteValue(jsonBuilder, this.contactMan);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"ContactPhone\":");
            JsonHelper.WriteValue(jsonBuilder, this.contactPhone);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"PurchaseContactMan\":");
            JsonHelper.WriteValue(jsonBuilder, this.purchaseContactMan);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"PurchaseContactPhone\":");
            JsonHelper.WriteValue(jsonBuilder, this.purchaseContactPhone);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"LegalMan\":");
            JsonHelper.WriteValue(jsonBuilder, this.legalMan);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"Fax\":");
            JsonHelper.WriteValue(jsonBuilder, this.fax);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"ZipCode\":");
            JsonHelper.WriteValue(jsonBuilder, this.zipCode);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"TaxNo\":");
            JsonHelper.WriteValue(jsonBuilder, this.taxNo);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"BankName\":");
            JsonHelper.WriteValue(jsonBuilder, this.bankName);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"Account\":");
            JsonHelper.WriteValue(jsonBuilder, this.account);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"TaxContactMan\":");
            JsonHelper.WriteValue(jsonBuilder, this.taxContactMan);
            jsonBuilder.Append(",");
            jsonBuilder.Append("\"Remark\":");
            JsonHelper.WriteValue(jsonBuilder, this.remark);
            // The closing brace follows Remark with no trailing comma, so a new field must be
            // appended with its own leading comma before this line.
            jsonBuilder.Append("}");
            return jsonBuilder.ToString();
        }
        
        #endregion

        /// <summary>
        /// 复制该对象
        /// </summary>
        public object Clone()
        {
            // Returns a separate instance made by the copy constructor; the return type is object,
            // so callers cast it back.
            return new CompanyInfoObject(this);
        }

        /// <summary>
        /// 返回该对象哈希值
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes the ID only, matching Equals, so objects that compare equal always hash
            // alike.
            return this.companyID.GetHashCode();
        }

        /// <summary>
        /// 检测指定对象是否与此实例相同
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // This is an exact type comparison; because the class is sealed, it only rejects
            // objects of other types.
            if (this.GetType() != obj.GetType())
                return false;
            // The type check above guarantees this as-cast yields a non-null reference.
            CompanyInfoObject companyInfoObject = obj as CompanyInfoObject;
            // Only the ID decides. For example, two instances both made by the parameterless
            // constructor (ID 0) are equal even if every other field differs.
            return this.companyID.Equals(companyInfoObject.CompanyID);            
        }

        /// <summary>
        /// 检测两个实例是否相等
        /// </summary>
        public static bool operator ==(CompanyInfoObject sourceObject, CompanyInfoObject targetObject)
        {
            // object.Equals returns true for two nulls and false when exactly one is null;
            // otherwise it calls the overridden Equals. So == never throws on null operands and
            // compares IDs, not references.
            return object.Equals(sourceObject, targetObject);
        }

        /// <summary>
        /// 检测两个实例是否不相等
        /// </summary>
        public static bool operator !=(CompanyInfoObject sourceObject, CompanyInfoObject targetObject)
        {
            // Defined through == so the two operators always give opposite answers.
            return !(sourceObject == targetObject);
        }
    } // End CompanyInfoObject
} // End Namespace
