/*
 * Supplies the constructor of a Xamarin.Forms page built on BasicPage; its layout comes from XAML
 * markup, which the XamlCompilation attribute compiles at build time.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Base.Control;
using Pelratia.Base.UI;
using Pelratia.Common;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq.Expressions;
using Pelratia.AdvancedServices.UserInterface.Maps;
using Pelratia.Base;
using Pelratia.Base.UI.Reporting;
using Telerik.XamarinForms.Common.Controls;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterStatusPage : BasicPage
    {
        public EnterStatusPage()
        {
            // Builds the controls declared in the XAML and assigns the named elements, so any code
            // that uses those elements must run after this call.
            InitializeComponent();
        }
    }
}
