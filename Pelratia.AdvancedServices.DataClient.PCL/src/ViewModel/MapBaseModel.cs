/*
 * Adds no members; map view models inherit all service-client, hint, action and refresh behaviour
 * from BaseView.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    public class MapBaseModel : BaseView
    {

        public MapBaseModel() : base()
        {
        }
    }
}
