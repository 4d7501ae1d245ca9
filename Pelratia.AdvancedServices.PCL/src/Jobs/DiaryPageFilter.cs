#region Imports

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// DiaryPageFilter - This class represents a collection of diary filter variables.
	/// </summary>
	public class DiaryPageFilter : CompanyDataObject
	{
		#region Declarations

		private string queryType;
		/// <summary>
		/// Gets or sets the query cache type for this instance.
		/// </summary>
		public string QueryType
		{
			get {return this.queryType;}
			set
			{
				if (OnPropertyChanging(this.queryType, value))
				{
					this.queryType = value;
					OnValidateProperty("QueryType");
					OnPropertyChanged("QueryType");}
			}
		}

		private string userCompanyName;
		/// <summary>
		/// Gets or sets the user company name for this instance.
		/// </summary>
		public string UserCompanyName
		{
			get {return this.userCompanyName;}
			set
			{
				if (OnPropertyChanging(this.userCompanyName, value))
				{
					this.userCompanyName = value;
					OnValidateProperty("UserCompanyName");
					OnPropertyChanged("UserCompanyName");}
			}
		}

		private string filterStatment;
		/// <summary>
		/// Gets or sets the filter statement for this instance.
		/// </summary>
		public string FilterStatement
		{
			get { return this.filterStatment; }
			set
			{
				if (OnPropertyChanging(this.filterStatment, value))
				{
					this.filterStatment = value;
					OnValidateProperty("FilterStatement");
					OnPropertyChanged("FilterStatement");
				}
			}
		}

		private string subQueryFilterStatement;
		/// <summary>
		/// Gets or sets the subquery filter statement for this instance.
		/// </summary>
		public string SubQueryFilterStatement
		{
			get { return this.subQueryFilterStatement; }
			set
			{
				if (OnPropertyChanging(this.subQueryFilterStatement, value))
				{
					this.subQueryFilterStatement = value;
					OnValidateProperty("SubQueryFilterStatement");
					OnPropertyChanged("SubQueryFilterStatement");
				}
			}
		}

		private string userName;
		/// <summary>
		/// Gets or sets the user name for this instance.
		/// </summary>
		public string UserName
		{
			get { return this.userName; }
			set
			{
				if (OnPropertyChanging(this.userName, value))
				{
					this.userName = value;
					OnValidateProperty("UserName");
					OnPropertyChanged("UserName");
				}
			}
		}

		private string viewMode1;
		/// <summary>
		/// Gets or sets the viewmode 1 for this instance.
		/// </summary>
		public string ViewMode1
		{
			get { return this.viewMode1; }
			set
			{
				if (OnPropertyChanging(this.viewMode1, value))
				{
					this.viewMode1 = value;
					OnValidateProperty("ViewMode1");
					OnPropertyChanged("ViewMode1");
				}
			}
		}

		/// <summary>
		/// Gets a displayable version of the viewmode 1 for this instance.
		/// </summary>
		public string ViewMode1Display
		{
			get
			{
				// Only the first line is shown, followed by "...", even when the text has one
				// line. A null viewMode1 passes this test, and then Split throws.
				if (this.viewMode1 != "")
				{
					// For example, "Route\nDepot" shows as "Route...".
					string[] fields = this.viewMode1.Split(new char[] { '\n' });
					return fields[0] + "...";
				}
				else
					return this.viewMode1;
			}
		}

		/// <summary>
		/// Gets a displayable version of the viewmode 2 for this instance.
		/// </summary>
		public string ViewMode2Display
		{
			get
			{
				// Works the same way as ViewMode1Display, using viewMode2.
				if (this.viewMode2 != "")
				{
					string[] fields = this.viewMode2.Split(new char[] { '\n' });
					return fields[0] + "...";
				}
				else
					return this.viewMode2;
			}
		}

		/// <summary>
		/// Gets a displayable version of the viewmode 3 for this instance.
		/// </summary>
		public string ViewMode3Display
		{
			get
			{
				// Works the same way as ViewMode1Display, using viewMode3.
				if (this.viewMode3 != "")
				{
					string[] fields = this.viewMode3.Split(new char[] { '\n' });
					return fields[0] + "...";
				}
				else
					return this.viewMode3;
			}
		}

		private string viewMode2;
		/// <summary>
		/// Gets or sets the viewmode 2 for this instance.
		/// </summary>
		public string ViewMode2
		{
			get { return this.viewMode2; }
			set
			{
				if (OnPropertyChanging(this.viewMode2, value))
				{
					this.viewMode2 = value;
					OnValidateProperty("ViewMode2");
					// ViewModeNDisplay is not announced, so a bound display shows the old text
					// after this changes.
					OnPropertyChanged("ViewMode2");
				}
			}
		}

		private string viewMode3;
		/// <summary>
		/// Gets or sets the viewmode 3 for this instance.
		/// </summary>
		public string ViewMode3
		{
			get { return this.viewMode3; }
			set
			{
				if (OnPropertyChanging(this.viewMode3, value))
				{
					this.viewMode3 = value;
					OnValidateProperty("ViewMode3");
					OnPropertyChanged("ViewMode3");
				}
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// DiaryPageFilter - This constructor initializes a new instance of the DiaryPageFilter class.
		/// </summary>
		public DiaryPageFilter()
			: base()
		{
			this.queryType = "";
			this.filterStatment = "";
			this.subQueryFilterStatement = "";
			this.userName = "";
			this.viewMode1 = "";
			this.viewMode2 = "";
			this.viewMode3 = "";
		}
		#endregion
	}


	/// <summary>
	/// DiaryPageFilterCollection - This class represents a concreate collection of DiaryPageFilter.
	/// </summary>
	public class DiaryPageFilterCollection : BaseObjectCollection<DiaryPageFilter>
	{
		#region Constructors

		/// <summary>
		/// DiaryPageFilterCollection - This constructor initializes a new instance of the DiaryPageFilterCollection class.
		/// </summary>
		public DiaryPageFilterCollection()
			: base()
		{
		}
		#endregion
	}
}
