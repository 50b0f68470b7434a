/*
 * Holds one user-right record of six fields: its own UserRightID plus UserID, RightID, RightName,
 * ParentRightID and Remark. A record is built empty, copied from another instance, or loaded from
 * an IDataRecord through FieldLoader. ToJson writes the fields in declaration order with unquoted
 * keys. Equality, hashing and == and != use UserRightID only, not the UserID and RightID pair.
 */
using System;
using System.Text;
using System.Data;

using IxsaZo.Portal.Facilities;

namespace IxsaZo.Portal.BizEntities
{
    [Serializable]
    public sealed class SysUserRightObject : IJson
    {
        private int userRightID;
        private int userID;
        private int rightID;
        private string rightName;
        private int parentRightID;
        private string remark;

        /// <summary>
        /// Strings start empty and numbers at 0, so a new instance has no null field.
        /// </summary>
        public SysUserRightObject()
        {
            userRightID = 0;
            userID = 0;
            rightID = 0;
            rightName = string.Empty;
            parentRightID = 0;
            remark = string.Empty;

        }

        /// <summary>
        /// Object Shallow Copy Constructor
        /// </summary>
        /// <param name="sysUserRightObject">SysUserRightObject</param>
        public SysUserRightObject(SysUserRightObject sysUserRightObject)
        {
            // Reads every value through the source's properties, so a null source throws
            // NullReferenceException. The shared strings are immutable.
            userRightID = sysUserRightObject.UserRightID;
            userID = sysUserRightObject.UserID;
            rightID = sysUserRightObject.RightID;
            rightName = sysUserRightObject.RightName;
            parentRightID = sysUserRightObject.ParentRightID;
            remark = sysUserRightObject.Remark;

        }

        /// <summary>
        /// Constructor based on DataRecord
        /// </summary>
        /// <param name="record">IDataRecord</param>
        public SysUserRightObject(IDataRecord record)
        {
            // Nothing is preset here. Any field that FieldLoader leaves untouched stays at 0, or
            // at null for RightName and Remark.
            FieldLoader loader = new FieldLoader(record);

            loader.LoadInt32("UserRightID", ref userRightID);
            loader.LoadInt32("UserID", ref userID);
            loader.LoadInt32("RightID", ref rightID);
            loader.LoadString("RightName", ref rightName);
            loader.LoadInt32("ParentRightID", ref parentRightID);
            loader.LoadString("Remark", ref remark);

        }

        public int UserRightID
        {
            set { userRightID = value; }
            get { return userRightID; }
        }

        public int UserID
        {
            set { userID = value; }
            get { return userID; }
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

        public int ParentRightID
        {
            set { parentRightID = value; }
            get { return parentRightID; }
        }

        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }

        /// <summary>
        /// Remark is written last with no trailing comma, so a field added after it must be
        /// preceded by a comma.
        /// </summary>
        public string ToJson()
        {
            StringBuilder sbJson = new StringBuilder();
            sbJson.Append("{");

            sbJson.Append("UserRightID:");
            JsonHelper.WriteValue(sbJson, userRightID);
            sbJson.Append(",");

            sbJson.Append("UserID:");
            JsonHelper.WriteValue(sbJson, userID);
            sbJson.Append(",");

            sbJson.Append("RightID:");
            JsonHelper.WriteValue(sbJson, rightID);
            sbJson.Append(",");

            sbJson.Append("RightName:");
            JsonHelper.WriteValue(sbJson, rightName);
            sbJson.Append(",");

            sbJson.Append("ParentRightID:");
            JsonHelper.WriteValue(sbJson, parentRightID);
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
            // Returns object, so the caller casts back to SysUserRightObject.
            return new SysUserRightObject(this);
        }
        #endregion

        #region 重写GetHashCode
        /// <summary>
        /// 重写GetHashCode 
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes UserRightID only, matching Equals. Changing it while the instance is in a
            // hashed collection leaves the instance under its old hash.
            return userRightID.GetHashCode();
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
            // The class is sealed, so only SysUserRightObject passes here, and the as cast below
            // cannot return null.
            if (GetType() != obj.GetType())
                return false;

            SysUserRightObject sysUserRightObject = obj as SysUserRightObject;



            // For example, records with UserRightID 3 and 4 are unequal even when their UserID and
            // RightID match.
            return userRightID.Equals(sysUserRightObject.UserRightID);
        }


        #endregion

        #region 重载==、!=
        /// <summary>
        /// 重载==
        /// </summary>
        /// <param name="sourceObject">原对象</param>
        /// <param name="targetObject">目标对象</param>
        public static bool operator ==(SysUserRightObject sourceObject, SysUserRightObject targetObject)
        {
            // Object.Equals treats two nulls as equal and a single null as unequal, and otherwise
            // calls the overridden Equals, so == never throws.
            return Object.Equals(sourceObject, targetObject);
        }


        public static bool operator !=(SysUserRightObject sourceObject, SysUserRightObject targetObject)
        {
            return !(sourceObject == targetObject);
        }
        #endregion


    }

}
