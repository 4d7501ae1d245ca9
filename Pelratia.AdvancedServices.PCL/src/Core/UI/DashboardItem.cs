/*
 * Holds a default flag, a title and a content string, with change notification on each. It has no
 * data access of its own.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Core.UI
{
	/// <summary>
	/// This is a business object for DashboardItem.
	/// </summary>
	public class DashboardItem : BaseObject
	{
		private bool isDefault;
		private string title;
		private string content;
		public bool IsDefault
		{
			get
			{
				return isDefault;
			}
			set
			{
				if (OnPropertyChanging(isDefault, value))
				{
					isDefault = value;
					OnValidateProperty("IsDefault");
					OnPropertyChanged("IsDefault");
				}
			}
		}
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
		public DashboardItem()
		{
			// The fields are set directly, so construction raises no change events. Both strings
			// start empty rather than null, and IsDefault starts false.
			title = "";
			content = "";
		}
	}
}
