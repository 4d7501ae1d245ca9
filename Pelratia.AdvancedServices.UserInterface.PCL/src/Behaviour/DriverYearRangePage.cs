/*
 * Lets the user pick a year and, unless logged in as a driver, a reporting group and a set of
 * drivers, writing each choice into the BehaviourBaseModel bound as the page's binding context.
 * Setup waits for that context: it forces a per-year date range, fills the pickers, selects the
 * model's current year, and only then attaches the change handlers, so the initial selections do
 * not trigger them. A label shows how many drivers are selected and is refreshed after a group
 * change or when the driver index page closes.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;





using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.UserInterface.Vehicles;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DriverYearRangePage : ContentPage
    {
        public BehaviourBaseModel CurrentView
        {
            get
            {
                // Null until a BehaviourBaseModel is bound, so every handler below relies on the
                // binding context being set first.
                return (BindingContext as BehaviourBaseModel);
            }
        }

		public DriverYearRangePage ()
		{
			InitializeComponent ();
			BindingContextChanged+=Page_BindingContextChanged;
            // Group and driver selection start hidden and are shown only for non-driver logins.
            if (MasApplication.Current.AuthenticationMethod != AuthenticationMethods.Driver)
            {
                stackLayoutReportingGroup.IsVisible = true;
                gridDriverSelection.IsVisible = true;
            }
        }

        void Page_BindingContextChanged(object sender, EventArgs e)
        {
            CurrentView.Parameters.DateRangeMethod = DateRangeMethod.PerYear;
            if (MasApplication.Current.AuthenticationMethod != AuthenticationMethods.Driver)
            {
                foreach (ReportingGroup rg in CurrentView.ReportingGroupCollection)
                {
                    pickerReportingGroups.Items.Add(rg.Name);
                }
                pickerReportingGroups.SelectedIndex = 0;
                pickerReportingGroups.SelectedIndexChanged += pickerReportingGroups_SelectedIndexChanged;
            }
            RefreshYear();
            // If SelectedYear is not in Years, IndexOf gives -1 and the picker shows no selection.
            pickerYear.SelectedIndex = CurrentView.Parameters.Years.IndexOf(CurrentView.Parameters.SelectedYear);
            pickerYear.SelectedIndexChanged+=pickerYear_SelectedIndexChanged;
            RefreshPicker();
        }

        void pickerReportingGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picker positions match collection positions because the items were added in the same
            // order.
            CurrentView.SelectedReportingGroup = CurrentView.ReportingGroupCollection[pickerReportingGroups.SelectedIndex];
            RefreshPicker();
        }

        void pickerYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentView.Parameters.SelectedYear = CurrentView.Parameters.Years[pickerYear.SelectedIndex];
        }

        void RefreshYear()
        {
            pickerYear.Items.Clear();
            foreach (int year in CurrentView.Parameters.Years)
            {
                pickerYear.Items.Add(year.ToString());
            }
        }

        void IndexPicker_Tapped(object sender, EventArgs e)
        {
            DriverIndexPage page = new DriverIndexPage();
            // Clears the filter so the index page opens showing every driver.
            CurrentView.FilterString = "";
            page.CurrentView=CurrentView;
            // Refreshes the selected count once the user leaves the driver index page.
            page.Disappearing += page_Disappearing;
            Common.UI.WindowManager.PushAsync(page);
        }

        void page_Disappearing(object sender, EventArgs e)
        {
            RefreshPicker();
        }

        void RefreshPicker()
        {
            // The label update is queued on the dispatcher rather than run directly.
            Base.CurrentDispatcher.BeginInvoke( () =>
            {
                indexPickerUnits.Text = $"{CurrentView.SelectedCount} selected";
            });
        }
    }
}
