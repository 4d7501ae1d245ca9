/*
 * Holds an image source for display; setting ImageSource stores it and raises a change
 * notification named "ImageSource" so bindings refresh.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
  public class AttachmentDisplayModel : BaseView
  {
    ImageSource imageSource;

    public ImageSource ImageSource
    {
      get { return imageSource; }
      set
      {
        imageSource = value;
        OnPropertyChanged("ImageSource");
      }
    }
  }
}
