/*
 * Models a named delivery route for a company, with a collection type; ToString returns the
 * route's name for display.
 */
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	public class DeliveryRoute : CompanyDataObject
	{
		#region Declarations

		private string name;
		public string Name
		{
			get { return name; }
			set
			{
				if (OnPropertyChanging(name, value))
				{
					name = value;
					// Validation and the change event use the key "DeliveryRouteName", not "Name",
					// so subscribers must listen for that key.
					OnValidateProperty("DeliveryRouteName");
					OnPropertyChanged("DeliveryRouteName");
				}
			}
		}
		#endregion

		#region Display Members

		public override string ToString()
		{
			// name has no default, so this returns null until Name is set.
			return this.name;
		}

		#endregion
	}

	public class DeliveryRouteCollection : BaseObjectCollection<DeliveryRoute>
	{
		#region Constructors

		public DeliveryRouteCollection()
			: base()
		{
		}

		#endregion
	}
}
