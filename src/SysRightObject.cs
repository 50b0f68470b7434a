/*
 * Represents one right with seven fields, including RightLevel and ParentRightID alongside its own
 * RightID. It is built with defaults, copied from another instance, or loaded from an IDataRecord
 * through FieldLoader. ToJson writes every field in declaration order with unquoted keys.
 * Equality, hashing and the == and != operators depend on RightID alone.
 */
using System;
using System.Text;
using System.Data;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    [Serializable]
    public sealed class SysRightObject : IJson
    {
        private int rightID;
        private string rightName;
        private int rightLevel;
        private int parentRightID;
        private string url;
        private int sortID;
        private string remark;

        /// <summary>
        /// Strings begin as empty and numbers as 0, so no field of a new instance is null.
        /// </summary>
        public SysRightObject()
        {
            rightID = 0;
            rightName = string.Empty;
            rightLevel = 0;
            parentRightID = 0;
            url = string.Empty;
            sortID = 0;
            remark = string.Empty;

        }

        /// <summary>
        /// Object Shallow Copy Constructor
        /// </summary>
        /// <param name="sysRightObject">SysRightObject</param>
        public SysRightObject(SysRightObject sysRightObject)
        {
            // Reads every value through the source's properties, so a null source throws
            // NullReferenceException. The shared strings are immutable, so the copy acts
            // independently.
            rightID = sysRightObject.RightID;
            rightName = sysRightObject.RightName;
            rightLevel = sysRightObject.RightLevel;
            parentRightID = sysRightObject.ParentRightID;
            url = sysRightObject.Url;
            sortID = sysRightObject.SortID;
            remark = sysRightObject.Remark;

        }

        /// <summary>
        /// Constructor based on DataRecord
        /// </summary>
        /// <param name="record">IDataRecord</param>
        public SysRightObject(IDataRecord record)
        {
            // Fields are not preset here. A field that FieldLoader does not assign keeps its CLR
            // default, which for RightName, Url and Remark is null.
            FieldLoader loader = new FieldLoader(record);

            loader.LoadInt32("RightID", ref rightID);
            loader.LoadString("RightName", ref rightName);
            loader.LoadInt32("RightLevel", ref rightLevel);
            loader.LoadInt32("ParentRightID", ref parentRightID);
            loader.LoadString("Url", ref url);
            loader.LoadInt32("SortID", ref sortID);
            loader.LoadString("Remark", ref remark);

        }

        public int RightID
        {
            set { rightID = value; }
            get { return rightID; }
        }

        public string RightName
        {
            set { rightName = value; }
            get { return rightName; }
        }

        public int RightLevel
        {
            set { rightLevel = value; }
            get { return rightLevel; }
        }

        public int ParentRightID
        {
            set { parentRightID = value; }
            get { return parentRightID; }
        }

        public string Url
        {
            set { url = value; }
            get { return url; }
        }

        public int SortID
        {
            set { sortID = value; }
            get { return sortID; }
        }

        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }

        /// <summary>
        /// Remark is written last without a trailing comma, so a field added after it must put a
        /// comma first.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sbJson = new StringBuilder();
            sbJson.Append("{");

            sbJson.Append("RightID:");
            JsonHelper.WriteValue(sbJson, rightID);
            sbJson.Append(",");

            sbJson.Append("RightName:");
            JsonHelper.WriteValue(sbJson, rightName);
            sbJson.Append(",");

            sbJson.Append("RightLevel:");
            JsonHelper.WriteValue(sbJson, rightLevel);
            sbJson.Append(",");

            sbJson.Append("ParentRightID:");
            JsonHelper.WriteValue(sbJson, parentRightID);
            sbJson.Append(",");

            sbJson.Append("Url:");
            JsonHelper.WriteValue(sbJson, url);
            sbJson.Append(",");

            sbJson.Append("SortID:");
            JsonHelper.WriteValue(sbJson, sortID);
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
            // Copies through the copying constructor. The result is typed object and must be cast
            // back to SysRightObject.
            return new SysRightObject(this);
        }
        #endregion

        #region 重写GetHashCode
        /// <summary>
        /// 重写GetHashCode 
        /// </summary>
        public override int GetHashCode()
        {
            // Uses RightID only, to stay consistent with Equals.
            return rightID.GetHashCode();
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
            // Because the class is sealed, this test passes only for SysRightObject, so the as
            // cast below never yields null.
            if (GetType() != obj.GetType())
                return false;

            SysRightObject sysRightObject = obj as SysRightObject;



            // Two rights with the same RightID are equal whatever their names, URLs, levels or
            // parents.
            return rightID.Equals(sysRightObject.RightID);
        }


        #endregion

        #region 重载==、!=
        /// <summary>
        /// 重载==
        /// </summary>
        /// <param name="sourceObject">原对象</param>
        /// <param name="targetObject">目标对象</param>
        public static bool operator ==(SysRightObject sourceObject, SysRightObject targetObject)
        {
            // Null on either side is handled by static Object.Equals before the overridden Equals
            // is called.
            return Object.Equals(sourceObject, targetObject);
        }


        public static bool operator !=(SysRightObject sourceObject, SysRightObject targetObject)
        {
            return !(sourceObject == targetObject);
        }
        #endregion


    }

}
