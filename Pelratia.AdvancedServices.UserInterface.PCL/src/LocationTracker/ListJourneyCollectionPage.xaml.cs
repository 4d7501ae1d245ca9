/*
 * Shows a list of journeys and opens the detail page for the one tapped. The page builds its
 * ListJourneyCollectionModel asynchronously, then fetches the list and only then starts listening
 * for taps. A tap passes the journey's JourneyId to ViewJourneyPage as a named parameter.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.MobileTracking;
using Pelratia.AdvancedServices.ViewModels.LocationTracker;


namespace Pelratia.AdvancedServices.UserInterface.LocationTracker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListJourneyCollectionPage : BasicPage
    {
        #region Properties

        /// <summary>
        /// Hides the base DataContext; it is null whenever BindingContext is not a
        /// ListJourneyCollectionModel.
        /// </summary>
        public new ListJourneyCollectionModel DataContext
        {
            get { return BindingContext as ListJourneyCollectionModel; }
        }
        #endregion

        #region ctor

        /// <summary>
        /// Constructor
        /// </summary>
        public ListJourneyCollectionPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // create and wait for the dataContext to be initialised
            InitializeDataContextAsync<ListJourneyCollectionModel>();
        }

        /// <summary>
        /// Default init once dataContext is ready
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // Relies on the base call having set BindingContext to the model.
            DataContext.Fetch();

            // Subscribed here, so taps are handled only once the model exists.
            listViewItems.ItemTapped += listViewItems_ItemTapped;
        }
        #endregion

        #region event handling

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            NameValueItemCollection parameters = new NameValueItemCollection();
            // Expects every tapped item to be a Journey; the key must match what ViewJourneyPage
            // reads.
            parameters.Add(new NameValueItem { Key = "JourneyId", Value = (e.Item as Journey).JourneyId });
            WindowManager.PushAsync<ViewJourneyPage>(parameters);
            // Clears the row highlight left by the tap.
            listViewItems.SelectedItem = null;
        }
        #endregion
    }
}
