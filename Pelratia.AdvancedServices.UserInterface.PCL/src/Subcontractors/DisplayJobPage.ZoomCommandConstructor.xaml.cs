/// <summary>
///   This page allows a sub-contractor to view a job.
/// </summary>

using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
  using Pelratia.AdvancedServices.Jobs;
  using Pelratia.AdvancedServices.ViewModels.Subcontractors;
  using Xamarin.Forms;
  using Xamarin.Forms.Xaml;
  using Base;
  using Base.Spatial;
  using ViewModels;

  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class DisplayJobPage : BasicPage
  {
    public DisplayJobPage()
    {
      // This must run before the bindings below, because it creates the named controls they use;
      // without it those fields would still be null.
      InitializeComponent();

      // The job argument is read from Settings.ActiveJob once, when the page is built, so it is
      // the job active at that moment.
      this.BindCommand(buttonStatusHistory, command: Settings.Zoom.CommandStatusHistory,
        commandParameter: Settings.ActiveJob,
        bindingSource: Settings.Zoom);

      this.BindCommand(buttonAttachments, command: Settings.Zoom.CommandViewAttachment,
        commandParameter: Settings.ActiveJob,
        bindingSource: Settings.Zoom);

      // The map control itself is passed as the parameter, so the zoom command receives the map it
      // should act on.
      this.BindCommand(boxViewTap, command: Settings.Zoom.CommandZoomMap,
        commandParameter: this.map,
        bindingSource: Settings.Zoom);
    }
  }
}
