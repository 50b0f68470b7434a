/*
 * Holds one outbound-list record as forty private fields behind plain get/set properties. An
 * instance can be filled with defaults, by a field-by-field copy of another instance, or by
 * reading named columns from an IDataRecord through FieldLoader. ToJson writes every field as a
 * quoted key followed by a value formatted by JsonHelper.WriteValue. Identity rests on
 * outboundListID alone: Equals, GetHashCode and the == and != operators read no other field, and
 * Clone returns a new instance built by the copy constructor. A new field needs matching entries
 * in each constructor, a property and ToJson, since none of them is generated from the others.
 */
using System;
using System.Text;
using System.Data;
using System.Xml.Serialization;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    /// <summary>
    /// 出库单对象
    /// </summary>
	[Serializable]
	public sealed class InvOutboundListObject : IJson
	{
		
		/// <summary>
		/// This is the only field read by Equals, GetHashCode and ==, so two records with the same
		/// ID compare equal whatever else differs.
		/// </summary>
		private int outboundListID;/*出库单ID*/
		private int memberID;/*会员ID*/
		private string outboundListSN;/*出库单号*/
		private string outboundListSN2;/*预留出库单号*/
		private string orderSN;/*订单单号*/
		private string paperCode;/*发票号*/
		private int orgID;/*仓库ID*/
		private string orgName;/*仓库名称*/
		/// <summary>
		/// Each DateTime field starts at DateTime.MinValue, and ToJson writes that value until the
		/// date is set.
		/// </summary>
		private DateTime outboundDate;/*出库日期*/
		private string consignee;/*收货人*/
		private string consigneePhone;/*收货人电话*/
		private string consigneeAddress;/*收货地址*/
		/// <summary>
		/// Quantities and money amounts are decimal, so fractional quantities are allowed and sums
		/// keep exact base-10 digits.
		/// </summary>
		private decimal quantity;/*商品总数量*/
		private decimal amount;/*商品总金额*/
		private decimal shouldReceive;/*物流费*/
		private decimal realReceive;/*实付款*/
		private string trackingNumber;/*物流单号*/
		private int expressCompanyID;/*物流公司ID*/
		private string expressCompany;/*物流公司*/
		private DateTime deliveryTime;/*发货时间*/
		private decimal realFreight;/*实际运费*/
		private string expressBillImage;/*运单地址*/
		private string expressBillSmallImage;/*小图地址*/
		private string expressBillBigImage;/*大图地址*/
		private int deliverUserID;/*发货人员ID */
		private string deliverRemark;/*发货备注*/
		private string makeBillMan;/*制单人员 */
		private string director;/*主管人员*/
		private string manager;/*经理人员*/
		private string financeStaff;/*财务人员 */
		private string bookKeeper;/*记帐人员 */
		private string storeKeeper;/*库存人员*/
		private int userID;/*操作人员ID*/
		private string userName;/*操作人员*/
		private int examUserID;/*审核人员ID */
		private string examMan;/*审核人员*/
		/// <summary>
		/// Kept as short because the record constructor reads it with LoadInt16; the column type
		/// and this field must agree.
		/// </summary>
		private short flag;/*标志 (0:参照POS订单 ;1:利用POS订单拆分)*/
		/// <summary>
		/// Any int is stored as given; nothing in this class checks it against the 0 to 6 range
		/// listed beside it.
		/// </summary>
		private int status;/*状态(0:未提交审核 1:提交审核; 2:审核中 ;3:审核完成; 4:已出库;5:已完成;6:取消)*/
		private DateTime addDate;/*添加时间*/
		private string remark;/*备注*/
		
        /// <summary>
        /// InvOutboundListObject构造函数
        /// </summary>
		public InvOutboundListObject()
		{
			// Every field is set explicitly, so a new instance has no null strings, zero for each
			// number and DateTime.MinValue for each date. Flag and Status both start at 0.
			outboundListID = 0;
			memberID = 0;
			outboundListSN = string.Empty;
			outboundListSN2 = string.Empty;
			orderSN = string.Empty;
			paperCode = string.Empty;
			orgID = 0;
			orgName = string.Empty;
			outboundDate = DateTime.MinValue;
			consignee = string.Empty;
			consigneePhone = string.Empty;
			consigneeAddress = string.Empty;
			quantity = 0M;
			amount = 0M;
			shouldReceive = 0M;
			realReceive = 0M;
			trackingNumber = string.Empty;
			expressCompanyID = 0;
			expressCompany = string.Empty;
			deliveryTime = DateTime.MinValue;
			realFreight = 0M;
			expressBillImage = string.Empty;
			expressBillSmallImage = string.Empty;
			expressBillBigImage = string.Empty;
			deliverUserID = 0;
			deliverRemark = string.Empty;
			makeBillMan = string.Empty;
			director = string.Empty;
			manager = string.Empty;
			financeStaff = string.Empty;
			bookKeeper = string.Empty;
			storeKeeper = string.Empty;
			userID = 0;
			userName = string.Empty;
			examUserID = 0;
			examMan = string.Empty;
			flag = 0;
			status = 0;
			addDate = DateTime.MinValue;
			remark = string.Empty;
		}

        /// <summary>
        /// InvOutboundListObject构造函数
        /// </summary>
        /// <param name="invOutboundListObject">invOutboundListObject对象</param>
        public InvOutboundListObject(InvOutboundListObject invOutboundListObject)	
        {
			// Copies each value through the source's properties. Strings are shared references,
			// which cannot carry later changes across because C# strings are immutable. A null
			// source throws NullReferenceException.
			outboundListID = invOutboundListObject.OutboundListID;
			memberID = invOutboundListObject.MemberID;
			outboundListSN = invOutboundListObject.OutboundListSN;
			outboundListSN2 = invOutboundListObject.OutboundListSN2;
			orderSN = invOutboundListObject.OrderSN;
			paperCode = invOutboundListObject.PaperCode;
			orgID = invOutboundListObject.OrgID;
			orgName = invOutboundListObject.OrgName;
			outboundDate = invOutboundListObject.OutboundDate;
			consignee = invOutboundListObject.Consignee;
			consigneePhone = invOutboundListObject.ConsigneePhone;
			consigneeAddress = invOutboundListObject.ConsigneeAddress;
			quantity = invOutboundListObject.Quantity;
			amount = invOutboundListObject.Amount;
			shouldReceive = invOutboundListObject.ShouldReceive;
			realReceive = invOutboundListObject.RealReceive;
			trackingNumber = invOutboundListObject.TrackingNumber;
			expressCompanyID = invOutboundListObject.ExpressCompanyID;
			expressCompany = invOutboundListObject.ExpressCompany;
			deliveryTime = invOutboundListObject.DeliveryTime;
			realFreight = invOutboundListObject.RealFreight;
			expressBillImage = invOutboundListObject.ExpressBillImage;
			expressBillSmallImage = invOutboundListObject.ExpressBillSmallImage;
			expressBillBigImage = invOutboundListObject.ExpressBillBigImage;
			deliverUserID = invOutboundListObject.DeliverUserID;
			deliverRemark = invOutboundListObject.DeliverRemark;
			makeBillMan = invOutboundListObject.MakeBillMan;
			director = invOutboundListObject.Director;
			manager = invOutboundListObject.Manager;
			financeStaff = invOutboundListObject.FinanceStaff;
			bookKeeper = invOutboundListObject.BookKeeper;
			storeKeeper = invOutboundListObject.StoreKeeper;
			userID = invOutboundListObject.UserID;
			userName = invOutboundListObject.UserName;
			examUserID = invOutboundListObject.ExamUserID;
			examMan = invOutboundListObject.ExamMan;
			flag = invOutboundListObject.Flag;
			status = invOutboundListObject.Status;
			addDate = invOutboundListObject.AddDate;
			remark = invOutboundListObject.Remark;
		}
		
        /// <summary>
        /// 数据阅读器构造函数
        /// </summary>
        /// <param name="record">数据记录</param>
		public InvOutboundListObject(IDataRecord record)
		{
            // This constructor does not chain to the default one. A field the loader does not
            // assign keeps its CLR default: null for strings, 0 for numbers and default(DateTime),
            // which equals DateTime.MinValue, for dates.
            FieldLoader loader = new FieldLoader(record);
	
			// Each call names a column that must exist in the record's schema and passes the field
			// by ref so the loader writes it in place. The Load method must fit the column's type,
			// for example LoadInt16 for Flag and LoadDecimal for the money columns.
			loader.LoadInt32("OutboundListID", ref outboundListID);
			loader.LoadInt32("MemberID", ref memberID);
			loader.LoadString("OutboundListSN", ref outboundListSN);
			loader.LoadString("OutboundListSN2", ref outboundListSN2);
			loader.LoadString("OrderSN", ref orderSN);
			loader.LoadString("PaperCode", ref paperCode);
			loader.LoadInt32("OrgID", ref orgID);
			loader.LoadString("OrgName", ref orgName);
			loader.LoadDateTime("OutboundDate", ref outboundDate);
			loader.LoadString("Consignee", ref consignee);
			loader.LoadString("ConsigneePhone", ref consigneePhone);
			loader.LoadString("ConsigneeAddress", ref consigneeAddress);
			loader.LoadDecimal("Quantity", ref quantity);
			loader.LoadDecimal("Amount", ref amount);
			loader.LoadDecimal("ShouldReceive", ref shouldReceive);
			loader.LoadDecimal("RealReceive", ref realReceive);
			loader.LoadString("TrackingNumber", ref trackingNumber);
			loader.LoadInt32("ExpressCompanyID", ref expressCompanyID);
			loader.LoadString("ExpressCompany", ref expressCompany);
			loader.LoadDateTime("DeliveryTime", ref deliveryTime);
			loader.LoadDecimal("RealFreight", ref realFreight);
			loader.LoadString("ExpressBillImage", ref expressBillImage);
			loader.LoadString("ExpressBillSmallImage", ref expressBillSmallImage);
			loader.LoadString("ExpressBillBigImage", ref expressBillBigImage);
			loader.LoadInt32("DeliverUserID", ref deliverUserID);
			loader.LoadString("DeliverRemark", ref deliverRemark);
			loader.LoadString("MakeBillMan", ref makeBillMan);
			loader.LoadString("Director", ref director);
			loader.LoadString("Manager", ref manager);
			loader.LoadString("FinanceStaff", ref financeStaff);
			loader.LoadString("BookKeeper", ref bookKeeper);
			loader.LoadString("StoreKeeper", ref storeKeeper);
			loader.LoadInt32("UserID", ref userID);
			loader.LoadString("UserName", ref userName);
			loader.LoadInt32("ExamUserID", ref examUserID);
			loader.LoadString("ExamMan", ref examMan);
			loader.LoadInt16("Flag", ref flag);
			loader.LoadInt32("Status", ref status);
			loader.LoadDateTime("AddDate", ref addDate);
			loader.LoadString("Remark", ref remark);
			
		}
		
        /// <summary>
        /// OutboundListID属性
        /// </summary>
		public int OutboundListID
		{
			// Changing the ID changes both the hash code and equality, so an instance already used
			// as a key in a hash-based collection is no longer found under its old ID.
			get { return outboundListID; }
			set { outboundListID = value; }
		}

        /// <summary>
        /// MemberID属性
        /// </summary>
		public int MemberID
		{
			get { return memberID; }
			set { memberID = value; }
		}

        /// <summary>
        /// OutboundListSN属性
        /// </summary>
		public string OutboundListSN
		{
			get { return outboundListSN; }
			set { outboundListSN = value; }
		}

        /// <summary>
        /// OutboundListSN2属性
        /// </summary>
		public string OutboundListSN2
		{
			get { return outboundListSN2; }
			set { outboundListSN2 = value; }
		}

        /// <summary>
        /// OrderSN属性
        /// </summary>
		public string OrderSN
		{
			get { return orderSN; }
			set { orderSN = value; }
		}

        /// <summary>
        /// PaperCode属性
        /// </summary>
		public string PaperCode
		{
			get { return paperCode; }
			set { paperCode = value; }
		}

        /// <summary>
        /// OrgID属性
        /// </summary>
		public int OrgID
		{
			// OrgID and OrgName are stored independently; setting the ID neither looks up nor
			// changes the name.
			get { return orgID; }
			set { orgID = value; }
		}

        /// <summary>
        /// OrgName属性
        /// </summary>
		public string OrgName
		{
			get { return orgName; }
			set { orgName = value; }
		}

        /// <summary>
        /// OutboundDate属性
        /// </summary>
		public DateTime OutboundDate
		{
			get { return outboundDate; }
			set { outboundDate = value; }
		}

        /// <summary>
        /// Consignee属性
        /// </summary>
		public string Consignee
		{
			get { return consignee; }
			set { consignee = value; }
		}

        /// <summary>
        /// ConsigneePhone属性
        /// </summary>
		public string ConsigneePhone
		{
			get { return consigneePhone; }
			set { consigneePhone = value; }
		}

        /// <summary>
        /// ConsigneeAddress属性
        /// </summary>
		public string ConsigneeAddress
		{
			get { return consigneeAddress; }
			set { consigneeAddress = value; }
		}

        /// <summary>
        /// Quantity属性
        /// </summary>
		public decimal Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}

        /// <summary>
        /// Amount属性
        /// </summary>
		public decimal Amount
		{
			// Amount, ShouldReceive, RealReceive and RealFreight are each stored exactly as set;
			// no property derives or recomputes one from another.
			get { return amount; }
			set { amount = value; }
		}

        /// <summary>
        /// ShouldReceive属性
        /// </summary>
		public decimal ShouldReceive
		{
			get { return shouldReceive; }
			set { shouldReceive = value; }
		}

        /// <summary>
        /// RealReceive属性
        /// </summary>
		public decimal RealReceive
		{
			get { return realReceive; }
			set { realReceive = value; }
		}

        /// <summary>
        /// TrackingNumber属性
        /// </summary>
		public string TrackingNumber
		{
			get { return trackingNumber; }
			set { trackingNumber = value; }
		}

        /// <summary>
        /// ExpressCompanyID属性
        /// </summary>
		public int ExpressCompanyID
		{
			// ExpressCompanyID and ExpressCompany are kept apart in the same way as OrgID and
			// OrgName, so callers must set both together.
			get { return expressCompanyID; }
			set { expressCompanyID = value; }
		}

        /// <summary>
        /// ExpressCompany属性
        /// </summary>
		public string ExpressCompany
		{
			get { return expressCompany; }
			set { expressCompany = value; }
		}

        /// <summary>
        /// DeliveryTime属性
        /// </summary>
		public DateTime DeliveryTime
		{
			get { return deliveryTime; }
			set { deliveryTime = value; }
		}

        /// <summary>
        /// RealFreight属性
        /// </summary>
		public decimal RealFreight
		{
			get { return realFreight; }
			set { realFreight = value; }
		}

        /// <summary>
        /// ExpressBillImage属性
        /// </summary>
		public string ExpressBillImage
		{
			// The three bill image paths are independent strings; setting one does not fill or
			// clear the others.
			get { return expressBillImage; }
			set { expressBillImage = value; }
		}

        /// <summary>
        /// ExpressBillSmallImage属性
        /// </summary>
		public string ExpressBillSmallImage
		{
			get { return expressBillSmallImage; }
			set { expressBillSmallImage = value; }
		}

        /// <summary>
        /// ExpressBillBigImage属性
        /// </summary>
		public string ExpressBillBigImage
		{
			get { return expressBillBigImage; }
			set { expressBillBigImage = value; }
		}

        /// <summary>
        /// DeliverUserID属性
        /// </summary>
		public int DeliverUserID
		{
			get { return deliverUserID; }
			set { deliverUserID = value; }
		}

        /// <summary>
        /// DeliverRemark属性
        /// </summary>
		public string DeliverRemark
		{
			get { return deliverRemark; }
			set { deliverRemark = value; }
		}

        /// <summary>
        /// MakeBillMan属性
        /// </summary>
		public string MakeBillMan
		{
			get { return makeBillMan; }
			set { makeBillMan = value; }
		}

        /// <summary>
        /// Director属性
        /// </summary>
		public string Director
		{
			get { return director; }
			set { director = value; }
		}

        /// <summary>
        /// Manager属性
        /// </summary>
		public string Manager
		{
			get { return manager; }
			set { manager = value; }
		}

        /// <summary>
        /// FinanceStaff属性
        /// </summary>
		public string FinanceStaff
		{
			get { return financeStaff; }
			set { financeStaff = value; }
		}

        /// <summary>
        /// BookKeeper属性
        /// </summary>
		public string BookKeeper
		{
			get { return bookKeeper; }
			set { bookKeeper = value; }
		}

        /// <summary>
        /// StoreKeeper属性
        /// </summary>
		public string StoreKeeper
		{
			get { return storeKeeper; }
			set { storeKeeper = value; }
		}

        /// <summary>
        /// UserID属性
        /// </summary>
		public int UserID
		{
			// UserID and UserName, like ExamUserID and ExamMan, are separate values that this
			// class never reconciles.
			get { return userID; }
			set { userID = value; }
		}

        /// <summary>
        /// UserName属性
        /// </summary>
		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}

        /// <summary>
        /// ExamUserID属性
        /// </summary>
		public int ExamUserID
		{
			get { return examUserID; }
			set { examUserID = value; }
		}

        /// <summary>
        /// ExamMan属性
        /// </summary>
		public string ExamMan
		{
			get { return examMan; }
			set { examMan = value; }
		}

        /// <summary>
        /// Flag属性
        /// </summary>
		public short Flag
		{
			// Accepts any short; only 0 and 1 have meanings recorded beside the field.
			get { return flag; }
			set { flag = value; }
		}

        /// <summary>
        /// Status属性
        /// </summary>
		public int Status
		{
			get { return status; }
			set { status = value; }
		}

        /// <summary>
        /// AddDate属性
        /// </summary>
		public DateTime AddDate
		{
			get { return addDate; }
			set { addDate = value; }
		}

        /// <summary>
        /// Remark属性
        /// </summary>
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
	
		/// <summary>
		/// 转换为JSON
		/// </summary>
		/// <returns>JSON</returns>
		public string ToJson()
		{
			// Builds one JSON object with quoted keys in field declaration order. Each pair except
			// the last is followed by a comma written by hand, so a new field needs its own
			// separator.
			StringBuilder jsonResult = new StringBuilder();
			jsonResult.Append("{");
			jsonResult.Append("\"OutboundListID\":");
			// The form of each value, such as the quoting of strings and the format of dates and
			// decimals, is decided by JsonHelper.WriteValue, not here.
			JsonHelper.WriteValue(jsonResult, this.outboundListID);
			jsonResult.Append(",");
			jsonResult.Append("\"MemberID\":");
			JsonHelper.WriteValue(jsonResult, this.memberID);
			jsonResult.Append(",");
			jsonResult.Append("\"OutboundListSN\":");
			JsonHelper.WriteValue(jsonResult, this.outboundListSN);
			jsonResult.Append(",");
			jsonResult.Append("\"OutboundListSN2\":");
			JsonHelper.WriteValue(jsonResult, this.outboundListSN2);
			jsonResult.Append(",");
			jsonResult.Append("\"OrderSN\":");
			JsonHelper.WriteValue(jsonResult, this.orderSN);
			jsonResult.Append(",");
			jsonResult.Append("\"PaperCode\":");
			JsonHelper.WriteValue(jsonResult, this.paperCode);
			jsonResult.Append(",");
			jsonResult.Append("\"OrgID\":");
			JsonHelper.WriteValue(jsonResult, this.orgID);
			jsonResult.Append(",");
			jsonResult.Append("\"OrgName\":");
			JsonHelper.WriteValue(jsonResult, this.orgName);
			jsonResult.Append(",");
			jsonResult.Append("\"OutboundDate\":");
			JsonHelper.WriteValue(jsonResult, this.outboundDate);
			jsonResult.Append(",");
			jsonResult.Append("\"Consignee\":");
			JsonHelper.WriteValue(jsonResult, this.consignee);
			jsonResult.Append(",");
			jsonResult.Append("\"ConsigneePhone\":");
			JsonHelper.WriteValue(jsonResult, this.consigneePhone);
			jsonResult.Append(",");
			jsonResult.Append("\"ConsigneeAddress\":");
			JsonHelper.WriteValue(jsonResult, this.consigneeAddress);
			jsonResult.Append(",");
			jsonResult.Append("\"Quantity\":");
			JsonHelper.WriteValue(jsonResult, this.quantity);
			jsonResult.Append(",");
			jsonResult.Append("\"Amount\":");
			JsonHelper.WriteValue(jsonResult, this.amount);
			jsonResult.Append(",");
			jsonResult.Append("\"ShouldReceive\":");
			JsonHelper.WriteValue(jsonResult, this.shouldReceive);
			jsonResult.Append(",");
			jsonResult.Append("\"RealReceive\":");
			JsonHelper.WriteValue(jsonResult, this.realReceive);
			jsonResult.Append(",");
			jsonResult.Append("\"TrackingNumber\":");
			JsonHelper.WriteValue(jsonResult, this.trackingNumber);
			jsonResult.Append(",");
			jsonResult.Append("\"ExpressCompanyID\":");
			JsonHelper.WriteValue(jsonResult, this.expressCompanyID);
			jsonResult.Append(",");
			jsonResult.Append("\"ExpressCompany\":");
			JsonHelper.WriteValue(jsonResult, this.expressCompany);
			jsonResult.Append(",");
			jsonResult.Append("\"DeliveryTime\":");
			JsonHelper.WriteValue(jsonResult, this.deliveryTime);
			jsonResult.Append(",");
			jsonResult.Append("\"RealFreight\":");
			JsonHelper.WriteValue(jsonResult, this.realFreight);
			jsonResult.Append(",");
			jsonResult.Append("\"ExpressBillImage\":");
			JsonHelper.WriteValue(jsonResult, this.expressBillImage);
			jsonResult.Append(",");
			jsonResult.Append("\"ExpressBillSmallImage\":");
			JsonHelper.WriteValue(jsonResult, this.expressBillSmallImage);
			jsonResult.Append(",");
			jsonResult.Append("\"ExpressBillBigImage\":");
			JsonHelper.WriteValue(jsonResult, this.expressBillBigImage);
			jsonResult.Append(",");
			jsonResult.Append("\"DeliverUserID\":");
			JsonHelper.WriteValue(jsonResult, this.deliverUserID);
			jsonResult.Append(",");
			jsonResult.Append("\"DeliverRemark\":");
			JsonHelper.WriteValue(jsonResult, this.deliverRemark);
			jsonResult.Append(",");
			jsonResult.Append("\"MakeBillMan\":");
			JsonHelper.WriteValue(jsonResult, this.makeBillMan);
			jsonResult.Append(",");
			jsonResult.Append("\"Director\":");
			JsonHelper.WriteValue(jsonResult, this.director);
			jsonResult.Append(",");
			jsonResult.Append("\"Manager\":");
			JsonHelper.WriteValue(jsonResult, this.manager);
			jsonResult.Append(",");
			jsonResult.Append("\"FinanceStaff\":");
			JsonHelper.WriteValue(jsonResult, this.financeStaff);
			jsonResult.Append(",");
			jsonResult.Append("\"BookKeeper\":");
			JsonHelper.WriteValue(jsonResult, this.bookKeeper);
			jsonResult.Append(",");
			jsonResult.Append("\"StoreKeeper\":");
			JsonHelper.WriteValue(jsonResult, this.storeKeeper);
			jsonResult.Append(",");
			jsonResult.Append("\"UserID\":");
			JsonHelper.WriteValue(jsonResult, this.userID);
			jsonResult.Append(",");
			jsonResult.Append("\"UserName\":");
			JsonHelper.WriteValue(jsonResult, this.userName);
			jsonResult.Append(",");
			jsonResult.Append("\"ExamUserID\":");
			JsonHelper.WriteValue(jsonResult, this.examUserID);
			jsonResult.Append(",");
			jsonResult.Append("\"ExamMan\":");
			JsonHelper.WriteValue(jsonResult, this.examMan);
			jsonResult.Append(",");
			jsonResult.Append("\"Flag\":");
			JsonHelper.WriteValue(jsonResult, this.flag);
			jsonResult.Append(",");
			jsonResult.Append("\"Status\":");
			JsonHelper.WriteValue(jsonResult, this.status);
			jsonResult.Append(",");
			jsonResult.Append("\"AddDate\":");
			JsonHelper.WriteValue(jsonResult, this.addDate);
			jsonResult.Append(",");
			jsonResult.Append("\"Remark\":");
			// Remark is the last pair, so no comma follows it before the closing brace.
			JsonHelper.WriteValue(jsonResult, this.remark);
			jsonResult.Append("}");
			return jsonResult.ToString();
		}

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>InvOutboundListObject</returns>
        public object Clone()
        {
            // Returns object, so callers cast back to InvOutboundListObject. The copy has the same
            // OutboundListID and therefore Equals the original while being a separate instance.
            return new InvOutboundListObject(this);
        }
        
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>HashCode</returns>
        public override int GetHashCode()
        {
            // Int32.GetHashCode returns the value itself, so the hash equals OutboundListID, which
            // matches the field compared by Equals.
            return this.outboundListID.GetHashCode();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>InvOutboundListObject对象</returns>
        public override bool Equals(object obj)
        {
            // A null argument returns false instead of throwing.
            if (obj == null)
                return false;

            // Requires the exact same runtime type, so an object of any other type never equals
            // this one, even with a matching ID.
            if (this.GetType() != obj.GetType())
                return false;

            // After the type check, this as cast cannot yield null.
            InvOutboundListObject p = obj as InvOutboundListObject;

            // Compares only the ID, so two default-constructed instances, both holding 0, are
            // equal.
            return this.outboundListID.Equals(p.OutboundListID);
        }

        /// <summary>
        /// ==操作
        /// </summary>
        /// <param name="sourceObject">源对象</param>
        /// <param name="targetObject">目标对象</param>
        /// <returns>是否相等</returns>
        public static bool operator ==(InvOutboundListObject sourceObject, InvOutboundListObject targetObject)
        {
            // object.Equals returns true for the same reference or two nulls and false when only
            // one is null; otherwise it calls this class's Equals. It compares references as
            // object, so it never calls this operator again.
            return object.Equals(sourceObject, targetObject);
        }

        /// <summary>
        /// !=操作
        /// </summary>
        /// <param name="sourceObject">源对象</param>
        /// <param name="targetObject">目标对象</param>
        /// <returns>是否不相等</returns>
        public static bool operator !=(InvOutboundListObject sourceObject, InvOutboundListObject targetObject)
        {
            // Defined as the negation of ==, so the two operators always agree, including for
            // nulls.
            return !(sourceObject == targetObject);
        }

    }
}
