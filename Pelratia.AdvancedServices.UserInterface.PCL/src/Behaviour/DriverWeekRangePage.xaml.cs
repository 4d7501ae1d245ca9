/*
 * A page for choosing a week range: this week, last week, or a specific year and week. Logins that
 * are not drivers can also choose a reporting group and units. When the binding context arrives,
 * the pickers are filled from the bound model's Parameters and set to match them. Only after that
 * are the change handlers attached, so the initial setup does not write values back. After that,
 * each picker change writes into CurrentView.Parameters or the model, and the label showing the
 * unit count is refreshed through the dispatcher.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Behaviour;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    /// <summary>
    /// Interaction logic for DriverWeekRangePage.xaml
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWeekRangePage : ContentPage
    {
        public BehaviourBaseModel CurrentView
        {
            // The as cast yields null when the binding context is not a BehaviourBaseModel.
            get { return this.BindingContext as BehaviourBaseModel; }            
        }

        public DriverWeekRangePage()
        {
            this.InitializeComponent();

            // Item order must match the index mapping in UpdateUI and the switch in
            // Page_BindingContextChanged: 0 is this week, 1 is last week, 2 is a specific week.
            this.pickerSearchType.Items.Add("This week");
            this.pickerSearchType.Items.Add("Last week");
            this.pickerSearchType.Items.Add("For a week");

            this.BindingContextChanged += this.Page_BindingContextChanged;


            if (DataClient.MasApplication.Current.AuthenticationMethod != Core.AuthenticationMethods.Driver)
            {
                this.stackLayoutReportingGroup.IsVisible = true;
                this.gridDriverSelection.IsVisible = true;
            }
            
        }
        
        void Page_BindingContextChanged(object sender, EventArgs e)
        {
            if (DataClient.MasApplication.Current.AuthenticationMethod != Core.AuthenticationMethods.Driver)
            {
                // Names are added in collection order, so a picker index maps straight back to
                // ReportingGroupCollection in pickerReportingGroups_SelectedIndexChanged.
                foreach (AdvancedServices.Settings.ReportingGroup group in this.CurrentView.ReportingGroupCollection)
                {
                    this.pickerReportingGroups.Items.Add(group.Name);
                }              

                this.pickerReportingGroups.SelectedIndex = 0;
                // Subscribing after SelectedIndex = 0 keeps that initial selection from running
                // the handler.
                this.pickerReportingGroups.SelectedIndexChanged += this.pickerReportingGroups_SelectedIndexChanged;
            }

            switch (this.CurrentView.Parameters.DateRangeMethod)
            {
                case DateRangeMethod.ThisWeek :
                // Any DateRangeMethod value without its own case falls to index 0, the same as
                // this week.
                default:
                    this.pickerSearchType.SelectedIndex = 0;
                    break;
                case DateRangeMethod.LastWeek:
                    this.pickerSearchType.SelectedIndex = 1;
                    break;
                case DateRangeMethod.SpecificWeek:
                    this.pickerSearchType.SelectedIndex = 2;
                    break;
            }

            this.UpdateUI();

            this.RefreshYear();
            // IndexOf returns -1 when SelectedYear is not in Years, which leaves the picker with
            // no selection.
            this.pickerYear.SelectedIndex = this.CurrentView.Parameters.Years.IndexOf(this.CurrentView.Parameters.SelectedYear);

            this.RefreshWeek();
            this.pickerWeek.SelectedIndex = this.CurrentView.Parameters.Weeks.IndexOf(this.CurrentView.Parameters.SelectedWeek);

            // These handlers are attached only after the initial indexes are set, so loading the
            // saved year and week does not overwrite them.
            this.pickerSearchType.SelectedIndexChanged += this.pickerSearchType_SelectedIndexChanged;                             
            this.pickerYear.SelectedIndexChanged += this.pickerYear_SelectedIndexChanged;
            this.pickerWeek.SelectedIndexChanged += this.pickerWeek_SelectedIndexChanged;                      

            this.RefreshPicker();
        }

        void pickerReportingGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CurrentView.SelectedReportingGroup = this.CurrentView.ReportingGroupCollection[this.pickerReportingGroups.SelectedIndex];
            this.RefreshPicker();
        }

        void pickerSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateUI();
        }

        private void UpdateUI()
        {
            // An index of -1, meaning nothing is selected, matches no case and leaves
            // DateRangeMethod unchanged.
            switch (this.pickerSearchType.SelectedIndex)
            {
                case 0:
                    this.CurrentView.Parameters.DateRangeMethod = DateRangeMethod.ThisWeek;
                    break;
                case 1:
                    this.CurrentView.Parameters.DateRangeMethod = DateRangeMethod.LastWeek;
                    break;
                case 2:
                    this.CurrentView.Parameters.DateRangeMethod = DateRangeMethod.SpecificWeek;
                    break;
            }

            // All grids are hidden first, and then only one is shown. gridFromToDateRange is never
            // shown by this page.
            this.gridDateRange.IsVisible = false;
            this.gridFromToDateRange.IsVisible = false;
            this.gridWeekSelection.IsVisible = false;

            if (this.pickerSearchType.SelectedIndex == 2)
            {
                this.gridWeekSelection.IsVisible = true;
            }
            else
            {
                this.gridDateRange.IsVisible = true;
            }
        }

        void pickerYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            //We mute the pickerWeek index changed event in case we need to change the value later
            this.pickerWeek.SelectedIndexChanged -= this.pickerWeek_SelectedIndexChanged;

            // The year is stored before the week list is rebuilt from Parameters.Weeks. For
            // example, choosing index 1 with Years holding two entries stores the second year.
            this.CurrentView.Parameters.SelectedYear = this.CurrentView.Parameters.Years[this.pickerYear.SelectedIndex];

            this.RefreshWeek();
            // The week resets to the first entry, and SelectedWeek is not written here because the
            // week handler is detached.
            this.pickerWeek.SelectedIndex = 0;

            this.pickerWeek.SelectedIndexChanged += this.pickerWeek_SelectedIndexChanged;
        }

        void RefreshYear()
        {
            this.pickerYear.Items.Clear();
            foreach (int year in this.CurrentView.Parameters.Years)
            {
                this.pickerYear.Items.Add(year.ToString());
            }
        }

        void pickerWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picker items mirror Weeks in the same order as built by RefreshWeek, so the
            // index selects the matching Week.
            this.CurrentView.Parameters.SelectedWeek = this.CurrentView.Parameters.Weeks[this.pickerWeek.SelectedIndex];            
        }

        void RefreshWeek()
        {
            this.pickerWeek.Items.Clear();
            foreach (Core.Week week in this.CurrentView.Parameters.Weeks)
            {
                this.pickerWeek.Items.Add(week.ToString());
            }
        }   

        void IndexPicker_Tapped(object sender, EventArgs e)
        {
            Vehicles.DriverIndexPage index = new Vehicles.DriverIndexPage();
            // The filter is cleared so the index page opens unfiltered. It shares this page's
            // model, so selections made there show up in SelectedCount.
            this.CurrentView.FilterString = "";
            index.CurrentView = this.CurrentView;
            // When the index page closes, RefreshPicker updates the selected count label.
            index.Disappearing += this.page_Disappearing;
            Common.UI.WindowManager.PushAsync(index);
        }

        void page_Disappearing(object sender, EventArgs e)
        {
            this.RefreshPicker();
        }

        
        void RefreshPicker()
        {
            // The update is queued through the dispatcher rather than run inline. It sets the
            // label to, for example, "3 selected" and signals OnActionCompleted with
            // "SelectedItem".
            Base.CurrentDispatcher.BeginInvoke(() =>
            {
                this.indexPickerUnits.Text = $"{this.CurrentView.SelectedCount} selected";
                this.CurrentView.OnActionCompleted(Base.ViewModel.ViewActionType.None, "SelectedItem");
            });
        }
        
    }
}
