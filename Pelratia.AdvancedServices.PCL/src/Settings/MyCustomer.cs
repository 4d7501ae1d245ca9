/*
 * Describes a customer company as a BaseObject that also implements IMasCompany, holding ids,
 * account code, name, postcode, Manpack3Code and database name. Most setters run the base change
 * hooks, but Id and Name assign directly with no validation or notification. ToCompanyIndexItem
 * copies the identifying fields into a CompanyIndexItem.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class MyCustomer : BaseObject, IMasCompany
	{
		#region Fields

		private Int32 id;
		private Int32 creatorId;
		private String code = "";
		private String name = "";
		/// <summary>
		/// postcode is the only string field left null after construction.
		/// </summary>
		private String postcode;
		private String manpack3Code;
		private String databaseName;

		#endregion

		#region Constructor

		public MyCustomer()
		{
			name = "";
			code = "";
			manpack3Code = "";
			databaseName = "";
		}

		#endregion

		public Int32 Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// The company id of the creator of the haulier
		/// </summary>
		public Int32 CreatorId
		{
			get { return creatorId; }
			set
			{
				if (OnPropertyChanging(creatorId, value))
				{
					creatorId = value;
					OnValidateProperty("CreatorId");
					OnPropertyChanged("CreatorId");
				}
			}
		}

		/// <summary>
		/// The account code of the company
		/// </summary>
		public String Code
		{
			get { return code; }
			set
			{
				if (OnPropertyChanging(code, value))
				{
					code = value;
					OnValidateProperty("Code");
					OnPropertyChanged("Code");
				}
			}
		}

		public String Name
		{
			get { return name; }
			set { name = value; }
		}

		public String Postcode
		{
			get { return postcode; }
			set
			{
				if (OnPropertyChanging(postcode, value))
				{
					postcode = value;
					OnValidateProperty("Postcode");
					OnPropertyChanged("Postcode");
				}
			}
		}

		public String Manpack3Code
		{
			get { return manpack3Code; }
			set
			{
				if (OnPropertyChanging(manpack3Code, value))
				{
					manpack3Code = value;
					OnValidateProperty("Manpack3Code");
					OnPropertyChanged("Manpack3Code");
				}
			}
		}

		/// <summary>
		/// The database name of the company
		/// </summary>
		public String DatabaseName
		{
			get { return databaseName; }
			set
			{
				if (OnPropertyChanging(databaseName, value))
				{
					databaseName = value;
					OnValidateProperty("DatabaseName");
					OnPropertyChanged("DatabaseName");
				}
			}
		}

		public CompanyIndexItem ToCompanyIndexItem()
		{
			// Postcode and Manpack3Code are not carried into the index item.
			var company = new CompanyIndexItem
			{
				Id = id,
				CreatorId = creatorId,
				Code = code,
				Name = name,
				DatabaseName = databaseName
			};

			return company;
		}

		public override String ToString()
		{
			// Returns name alone, with no fallback when it is empty.
			return name;
		}
	}
}
