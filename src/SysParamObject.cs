/*
 * Carries one parameter row of ID, name, value, flag and remark, built from defaults, by a
 * field-by-field copy, or from named columns of an IDataRecord through FieldLoader. Identity is
 * the ID alone: Equals, GetHashCode and both equality operators compare only paramID, so two
 * objects with different names but the same ID are equal.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using IxsaZo.Portal.Facilities;
using System.Text;

namespace IxsaZo.Portal.BizEntities
{
    [Serializable]
    public sealed class SysParamObject : IJson
    {
        private int paramID;
        private string paramName;
        private string paramValue;
        private int flag;
        private string remark;

        public SysParamObject()
        {
            paramID = 0;
            paramName = string.Empty;
            paramValue = string.Empty;
            flag = 0;
            remark = string.Empty;
        }

        public SysParamObject(SysParamObject sysParamObject)
        {
            paramID = sysParamObject.ParamID;
            paramName = sysParamObject.ParamName;
            paramValue = sysParamObject.ParamValue;
            flag = sysParamObject.Flag;
            remark = sysParamObject.Remark;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so a field FieldLoader leaves
        /// unassigned stays null or 0. Column names must match the strings given here.
        /// </summary>
        public SysParamObject(IDataRecord record)
        {
            FieldLoader loader = new FieldLoader(record);
            loader.LoadInt32("ParamID", ref paramID);
            loader.LoadString("ParamName", ref paramName);
            loader.LoadString("ParamValue", ref paramValue);
            loader.LoadInt32("Flag", ref flag);
            loader.LoadString("Remark", ref remark);
        }

        #region Property accessors
        public int ParamID
        {
            get { return paramID; }
            set { paramID = value; }
        }
        public string ParamName
        {
            get { return paramName; }
            set { paramName = value; }
        }
        public string ParamValue
        {
            get { return paramValue; }
            set { paramValue = value; }
        }
        public int Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        #endregion

        #region json

        /// <summary>
        /// Writes keys without quotes, in field order, and leaves value formatting to
        /// JsonHelper.WriteValue.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("ParamID:");
            JsonHelper.WriteValue(sb, paramID);
            sb.Append(",");
            sb.Append("ParamName:");
            JsonHelper.WriteValue(sb, paramName);
            sb.Append(",");
            sb.Append("ParamValue:");
            JsonHelper.WriteValue(sb, paramValue);
            sb.Append(",");
            sb.Append("Flag:");
            JsonHelper.WriteValue(sb, flag);
            sb.Append(",");
            sb.Append("Remark:");
            JsonHelper.WriteValue(sb, remark);
            sb.Append("}");
            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// Builds a new object through the copy constructor. The string references are shared, and
        /// since strings are immutable, later edits to one object do not show in the other.
        /// </summary>
        public object Clone()
        {
            return new SysParamObject(this);
        }

        public override int GetHashCode()
        {
            return paramID.GetHashCode();
        }

        /// <summary>
        /// The exact-type check runs before the cast, so newObject is never null when ParamID is
        /// read.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (this.GetType() != obj.GetType()) { return false; }
            SysParamObject newObject = obj as SysParamObject;
            return paramID.Equals(newObject.ParamID);
        }

        /// <summary>
        /// Static object.Equals returns true for two nulls and false when only one side is null,
        /// and otherwise calls the Equals override, so == compares IDs and does not throw on null.
        /// </summary>
        public static bool operator ==(SysParamObject sourceObject, SysParamObject targetObject)
        {
            return Equals(sourceObject, targetObject);
        }

        public static bool operator !=(SysParamObject sourceObject, SysParamObject targetObject)
        {
            return !(sourceObject == targetObject);
        }
    }
}
