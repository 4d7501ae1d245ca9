/*
 * Job details page in Xamarin.Forms, built from compiled XAML, that sets up a JobDetailsModel data
 * context and offers JobDetailsView as its default content.
 */
using Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobDetailsPage : DynamicPage
    {
        /// <summary>
        /// The "as" cast yields null until the binding context holds a JobDetailsModel.
        /// </summary>
        public JobDetailsModel CurrentView => this.BindingContext as JobDetailsModel;

        public override string DefaultTitle => Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("$");

        /// <summary>
        /// Each read builds a new view instance.
        /// </summary>
        protected override ContentView DefaultView => new JobDetailsView();

        #region Constructor - Initialization

        public JobDetailsPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Uses the same model type that CurrentView casts to.
            base.InitializeDataContextAsync<JobDetailsModel>();
        }

        #endregion
    }
}
