using Pelratia.Base.UI;
using Pelratia.Base.ViewModel;
using Pelratia.Common.Converters;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverRestsAndBreaksWeekPage : BasicPage
    {
        /// <summary>
        /// Null until the binding context has been set, or when it is some other type, so callers
        /// must allow for a null view model.
        /// </summary>
        public DriverRestsAndBreaksWeekViewModel CurrentView => BindingContext as DriverRestsAndBreaksWeekViewModel;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DriverRestsAndBreaksWeekPage() : base()
        {
            // Must run before the handler is attached, since listViewRestsAndBreaks is only
            // assigned once the XAML has loaded.
            InitializeComponent();

            // Selected list items are cleared straight away so that no item stays highlighted.
            listViewRestsAndBreaks.ItemSelected += listViewRestsAndBreaks_ItemSelected;
        }

        /// <summary>
        /// Performs asynchronous initialization for this page.  If the content binding and the data model view must be
        /// connected, this is the method used to do the connection.
        /// </summary>
        protected override void OnInitialize()
        {
            // Creates the view model and binds it; InitializeCompleted runs afterwards with that
            // context.
            InitializeDataContextAsync<DriverRestsAndBreaksWeekViewModel>();
        }

        /// <summary>
        /// Performed after initialization of the current view.
        /// </summary>
        /// <sendparam name="context">The context used for the initialization.</sendparam>
        protected override void InitializeCompleted(object context)
        {
            // The base runs first, so the page's own completion steps finish before the view model
            // starts loading.
            base.InitializeCompleted(context);

            ((BaseModel)CurrentView).Initialize();
        }

        /// <summary>
        /// Called when a child view ('this' is the parent view) has completed performing an action required by
        /// 'this' view.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Arguments related to the event.</param>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
        }

        /// <summary>
        /// Handles the ItemSelected event of the listViewRestsAndBreaks control.
        /// </summary>
        /// <sendparam name="sender">The source of the event.</sendparam>
        /// <sendparam name="e">The <see cref="SelectedItemChangedEventArgs"/> instance containing the event data.</sendparam>
        private void listViewRestsAndBreaks_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting null raises ItemSelected again with a null item; that second call only sets
            // null once more, so it stops there.
            listViewRestsAndBreaks.SelectedItem = null;
        }
    }
}
