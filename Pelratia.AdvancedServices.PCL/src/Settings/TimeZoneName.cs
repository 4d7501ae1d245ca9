/*
 * A data object holding one display name. Its setter stores a change only when
 * base.OnPropertyChanging allows it, then validates and notifies, and ToString returns the name.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TimeZoneName : Pelratia.AdvancedServices.Core.ObjectModel.DataObject
	{
		private string displayName;

		public string DisplayName
		{
			get
			{
				return this.displayName;
			}
			set
			{
				if (base.OnPropertyChanging(this.displayName, value))
				{
					this.displayName = value;
					OnValidateProperty("DisplayName");
					OnPropertyChanged("DisplayName");
				}
			}
		}

		public TimeZoneName()
		{
			this.displayName = "";
		}

		public override string ToString()
		{
			return this.displayName;
		}
	}
}
