/*
 * Groups cut-off entries under one company, page and field name. The header keeps the company code
 * and name, page name and field name, and holds the CustomCutOffField entries in Items. Scalar
 * setters use the check, validate and notify pattern. Items is an ObservableCollection, so adding
 * or removing an entry raises collection-change events.
 */
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	public class CustomCutOffHeader : CompanyDataObject
	{
		#region Declarations

		private string companyCode;
		public string CompanyCode
		{
			get { return companyCode; }
			set
			{
				if (OnPropertyChanging(companyCode, value))
				{
					companyCode = value;
					OnValidateProperty("CompanyCode");
					OnPropertyChanged("CompanyCode");
				}
			}
		}		
		
		private string companyName;
		public string CompanyName
		{
			get { return companyName; }
			set
			{
				if (OnPropertyChanging(companyName, value))
				{
					companyName = value;
					OnValidateProperty("CompanyName");
					OnPropertyChanged("CompanyName");
				}
			}
		}

		private string pageName;
		public string PageName
		{
			get { return pageName; }
			set
			{
				if (OnPropertyChanging(pageName, value))
				{
					pageName = value;
					OnValidateProperty("PageName");
					OnPropertyChanged("PageName");
				}
			}
		}

		private string fieldName;
		public string FieldName
		{
			get { return fieldName; }
			set
			{
				if (OnPropertyChanging(fieldName, value))
				{
					fieldName = value;
					OnValidateProperty("FieldName");
					OnPropertyChanged("FieldName");
				}
			}
		}

		/// <summary>
		/// Created along with the instance, so the list starts empty rather than null. Its setter
		/// swaps in a new list (null included) with no OnPropertyChanging check and no property
		/// change event.
		/// </summary>
		private ObservableCollection<CustomCutOffField> items = new ObservableCollection<CustomCutOffField>();
		public ObservableCollection<CustomCutOffField> Items
		{
			get { return items; }
			set { items = value; }
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Sets no defaults, so the four string properties are null until they are assigned.
		/// </summary>
		public CustomCutOffHeader()
			: base()
		{
		}

		#endregion
	}
	
	/// <summary>
	/// Adds no members beyond BaseObjectCollection.
	/// </summary>
	public class CustomCutOffHeaderCollection : BaseObjectCollection<CustomCutOffHeader>
	{
		#region Constructors

		public CustomCutOffHeaderCollection()
			: base()
		{
		}
	
		#endregion
	}
}
