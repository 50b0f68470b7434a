/*
 * Holds one customer record and moves it between a data reader row, a JSON string and copies of
 * itself. Values enter through the record constructor, which fills each private field by reference
 * through FieldLoader, or through the property setters, which store values with no checks. ToJson
 * writes every field in declaration order under a quoted key. Equality, hashing and the ==
 * operators all compare CustomerID alone, so two instances with the same ID but different details
 * count as the same customer wherever Equals is used.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using IxsaZo.Portal.Facilities;


namespace IxsaZo.Portal.BizEntities
{
	///<summary>
	///数据实体对象CustomerInfo
	///</summary>
	[Serializable]
	public sealed class CustomerInfoObject : IJson
	{
		#region “Fields”
		/// <summary>
		/// Identity of the object: Equals, GetHashCode and the == operators read only this field.
		/// </summary>
		private int customerID;
		private int customerType;
		private string customerName;
		private string customerShortName;
		private string customerCode;
		private string contactMan;
		private string mobilePhone;
		private string contactPhone;
		private string address;
		private string email;
		private string qq;
		private string accountBank;
		private string accountNo;
		private string termOfReceive;
		private string currency;
		/// <summary>
		/// decimal keeps the loaded and serialized rate exact, without the binary rounding a double
		/// would add.
		/// </summary>
		private decimal taxRate;
		private string py;
		private int status;
		private DateTime addTime;
		private int userID;
		private string userName;
		private string remark;
		///<summary>
		///基础构造函数
		///</summary>
		public CustomerInfoObject()
		{
			// Strings start as string.Empty rather than null, so the text properties of a new
			// instance return empty strings.
			customerID  = 0;
			customerType  = 0;
			customerName  = string.Empty;
			customerShortName  = string.Empty;
			customerCode  = string.Empty;
			contactMan  = string.Empty;
			mobilePhone  = string.Empty;
			contactPhone  = string.Empty;
			address  = string.Empty;
			email  = string.Empty;
			qq  = string.Empty;
			accountBank  = string.Empty;
			accountNo  = string.Empty;
			termOfReceive  = string.Empty;
			currency  = string.Empty;
			taxRate  = 0M;
			py  = string.Empty;
			status  = 0;
			// DateTime.MinValue stays in place until the record constructor or the AddTime setter
			// assigns another time.
			addTime = DateTime.MinValue;
			userID  = 0;
			userName  = string.Empty;
			remark  = string.Empty;
		}
		///<summary>
		///克隆函数
		///</summary>
        public CustomerInfoObject(CustomerInfoObject customerInfoObject)
		{
			// Copies field by field through the source's properties; strings are immutable and the
			// rest are value types, so the copy shares no mutable state with the source. A null
			// argument throws NullReferenceException on the first read.
			customerID = customerInfoObject.CustomerID;
			customerType = customerInfoObject.CustomerType;
			customerName = customerInfoObject.CustomerName;
			customerShortName = customerInfoObject.CustomerShortName;
			customerCode = customerInfoObject.CustomerCode;
			contactMan = customerInfoObject.ContactMan;
			mobilePhone = customerInfoObject.MobilePhone;
			contactPhone = customerInfoObject.ContactPhone;
			address = customerInfoObject.Address;
			email = customerInfoObject.Email;
			qq = customerInfoObject.Qq;
			accountBank = customerInfoObject.AccountBank;
			accountNo = customerInfoObject.AccountNo;
			termOfReceive = customerInfoObject.TermOfReceive;
			currency = customerInfoObject.Currency;
			taxRate = customerInfoObject.TaxRate;
			py = customerInfoObject.Py;
			status = customerInfoObject.Status;
			addTime = customerInfoObject.AddTime;
			userID = customerInfoObject.UserID;
			userName = customerInfoObject.UserName;
			remark = customerInfoObject.Remark;
		}
		///<summary>
		///数据载入构造函数
		///</summary>
        public CustomerInfoObject(IDataRecord record)
		{
            // Each call names a column and passes the target field by ref, so the loader writes
            // straight into the field. This constructor does not run the parameterless one, so any
            // field the loader leaves untouched keeps the CLR default: 0, null for strings,
            // DateTime.MinValue.
            FieldLoader fl = new FieldLoader(record);
		    fl.LoadInt32("CustomerID", ref this.customerID);
		    fl.LoadInt32("CustomerType", ref this.customerType);
		    fl.LoadString("CustomerName", ref this.customerName);
		    fl.LoadString("CustomerShortName", ref this.customerShortName);
		    fl.LoadString("CustomerCode", ref this.customerCode);
		    fl.LoadString("ContactMan", ref this.contactMan);
		    fl.LoadString("MobilePhone", ref this.mobilePhone);
		    fl.LoadString("ContactPhone", ref this.contactPhone);
		    fl.LoadString("Address", ref this.address);
		    fl.LoadString("Email", ref this.email);
		    // Column names match the property names except QQ and PY, which are upper case here
		    // but stored in qq and py.
		    fl.LoadString("QQ", ref this.qq);
		    fl.LoadString("AccountBank", ref this.accountBank);
		    fl.LoadString("AccountNo", ref this.accountNo);
		    fl.LoadString("TermOfReceive", ref this.termOfReceive);
		    fl.LoadString("Currency", ref this.currency);
		    fl.LoadDecimal("TaxRate", ref this.taxRate);
		    fl.LoadString("PY", ref this.py);
		    fl.LoadInt32("Status", ref this.status);
		    fl.LoadDateTime("AddTime", ref this.addTime);
		    fl.LoadInt32("UserID", ref this.userID);
		    fl.LoadString("UserName", ref this.userName);
		    fl.LoadString("Remark", ref this.remark);
		}
		#endregion
		#region "Properties"
		/// <summary>
		/// Getters and setters below only read and write their backing fields; nothing is
		/// validated, trimmed or null-checked.
		/// </summary>
		public int CustomerID
		{
			get 
			{
				return customerID;
			}

			// CustomerID drives both Equals and GetHashCode, so changing it on an instance already
			// held as a key in a hashed collection leaves that entry filed under the old hash.
			set
			{
				customerID = value;
			}
		}
		
		public int CustomerType
		{
			get 
			{
				return customerType;
			}

			set
			{
				customerType = value;
			}
		}
		
		public string CustomerName
		{
			get 
			{
				return customerName;
			}

			set
			{
				customerName = value;
			}
		}
		
		public string CustomerShortName
		{
			get 
			{
				return customerShortName;
			}

			set
			{
				customerShortName = value;
			}
		}
		
		public string CustomerCode
		{
			get 
			{
				return customerCode;
			}

			set
			{
				customerCode = value;
			}
		}
		
		public string ContactMan
		{
			get 
			{
				return contactMan;
			}

			set
			{
				contactMan = value;
			}
		}
		
		public string MobilePhone
		{
			get 
			{
				return mobilePhone;
			}

			set
			{
				mobilePhone = value;
			}
		}
		
		public string ContactPhone
		{
			get 
			{
				return contactPhone;
			}

			set
			{
				contactPhone = value;
			}
		}
		
		public string Address
		{
			get 
			{
				return address;
			}

			set
			{
				address = value;
			}
		}
		
		public string Email
		{
			get 
			{
				return email;
			}

			set
			{
				email = value;
			}
		}
		
		/// <summary>
		/// Property and JSON key are Qq while the record column is QQ.
		/// </summary>
		public string Qq
		{
			get 
			{
				return qq;
			}

			set
			{
				qq = value;
			}
		}
		
		public string AccountBank
		{
			get 
			{
				return accountBank;
			}

			set
			{
				accountBank = value;
			}
		}
		
		public string AccountNo
		{
			get 
			{
				return accountNo;
			}

			set
			{
				accountNo = value;
			}
		}
		
		public string TermOfReceive
		{
			get 
			{
				return termOfReceive;
			}

			set
			{
				termOfReceive = value;
			}
		}
		
		public string Currency
		{
			get 
			{
				return currency;
			}

			set
			{
				currency = value;
			}
		}
		
		public decimal TaxRate
		{
			get 
			{
				return taxRate;
			}

			set
			{
				taxRate = value;
			}
		}
		
		/// <summary>
		/// Property and JSON key are Py while the record column is PY.
		/// </summary>
		public string Py
		{
			get 
			{
				return py;
			}

			set
			{
				py = value;
			}
		}
		
		public int Status
		{
			get 
			{
				return status;
			}

			set
			{
				status = value;
			}
		}
		
		/// <summary>
		/// A new instance returns DateTime.MinValue here until a time is set or loaded.
		/// </summary>
		public DateTime AddTime
		{
			get 
			{
				return addTime;
			}

			set
			{
				addTime = value;
			}
		}
		
		public int UserID
		{
			get 
			{
				return userID;
			}

			set
			{
				userID = value;
			}
		}
		
		public string UserName
		{
			get 
			{
				return userName;
			}

			set
			{
				userName = value;
			}
		}
		
		public string Remark
		{
			get 
			{
				return remark;
			}

			set
			{
				remark = value;
			}
		}
		#endregion

        #region ToJson
        /// <summary>
        /// Builds the JSON by hand: each key is a quoted literal followed by a colon, and
        /// JsonHelper.WriteValue appends the value. A comma is written before each following key,
        /// so Remark is followed directly by the closing brace and no trailing comma needs
        /// trimming. A new field needs its key literal and a separator added in the same place.
        /// </summary>
        public string ToJson()
        {
            var stringBuilder = new StringBuilder();
	        stringBuilder.Append("{");
	        stringBuilder.Append("\"CustomerID\":");
            JsonHelper.WriteValue(stringBuilder, customerID);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"CustomerType\":");
            JsonHelper.WriteValue(stringBuilder, customerType);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"CustomerName\":");
            JsonHelper.WriteValue(stringBuilder, customerName);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"CustomerShortName\":");
            JsonHelper.WriteValue(stringBuilder, customerShortName);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"CustomerCode\":");
            JsonHelper.WriteValue(stringBuilder, customerCode);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"ContactMan\":");
            JsonHelper.WriteValue(stringBuilder, contactMan);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"MobilePhone\":");
            JsonHelper.WriteValue(stringBuilder, mobilePhone);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"ContactPhone\":");
            JsonHelper.WriteValue(stringBuilder, contactPhone);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"Address\":");
            JsonHelper.WriteValue(stringBuilder, address);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"Email\":");
            JsonHelper.WriteValue(stringBuilder, email);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"Qq\":");
            JsonHelper.WriteValue(stringBuilder, qq);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"AccountBank\":");
            JsonHelper.WriteValue(stringBuilder, accountBank);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"AccountNo\":");
            JsonHelper.WriteValue(stringBuilder, accountNo);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"TermOfReceive\":");
            JsonHelper.WriteValue(stringBuilder, termOfReceive);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"Currency\":");
            JsonHelper.WriteValue(stringBuilder, currency);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"TaxRate\":");
            JsonHelper.WriteValue(stringBuilder, taxRate);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"Py\":");
            JsonHelper.WriteValue(stringBuilder, py);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"Status\":");
            JsonHelper.WriteValue(stringBuilder, status);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"AddTime\":");
            // The text form of the DateTime comes from JsonHelper.WriteValue; an unset AddTime is
            // written as DateTime.MinValue.
            JsonHelper.WriteValue(stringBuilder, addTime);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"UserID\":");
            JsonHelper.WriteValue(stringBuilder, userID);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"UserName\":");
            JsonHelper.WriteValue(stringBuilder, userName);
	        stringBuilder.Append(",");
	        stringBuilder.Append("\"Remark\":");
            JsonHelper.WriteValue(stringBuilder, remark);
	        stringBuilder.Append("}");
	        return stringBuilder.ToString();
        }
        #endregion
        #region "Generic Methods"
		///<summary>
		///克隆函数
		///</summary>
        public object Clone()
		{
            // Returns a new instance through the copy constructor, so editing the clone leaves
            // this object unchanged; the result is typed object and must be cast back.
            return new CustomerInfoObject(this);
		}
		///<summary>
		///Hash Code函数
		///</summary>
		public override int GetHashCode()
		{
			// Hashes only customerID so that any two instances Equals calls equal also share a
			// hash code.
			return customerID.GetHashCode();
		}
		///<summary>
		///比较函数
		///</summary>
		public override bool Equals(object obj)
		{
			// Returns false for null and for any object of another runtime type, then compares IDs
			// only: two customers with ID 7 are equal even if every other field differs.
			if (obj == null)
				return false;
			if (GetType() != obj.GetType())
				return false;
            
			CustomerInfoObject customerInfoObject = obj as CustomerInfoObject;
			return (customerID.Equals(customerInfoObject.CustomerID));
		}
		///<summary>
		///引用对象比较函数
		///</summary>
        public static bool operator ==(CustomerInfoObject sourceObject, CustomerInfoObject targetObject) 
		{
			// object.Equals handles nulls before calling the instance Equals: two nulls compare
			// equal, one null compares unequal, otherwise the CustomerID comparison decides.
			// Writing == on the arguments here would call this operator again.
			return object.Equals(sourceObject, targetObject);
		}
		///<summary>
		///引用对象比较函数
		///</summary>
        public static bool operator !=(CustomerInfoObject sourceObject, CustomerInfoObject targetObject) 
		{
			// Defined as the negation of == so the two operators always give opposite answers.
			return !(sourceObject == targetObject);
		}

		#endregion
	}
}
