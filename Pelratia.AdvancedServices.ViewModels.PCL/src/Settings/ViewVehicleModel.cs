/*
 * Edit view model for a single vehicle. It loads its bound object once per instance: a new vehicle
 * for the current company in Create mode, otherwise the stored one by id. Deletion goes through
 * the bound object.
 */
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base.UI;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class ViewVehicleModel : EditableModel<Vehicle>
    {
        public ViewVehicleModel()
        {
        }

        public override void Initialize(long id)
        {
            // Later calls do nothing, so a different id has no effect once initialized; in Create
            // mode id is unused.
            if (!IsInitialized)
            {
                IsInitialized = true;
                if (EditMode == EditFormModeEnum.Create)
                {
                    BoundObject = new Vehicle { CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId };
                }
                else
                {
                    BoundObject = Vehicle.Fetch(id);
                }
            }
        }

        public override void ExecuteDeleteAction(object arg)
        {
            this.BoundObject.Delete();
            WindowManager.ShowToast("Deleted! (REMOVE THIS LATER)", ToastLength.Short);
        }
    }
}
