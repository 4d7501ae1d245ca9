using Xamarin.Forms;

using Pelratia.AdvancedServices.Drivers;

using System.Linq.Expressions;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
  public partial class EditableGoodsView
  {
  }
}
