/*
 * Holds a company-scoped title and content, with change notification on each. It has no data
 * access of its own.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
namespace Pelratia.AdvancedServices.Core.UI
{
	/// <summary>
	/// This is a business object for DashboardLayout.
	/// </summary>
	public class DashboardLayout : CompanyDataObject
	{
		private string title;
		private string content;
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				if (OnPropertyChanging(title, value))
				{
					title = value;
					OnValidateProperty("Title");
					OnPropertyChanged("Title");
				}
			}
		}
		public string Content
		{
			get
			{
				return content;
			}
			set
			{
				if (OnPropertyChanging(content, value))
				{
					content = value;
					OnValidateProperty("Content");
					OnPropertyChanged("Content");
				}
			}
		}
		public DashboardLayout()
		{
			// Set directly on the fields so construction raises no change events. Both strings
			// start empty instead of null.
			title = "";
			content = "";
		}
	}
}
