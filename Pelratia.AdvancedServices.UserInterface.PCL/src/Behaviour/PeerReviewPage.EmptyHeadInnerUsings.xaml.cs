namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
 using Pelratia.Common.UI;
 using Common;
 using Xamarin.Forms;
 using Telerik.XamarinForms.Chart;
 using Pelratia.AdvancedServices.ViewModels;
 using Xamarin.Essentials;
 using Telerik.XamarinForms.Primitives;
 using Units;
 using Xamarin.Forms.Xaml;
 using Base;


 using Telerik.XamarinForms.ImageEditor;
 using Behaviour;
 using Telerik.XamarinForms.DataControls;

 [XamlCompilation (XamlCompilationOptions.Compile)]
 public partial class PeerReviewPage : BasicPage
 {

 }
}
