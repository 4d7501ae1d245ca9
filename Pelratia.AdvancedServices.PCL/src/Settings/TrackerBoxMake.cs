/*
 * A data object with a name and a locator table string. Its setters store a value only when
 * base.OnPropertyChanging allows it, without validating or notifying. The constructor zeroes Id,
 * empties both strings, then calls EndInitialize.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TrackerBoxMake : Pelratia.AdvancedServices.Core.ObjectModel.DataObject
	{
		private string locatorTable;

		private string name;

		public string LocatorTable
		{
			get
			{
				return this.locatorTable;
			}
			set
			{
				if (base.OnPropertyChanging(this.locatorTable, value))
				{
					this.locatorTable = value;
				}
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				if (base.OnPropertyChanging(this.name, value))
				{
					this.name = value;
				}
			}
		}

		public TrackerBoxMake()
		{
			base.Id = 0L;
			this.locatorTable = "";
			this.name = "";
			EndInitialize();
		}
	}
}
