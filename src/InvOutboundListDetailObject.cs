/*
 * Holds one detail row as a mutable object: product, unit, quantities, prices, storage, batch and
 * section details, and sales-order line references. The row can be built empty, copied from
 * another instance, or read column by column from a data record. ToJson writes every field back
 * out with quoted key names. Equals, hashing and the operators use DetailID alone, so two rows
 * that share a DetailID are equal even when everything else differs, and so are two new rows that
 * both still have DetailID 0.
 */
using System;
using System.Data;
using System.Text;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    [Serializable]
    public sealed class InvOutboundListDetailObject : IJson
    {
        /// <summary>
        /// Every field gets a definite value, numbers 0 and strings empty rather than null, so no
        /// field of a new row holds null.
        /// </summary>
        public InvOutboundListDetailObject()
        {
            this.detailID = 0;
            this.outboundListID = 0;
            this.onhandDetailID = 0;
            this.productID = 0;
            this.productName = string.Empty;
            this.productCode = string.Empty;
            this.productSpec = string.Empty;
            this.goodsUnitID = 0;
            this.goodsUnitName = string.Empty;
            this.quantity = 0;
            this.quantity2 = 0;
            this.costPrice = 0;
            this.unitPrice = 0;
            this.amount = 0;
            this.storageID = 0;
            this.pNs = string.Empty;
            this.batchNo = string.Empty;
            this.goodsSection = string.Empty;
            this.goodsSectionGUID = string.Empty;
            this.soHeaderId = 0;
            this.soLineId = 0;
            this.remark = string.Empty;
        }

        /// <summary>
        /// Copies every field, including DetailID, so the copy is equal to the source under Equals.
        /// Strings are shared by reference, which changes nothing because they are immutable. A
        /// null argument throws NullReferenceException.
        /// </summary>
        public InvOutboundListDetailObject(InvOutboundListDetailObject invOutboundListDetailObject)
        {
            this.detailID = invOutboundListDetailObject.DetailID;
            this.outboundListID = invOutboundListDetailObject.OutboundListID;
            this.onhandDetailID = invOutboundListDetailObject.OnhandDetailID;
            this.productID = invOutboundListDetailObject.ProductID;
            this.productName = invOutboundListDetailObject.ProductName;
            this.productCode = invOutboundListDetailObject.ProductCode;
            this.productSpec = invOutboundListDetailObject.ProductSpec;
            this.goodsUnitID = invOutboundListDetailObject.GoodsUnitID;
            this.goodsUnitName = invOutboundListDetailObject.GoodsUnitName;
            this.quantity = invOutboundListDetailObject.Quantity;
            this.quantity2 = invOutboundListDetailObject.Quantity2;
            this.costPrice = invOutboundListDetailObject.CostPrice;
            this.unitPrice = invOutboundListDetailObject.UnitPrice;
            this.amount = invOutboundListDetailObject.Amount;
            this.storageID = invOutboundListDetailObject.StorageID;
            this.pNs = invOutboundListDetailObject.PNs;
            this.batchNo = invOutboundListDetailObject.BatchNo;
            this.goodsSection = invOutboundListDetailObject.GoodsSection;
            this.goodsSectionGUID = invOutboundListDetailObject.GoodsSectionGUID;
            this.soHeaderId = invOutboundListDetailObject.SoHeaderId;
            this.soLineId = invOutboundListDetailObject.SoLineId;
            this.remark = invOutboundListDetailObject.Remark;
        }

        /// <summary>
        /// The loader receives one column name per field and writes the value by ref. Any field the
        /// loader leaves untouched keeps its type default (0, or null for strings), not the empty
        /// string that the parameterless constructor sets.
        /// </summary>
        public InvOutboundListDetailObject(IDataRecord record)
        {
            FieldLoader loader = new FieldLoader(record);
            loader.LoadInt32("DetailID", ref this.detailID);
            loader.LoadInt32("OutboundListID", ref this.outboundListID);
            loader.LoadInt32("OnhandDetailID", ref this.onhandDetailID);
            loader.LoadInt32("ProductID", ref this.productID);
            loader.LoadString("ProductName", ref this.productName);
            loader.LoadString("ProductCode", ref this.productCode);
            loader.LoadString("ProductSpec", ref this.productSpec);
            loader.LoadInt32("GoodsUnitID", ref this.goodsUnitID);
            loader.LoadString("GoodsUnitName", ref this.goodsUnitName);
            // The quantity and money columns are read as decimal, so a value such as 0.1 keeps its
            // exact decimal digits instead of being rounded as a binary floating-point number.
            loader.LoadDecimal("Quantity", ref this.quantity);
            loader.LoadDecimal("Quantity2", ref this.quantity2);
            loader.LoadDecimal("CostPrice", ref this.costPrice);
            loader.LoadDecimal("UnitPrice", ref this.unitPrice);
            loader.LoadDecimal("Amount", ref this.amount);
            // StorageID is read as a 16-bit value and kept in a short, whose range is -32768 to
            // 32767.
            loader.LoadInt16("StorageID", ref this.storageID);
            loader.LoadString("PNs", ref this.pNs);
            loader.LoadString("BatchNo", ref this.batchNo);
            loader.LoadString("GoodsSection", ref this.goodsSection);
            loader.LoadString("GoodsSectionGUID", ref this.goodsSectionGUID);
            loader.LoadInt32("SO_Header_ID", ref this.soHeaderId);
            loader.LoadInt32("SO_Line_ID", ref this.soLineId);
            loader.LoadString("Remark", ref this.remark);
        }

        /// <summary>
        /// This is the key for Equals, GetHashCode, == and !=. Changing it on an instance already
        /// held in a hash-based collection leaves the instance filed under its old hash.
        /// </summary>
        private int detailID;
        public int DetailID
        {
            get { return this.detailID; }
            set { this.detailID = value; }
        }

        private int outboundListID;
        public int OutboundListID
        {
            get { return this.outboundListID; }
            set { this.outboundListID = value; }
        }

        private int onhandDetailID;
        public int OnhandDetailID
        {
            get { return this.onhandDetailID; }
            set { this.onhandDetailID = value; }
        }

        /// <summary>
        /// ProductName, ProductCode and ProductSpec are stored next to this ID as separate values,
        /// and nothing here keeps them in step when ProductID changes.
        /// </summary>
        private int productID;
        public int ProductID
        {
            get { return this.productID; }
            set { this.productID = value; }
        }

        private string productName;
        public string ProductName
        {
            get { return this.productName; }
            set { this.productName = value; }
        }

        private string productCode;
        public string ProductCode
        {
            get { return this.productCode; }
            set { this.productCode = value; }
        }

        private string productSpec;
        public string ProductSpec
        {
            get { return this.productSpec; }
            set { this.productSpec = value; }
        }

        /// <summary>
        /// An int like the key that InvGoodsUnitList.Get takes. Nothing in this class checks that a
        /// matching unit exists or that GoodsUnitName agrees with it.
        /// </summary>
        private int goodsUnitID;
        public int GoodsUnitID
        {
            get { return this.goodsUnitID; }
            set { this.goodsUnitID = value; }
        }

        private string goodsUnitName;
        public string GoodsUnitName
        {
            get { return this.goodsUnitName; }
            set { this.goodsUnitName = value; }
        }

        private decimal quantity;
        public decimal Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }

        private decimal quantity2;
        public decimal Quantity2
        {
            get { return this.quantity2; }
            set { this.quantity2 = value; }
        }

        private decimal costPrice;
        public decimal CostPrice
        {
            get { return this.costPrice; }
            set { this.costPrice = value; }
        }

        private decimal unitPrice;
        public decimal UnitPrice
        {
            get { return this.unitPrice; }
            set { this.unitPrice = value; }
        }

        /// <summary>
        /// Amount is stored, not derived. Nothing in this class recomputes it from Quantity and
        /// UnitPrice, so setting either of those leaves Amount unchanged.
        /// </summary>
        private decimal amount;
        public decimal Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }

        private short storageID;
        public short StorageID
        {
            get { return this.storageID; }
            set { this.storageID = value; }
        }

        private string pNs;
        public string PNs
        {
            get { return this.pNs; }
            set { this.pNs = value; }
        }

        private string batchNo;
        public string BatchNo
        {
            get { return this.batchNo; }
            set { this.batchNo = value; }
        }

        private string goodsSection;
        public string GoodsSection
        {
            get { return this.goodsSection; }
            set { this.goodsSection = value; }
        }

        private string goodsSectionGUID;
        public string GoodsSectionGUID
        {
            get { return this.goodsSectionGUID; }
            set { this.goodsSectionGUID = value; }
        }

        /// <summary>
        /// SoHeaderId and SoLineId are filled from the SO_Header_ID and SO_Line_ID columns but
        /// written to JSON under the property names, so these two JSON keys differ from their
        /// column names.
        /// </summary>
        private int soHeaderId;
        public int SoHeaderId
        {
            get { return this.soHeaderId; }
            set { this.soHeaderId = value; }
        }

        private int soLineId;
        public int SoLineId
        {
            get { return this.soLineId; }
            set { this.soLineId = value; }
        }

        private string remark;
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }

        /// <summary>
        /// Keys are written in double quotes and values through JsonHelper.WriteValue, in the same
        /// order as the fields are declared. A comma follows every pair except Remark, so a field
        /// added after Remark needs a comma written before it.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"DetailID\":"); JsonHelper.WriteValue(sb, this.detailID); sb.Append(",");
            sb.Append("\"OutboundListID\":"); JsonHelper.WriteValue(sb, this.outboundListID); sb.Append(",");
            sb.Append("\"OnhandDetailID\":"); JsonHelper.WriteValue(sb, this.onhandDetailID); sb.Append(",");
            sb.Append("\"ProductID\":"); JsonHelper.WriteValue(sb, this.productID); sb.Append(",");
            sb.Append("\"ProductName\":"); JsonHelper.WriteValue(sb, this.productName); sb.Append(",");
            sb.Append("\"ProductCode\":"); JsonHelper.WriteValue(sb, this.productCode); sb.Append(",");
            sb.Append("\"ProductSpec\":"); JsonHelper.WriteValue(sb, this.productSpec); sb.Append(",");
            sb.Append("\"GoodsUnitID\":"); JsonHelper.WriteValue(sb, this.goodsUnitID); sb.Append(",");
            sb.Append("\"GoodsUnitName\":"); JsonHelper.WriteValue(sb, this.goodsUnitName); sb.Append(",");
            sb.Append("\"Quantity\":"); JsonHelper.WriteValue(sb, this.quantity); sb.Append(",");
            sb.Append("\"Quantity2\":"); JsonHelper.WriteValue(sb, this.quantity2); sb.Append(",");
            sb.Append("\"CostPrice\":"); JsonHelper.WriteValue(sb, this.costPrice); sb.Append(",");
            sb.Append("\"UnitPrice\":"); JsonHelper.WriteValue(sb, this.unitPrice); sb.Append(",");
            sb.Append("\"Amount\":"); JsonHelper.WriteValue(sb, this.amount); sb.Append(",");
            sb.Append("\"StorageID\":"); JsonHelper.WriteValue(sb, this.storageID); sb.Append(",");
            sb.Append("\"PNs\":"); JsonHelper.WriteValue(sb, this.pNs); sb.Append(",");
            sb.Append("\"BatchNo\":"); JsonHelper.WriteValue(sb, this.batchNo); sb.Append(",");
            sb.Append("\"GoodsSection\":"); JsonHelper.WriteValue(sb, this.goodsSection); sb.Append(",");
            sb.Append("\"GoodsSectionGUID\":"); JsonHelper.WriteValue(sb, this.goodsSectionGUID); sb.Append(",");
            sb.Append("\"SoHeaderId\":"); JsonHelper.WriteValue(sb, this.soHeaderId); sb.Append(",");
            sb.Append("\"SoLineId\":"); JsonHelper.WriteValue(sb, this.soLineId); sb.Append(",");
            sb.Append("\"Remark\":"); JsonHelper.WriteValue(sb, this.remark);
            sb.Append("}");

            return sb.ToString();
        }

        /// <summary>
        /// Returns a new instance from the copy constructor, typed as object, so callers must cast
        /// it back to use the properties.
        /// </summary>
        public object Clone()
        {
            return new InvOutboundListDetailObject(this);
        }

        /// <summary>
        /// Hashes only detailID, the same field Equals compares, so equal objects always share a
        /// hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return this.detailID.GetHashCode();
        }

        /// <summary>
        /// A null argument returns false, and an argument of any other type returns false before
        /// the cast, so the as cast below never yields null.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (object.Equals(obj, null)) { return false; }
            if (this.GetType() != obj.GetType()) { return false; }

            InvOutboundListDetailObject invOutboundListDetailObject = obj as InvOutboundListDetailObject;
            return this.detailID.Equals(invOutboundListDetailObject.DetailID);
        }

        /// <summary>
        /// Static Object.Equals treats two nulls as equal and one null as unequal, and otherwise
        /// lets the instance Equals decide. The != operator only negates this result.
        /// </summary>
        public static bool operator ==(InvOutboundListDetailObject sourceObject, InvOutboundListDetailObject targetObject)
        {
            return Object.Equals(sourceObject, targetObject);
        }

        public static bool operator !=(InvOutboundListDetailObject sourceObject, InvOutboundListDetailObject targetObject)
        {
            return !(sourceObject == targetObject);
        }
    }
}
