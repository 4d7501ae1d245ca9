using Xamarin.Forms;

using Pelratia.AdvancedServices.Drivers;

using System.Linq.Expressions;
using Pelratia.AdvancedServices.Localization;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
  public partial class EditableGoodsView
  {
  }
}
