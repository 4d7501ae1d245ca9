/*
 * Shows a driver's WTD break compliance list and opens a week detail page when a row is tapped.
 * The constructor wires the list's selection handler, and OnInitialize loads the view model
 * asynchronously; once loading completes, the model's Initialize runs. A tapped row hands its
 * RestDetails and the view model's SelectedDriver to the week page, then clears the selection.
 */
using Xamarin.Forms;

using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Tracking;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class DriverWTDBreakPage : BasicPage
    {
        /// <summary>
        /// Yields null while the binding context is anything other than a DriverWTDBreakViewModel.
        /// </summary>
        public DriverWTDBreakViewModel CurrentView => BindingContext as DriverWTDBreakViewModel;

        public DriverWTDBreakPage()
        {
            InitializeComponent();

            listViewTachoWTDBreakCompliance.ItemSelected += listViewRestAndBreaksCompliance_ItemSelected;
        }

        // Click on weekly row
        private void listViewRestAndBreaksCompliance_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var selectedTachoWTDBreakCompliance = listViewTachoWTDBreakCompliance.SelectedItem as TachoWTDBreakCompliance;
            if (selectedTachoWTDBreakCompliance != null)
            {
                WindowManager.PushAsync(new DriverWTDBreakWeekPage()
                {
                    Parameters = {
                        { "RestAndBreaksInWeekCollection", selectedTachoWTDBreakCompliance.RestDetails },
                        { "SelectedDriver", CurrentView.SelectedDriver },
                    }
                });

                // Clearing the selection lets the same row be tapped again; it re-raises
                // ItemSelected with no selected item, which the null check above skips.
                listViewTachoWTDBreakCompliance.SelectedItem = null;
            }
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverWTDBreakViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            ((BaseModel)CurrentView).Initialize();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
        }
    }
}
