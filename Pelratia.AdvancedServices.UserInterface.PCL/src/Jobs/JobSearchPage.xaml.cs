/*
 * Builds a job search form once its JobSearchModel binding context has been created
 * asynchronously: InitializeCompleted fills two pickers and wires them and the search button to
 * handlers. Choosing a search type stores that enum's name in the model. Choosing a date type
 * stores the enum value, then shows or hides the from/to date controls using the model's
 * visibility flags. Search validates the model and opens a JobListPage with the model's bound
 * object. Controls are looked up by name in ContentView on each use and skipped when absent.
 */
using System;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Xamarin.Forms;
using DateSearchType = Pelratia.AdvancedServices.Questionnaires.DateSearchType;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobSearchPage : DynamicPage
    {
        public JobSearchModel CurrentView
        {
            // Yields null when the binding context is not a JobSearchModel; the handlers use it
            // unchecked, so they depend on InitializeCompleted running after the context is set.
            get { return BindingContext as JobSearchModel; }
        }

        public JobSearchPage()
        {

            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<JobSearchModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            var pickerSearchType = this.ContentView.FindByName<Picker>("pickerSearchType");
            if (pickerSearchType != null)
            {
                foreach (var item in this.CurrentView.DateTypeOptions)
                {
                    pickerSearchType.Items.Add(item);
                }
                // The handler is subscribed before the index is set, so the assignment to 0 runs
                // it and the model gets its starting value.
                pickerSearchType.SelectedIndexChanged += pickerSearchType_SelectedIndexChanged;
                pickerSearchType.SelectedIndex = 0;
            }


            var pickerDateType = this.ContentView.FindByName<Picker>("pickerDateType");
            if (pickerDateType != null)
            {
                // The handler casts SelectedIndex straight to DateSearchType, so this add order
                // must match the enum's underlying values; index 2 means Range only if Range
                // equals 2.
                pickerDateType.Items.Add(DateSearchType.None.GetDescription());
                pickerDateType.Items.Add(DateSearchType.Single.GetDescription());
                pickerDateType.Items.Add(DateSearchType.Range.GetDescription());
                pickerDateType.SelectedIndexChanged += pickerDateType_SelectedIndexChanged;
                pickerDateType.SelectedIndex = 0;
            }

            var buttonSearch = this.ContentView.FindByName<Button>("buttonSearch");
            if (buttonSearch != null)
            {
                buttonSearch.Clicked += buttonSearch_Clicked;
            }
        }

        private void pickerSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var pickerSearchType = this.ContentView.FindByName<Picker>("pickerSearchType");
            if (pickerSearchType != null)
            {
                // Index-to-enum cast assumes DateTypeOptions is listed in JobSearchType order; the
                // enum name, not the display text, is stored.
                this.CurrentView.DateTypeSelected = ((JobSearchType)pickerSearchType.SelectedIndex).ToString();

            }

        }

        void buttonSearch_Clicked(object sender, EventArgs e)
        {
            if (this.CurrentView.ValidateSearchData())
            {
                NameValueItemCollection nvic = new NameValueItemCollection();
                // JobListPage receives the search criteria under the key "Parameters".
                nvic.Add(new NameValueItem() { Key = "Parameters", Value = this.CurrentView.BoundObject });
                WindowManager.PushAsync<JobListPage>(nvic);
            }
        }

        private void pickerDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var pickerDateType = this.ContentView.FindByName<Picker>("pickerDateType");
            if (pickerDateType != null)
            {
                this.CurrentView.DateSearchType = (DateSearchType)pickerDateType.SelectedIndex;
            }
            // Runs after DateSearchType is updated so the visibility flags reflect the new choice;
            // it also runs when the picker is not found.
            SetVisibilty();
        }

        void SetVisibilty()
        {
            var fromDate = this.ContentView.FindByName<DatePicker>("datepickerFrom");
            if (fromDate != null)
            {
                fromDate.IsVisible = this.CurrentView.FromDateVisible;
            }

            var labelFromDate = this.ContentView.FindByName<Label>("labelFromDate");
            if (labelFromDate != null)
            {
                labelFromDate.IsVisible = this.CurrentView.FromDateVisible;
            }

            var toDate = this.ContentView.FindByName<DatePicker>("datepickerTo");
            if (toDate != null)
            {
                toDate.IsVisible = this.CurrentView.ToDateVisible;
            }
            var labelToDate = this.ContentView.FindByName<Label>("labelToDate");
            if (labelToDate != null)
            {
                labelToDate.IsVisible = this.CurrentView.ToDateVisible;
            }
        }

        public override string DefaultTitle
        {
            get
            {
                return "Job Search";
            }
        }

        protected override ContentView DefaultView
        {
            get
            {
                // Each read creates a new view instance.
                return new DefaultViews.JobSearchView();
            }
        }
    }
}
