/*
 * Binds a Xamarin.Forms view's XAML-defined controls and a code-built list header to view model
 * properties and commands. The constructor creates the controls, then attaches a label, a Telerik
 * list and two buttons by property name. The nameof paths are plain strings that resolve against
 * whatever BindingContext the view receives later, and nothing here sets that context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.DataControls;

using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Forms.UserInterface;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobStopsListView : ContentView
    {
        public JobStopsListView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the named controls are only created there.
            ApplyBindings();
        }

        private void ApplyBindings()
        {
            radListViewItems.HeaderTemplate = new DataTemplate(CreateHeader);

            noUncompletedJobsLabel.SetBinding(Label.TextProperty, nameof(ListManifestItemsForLoadModel.UncompletedjobMessage));
            radListViewItems.SetBinding(RadListView.ItemsSourceProperty, nameof(ListManifestItemsForLoadModel.SourceCollection));

            buttonReturn.SetBinding(Button.CommandProperty, nameof(ListManifestItemsForLoadModel.Close));
            // The "." path passes the whole binding context, normally the view model itself, as
            // the command parameter.
            buttonReturn.SetBinding(Button.CommandParameterProperty, ".");

            buttonNext.SetBinding(Button.CommandProperty, nameof(ListManifestItemsForLoadModel.NavigateToProgressScreen));
            buttonNext.SetBinding(Button.CommandParameterProperty, ".");
        }

        private View CreateHeader()
        {
            var selectAllButton = new Button { Text = "Select All" };
            selectAllButton.SetBinding(IsVisibleProperty, nameof(ListManifestItemsForLoadModel.SelectAllVisible));
            selectAllButton.SetBinding(Button.CommandProperty, nameof(ListManifestItemsForLoadModel.SelectAll));

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, nameof(ListManifestItemsForLoadModel.SectionTitle));

            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { titleLabel, selectAllButton }
            };
            // Ties the header's context to this view's own BindingContext, so SelectAllVisible,
            // SelectAll and SectionTitle resolve against the same object as the other bindings.
            header.SetBinding(BindingContextProperty, new Binding(nameof(BindingContext), source: this));

            return header;
        }
    }
}
