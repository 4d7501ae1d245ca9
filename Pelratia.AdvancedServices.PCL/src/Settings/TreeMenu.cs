/*
 * A data object for one company's menu tree: company code and name, user name, creator, the
 * application interface it applies to, and a list of root TreeMenuNode items. Only CompanyCode and
 * CreatedBy pass through base.OnPropertyChanging and validation. CompanyName, UserName and
 * ApplicationType are stored directly and always notified, while replacing Items raises no notice
 * at all. ApplcationTypeString turns ApplicationType into a display label.
 */
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class TreeMenu : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
	{
		/// <summary>
		/// A public constant; nothing in this class assigns it to userName.
		/// </summary>
		public const string DefaultUserName = "Default User";
		
		private string companyCode;

		private string companyName;

		private string userName;

		/// <summary>
		/// Stored as an int and 0 until set.
		/// </summary>
		private int createdBy;

		private global::Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType;

		/// <summary>
		/// Created with the object, so Items is non-null unless a caller assigns null through the
		/// setter.
		/// </summary>
		private global::System.Collections.ObjectModel.ObservableCollection<global::Pelratia.AdvancedServices.Settings.TreeMenuNode> items = new global::System.Collections.ObjectModel.ObservableCollection<global::Pelratia.AdvancedServices.Settings.TreeMenuNode> ();

		public string CompanyCode
		{
			get
			{
				return this.companyCode;
			}
			set
			{
				if (base.OnPropertyChanging(this.companyCode, value))
				{
					this.companyCode = value;
					OnValidateProperty("CompanyCode");
					OnPropertyChanged("CompanyCode");
				}
			}
		}

		public string CompanyName
		{
			get
			{
				return this.companyName;
			}
			set
			{
				this.companyName = value;
				OnPropertyChanged("CompanyName");
			}
		}

		public string UserName
		{
			get
			{
				return this.userName;
			}
			set
			{
				this.userName = value;
				OnPropertyChanged("UserName");
			}
		}

		public int CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				if (base.OnPropertyChanging(this.createdBy, value))
				{
					this.createdBy = value;
					OnValidateProperty("CreatedBy");
					OnPropertyChanged("CreatedBy");
				}
			}
		}

		public global::Pelratia.AdvancedServices.Settings.ApplicationInterface ApplicationType
		{
			get
			{
				return this.applicationType;
			}
			set
			{
				this.applicationType = value;
				OnPropertyChanged("ApplicationType");
			}
		}

		/// <summary>
		/// Eleven ApplicationInterface values map to fixed labels; any value not listed returns
		/// "Classic". It is computed on every read, and no change notice is raised under this name
		/// when ApplicationType changes.
		/// </summary>
		public string ApplcationTypeString
		{
			get
			{
				switch (applicationType)
				{
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.ModernUI:
					return "Silverlight Client";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.VehicleConfiguration:
					return "Web Services Management Client";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.WebServices:
					return "Web Services Manager";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.PelratiaDIP:
					return "Pelratia DIP";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.Warehouse:
					return "Pelratia Warehouse";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.Dashboards:
					return "Pelratia Dashboards";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.TMSGoStandard:
					return "Pelratia Go";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.TMSGoSubcontractors:
					return "Subbie Portal";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.TMSGoLite:
					return "Pelratia Now";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.RalraraBrothers:
					return "Web Services Ralrara Brothers";
				case global::Pelratia.AdvancedServices.Settings.ApplicationInterface.GoPlus:
					return "Pelratia Go Plus";
				default:
					return "Classic";
				}
			}
		}

		public global::System.Collections.ObjectModel.ObservableCollection<global::Pelratia.AdvancedServices.Settings.TreeMenuNode> Items
		{
			get
			{
				return this.items;
			}
			// Replacing the collection raises no change notice, so code watching the old
			// collection keeps watching it.
			set
			{
				this.items = value;
			}
		}

		/// <summary>
		/// Leaves every string null; only items has a value, from its initializer.
		/// </summary>
		public TreeMenu()
		{
		}
	}
}
