/*
 * Xamarin.Forms page backed by a DriverWTDBreakWeekViewModel. OnInitialize asks the base page to
 * build that view model asynchronously, and InitializeCompleted then initializes it. The
 * rests-and-breaks list only displays rows, because any selection is cleared at once.
 */
namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    using Pelratia.AdvancedServices.UserInterface.Behaviour;
    using Pelratia.Common.Converters;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWTDBreakWeekPage : Common.UI.BasicPage
    {
        public DriverWTDBreakWeekViewModel CurrentView
        {
            // Yields null while the binding context is unset or is of another type.
            get { return this.BindingContext as DriverWTDBreakWeekViewModel; }
        }
        
        public DriverWTDBreakWeekPage()
        {
            this.InitializeComponent();
            this.listViewRestsAndBreaks.ItemSelected += this.listViewRestsAndBreaks_ItemSelected;
        }

        protected override  void OnInitialize()
        {
            this.InitializeDataContextAsync<DriverWTDBreakWeekViewModel>();
        }

        protected override  void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            this.CurrentView.Initialize();
        }

        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
        }
        
        void listViewRestsAndBreaks_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing lets the same row be tapped again and leaves no highlight. The resulting
            // null re-raise of ItemSelected only sets null again.
            this.listViewRestsAndBreaks.SelectedItem = null;
        }
    }
}
