/*
 * Typed collection of vehicle categories that adds nothing of its own; all its behaviour comes
 * from BaseObjectCollection.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Vehicles
{
  public class VehicleCategoryCollection : BaseObjectCollection<VehicleCategory> 
  {
    public VehicleCategoryCollection()
		{}
  }
}
