/*
 * Represents one report row with twelve fields. A row is built with defaults, copied from another
 * instance, or read column by column from an IDataRecord through FieldLoader. ToJson writes all
 * fields in declaration order as an object with unquoted keys. Identity rests on ReportID alone:
 * Equals, GetHashCode, == and != all compare only that value, so instances that differ in every
 * other field still count as equal. Clone builds its copy through the copying constructor.
 */
using System;
using System.Text;
using System.Data;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    [Serializable]
    public sealed class ReportListObject : IJson
    {
        private int reportID;
        private int reportTypeID;
        private int twoTypeID;
        private string reportName;
        private string reportFilePath;
        private string reportContent;
        private DateTime addDate;
        private int isDefault;
        private int orderNo;
        private int printRowCount;
        private int userID;
        private string remark;

        /// <summary>
        /// Strings start as empty rather than null, numbers as 0 and AddDate as DateTime.MinValue,
        /// so no field of a new instance is null.
        /// </summary>
        public ReportListObject()
        {
            reportID = 0;
            reportTypeID = 0;
            twoTypeID = 0;
            reportName = string.Empty;
            reportFilePath = string.Empty;
            reportContent = string.Empty;
            addDate = DateTime.MinValue;
            isDefault = 0;
            orderNo = 0;
            printRowCount = 0;
            userID = 0;
            remark = string.Empty;

        }

        /// <summary>
        /// Object Shallow Copy Constructor
        /// </summary>
        /// <param name="reportListObject">ReportListObject</param>
        public ReportListObject(ReportListObject reportListObject)
        {
            // Reads every value through the source's properties, so a null source throws
            // NullReferenceException. Strings are shared, but they are immutable, so later changes
            // to either instance do not affect the other.
            reportID = reportListObject.ReportID;
            reportTypeID = reportListObject.ReportTypeID;
            twoTypeID = reportListObject.TwoTypeID;
            reportName = reportListObject.ReportName;
            reportFilePath = reportListObject.ReportFilePath;
            reportContent = reportListObject.ReportContent;
            addDate = reportListObject.AddDate;
            isDefault = reportListObject.IsDefault;
            orderNo = reportListObject.OrderNo;
            printRowCount = reportListObject.PrintRowCount;
            userID = reportListObject.UserID;
            remark = reportListObject.Remark;

        }

        /// <summary>
        /// Constructor based on DataRecord
        /// </summary>
        /// <param name="record">IDataRecord</param>
        public ReportListObject(IDataRecord record)
        {
            // Unlike the parameterless constructor, this one presets nothing. Any field that
            // FieldLoader does not assign keeps its CLR default: 0 for the integers,
            // DateTime.MinValue for AddDate, and null for the four strings.
            FieldLoader loader = new FieldLoader(record);

            loader.LoadInt32("ReportID", ref reportID);
            loader.LoadInt32("ReportTypeID", ref reportTypeID);
            loader.LoadInt32("TwoTypeID", ref twoTypeID);
            loader.LoadString("ReportName", ref reportName);
            loader.LoadString("ReportFilePath", ref reportFilePath);
            loader.LoadString("ReportContent", ref reportContent);
            loader.LoadDateTime("AddDate", ref addDate);
            loader.LoadInt32("IsDefault", ref isDefault);
            loader.LoadInt32("OrderNo", ref orderNo);
            loader.LoadInt32("PrintRowCount", ref printRowCount);
            loader.LoadInt32("UserID", ref userID);
            loader.LoadString("Remark", ref remark);

        }

        public int ReportID
        {
            set { reportID = value; }
            get { return reportID; }
        }

        public int ReportTypeID
        {
            set { reportTypeID = value; }
            get { return reportTypeID; }
        }

        public int TwoTypeID
        {
            set { twoTypeID = value; }
            get { return twoTypeID; }
        }

        public string ReportName
        {
            set { reportName = value; }
            get { return reportName; }
        }

        public string ReportFilePath
        {
            set { reportFilePath = value; }
            get { return reportFilePath; }
        }

        public string ReportContent
        {
            set { reportContent = value; }
            get { return reportContent; }
        }

        public DateTime AddDate
        {
            set { addDate = value; }
            get { return addDate; }
        }

        public int IsDefault
        {
            set { isDefault = value; }
            get { return isDefault; }
        }

        public int OrderNo
        {
            set { orderNo = value; }
            get { return orderNo; }
        }

        public int PrintRowCount
        {
            set { printRowCount = value; }
            get { return printRowCount; }
        }

        public int UserID
        {
            set { userID = value; }
            get { return userID; }
        }

        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }

        /// <summary>
        /// Each field is followed by a comma except Remark, the last one. A field added after
        /// Remark must therefore put a comma before itself.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sbJson = new StringBuilder();
            sbJson.Append("{");

            sbJson.Append("ReportID:");
            JsonHelper.WriteValue(sbJson, reportID);
            sbJson.Append(",");

            sbJson.Append("ReportTypeID:");
            JsonHelper.WriteValue(sbJson, reportTypeID);
            sbJson.Append(",");

            sbJson.Append("TwoTypeID:");
            JsonHelper.WriteValue(sbJson, twoTypeID);
            sbJson.Append(",");

            sbJson.Append("ReportName:");
            JsonHelper.WriteValue(sbJson, reportName);
            sbJson.Append(",");

            sbJson.Append("ReportFilePath:");
            JsonHelper.WriteValue(sbJson, reportFilePath);
            sbJson.Append(",");

            sbJson.Append("ReportContent:");
            JsonHelper.WriteValue(sbJson, reportContent);
            sbJson.Append(",");

            sbJson.Append("AddDate:");
            JsonHelper.WriteValue(sbJson, addDate);
            sbJson.Append(",");

            sbJson.Append("IsDefault:");
            JsonHelper.WriteValue(sbJson, isDefault);
            sbJson.Append(",");

            sbJson.Append("OrderNo:");
            JsonHelper.WriteValue(sbJson, orderNo);
            sbJson.Append(",");

            sbJson.Append("PrintRowCount:");
            JsonHelper.WriteValue(sbJson, printRowCount);
            sbJson.Append(",");

            sbJson.Append("UserID:");
            JsonHelper.WriteValue(sbJson, userID);
            sbJson.Append(",");

            sbJson.Append("Remark:");
            JsonHelper.WriteValue(sbJson, remark);


            sbJson.Append("}");
            return sbJson.ToString();
        }

        #region 克隆
        /// <summary>
        /// 创建当前对象的浅拷贝
        /// </summary>
        public object Clone()
        {
            // Returns object, so callers must cast the result back to ReportListObject.
            return new ReportListObject(this);
        }
        #endregion

        #region 重写GetHashCode
        /// <summary>
        /// 重写GetHashCode 
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes only ReportID so that it agrees with Equals. Changing ReportID while the
            // instance sits in a hashed collection leaves it filed under its old hash.
            return reportID.GetHashCode();
        }
        #endregion

        #region 重写Equals
        /// <summary>
        /// 重写Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The class is sealed, so the exact type test accepts only ReportListObject. After it
            // passes, the as cast cannot yield null.
            if (GetType() != obj.GetType())
                return false;

            ReportListObject reportListObject = obj as ReportListObject;



            // For example, two rows with ReportID 7 but different names or file paths are equal.
            return reportID.Equals(reportListObject.ReportID);
        }


        #endregion

        #region 重载==、!=
        /// <summary>
        /// 重载==
        /// </summary>
        /// <param name="sourceObject">原对象</param>
        /// <param name="targetObject">目标对象</param>
        public static bool operator ==(ReportListObject sourceObject, ReportListObject targetObject)
        {
            // Static Object.Equals returns true when both operands are null or the same reference
            // and false when only one is null. Otherwise it calls the overridden Equals, so ==
            // never throws on null operands.
            return Object.Equals(sourceObject, targetObject);
        }


        public static bool operator !=(ReportListObject sourceObject, ReportListObject targetObject)
        {
            // Defined through == so the two operators can never disagree.
            return !(sourceObject == targetObject);
        }
        #endregion


    }

}
