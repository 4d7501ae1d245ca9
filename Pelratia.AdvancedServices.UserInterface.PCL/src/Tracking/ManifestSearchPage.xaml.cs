/*
 * Page that lets the user choose a manifest search type and run a search against an
 * OptimisedManifestSearchModel view model. After the data context is prepared, the picker is
 * filled from the model's search types, and later picker changes are copied back into the model.
 * The search button opens the results page with the model's parameters, or shows a toast when no
 * criteria were entered.
 */
namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    using System;
    using Pelratia.AdvancedServices.ViewModels.Tracking;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Common.UI;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestSearchPage : BasicPage
    {
        /// <summary>
        /// Null until a context of this type has been assigned.
        /// </summary>
        public OptimisedManifestSearchModel CurrentView => this.BindingContext as OptimisedManifestSearchModel;
        
        private int pickerChanges = 0;

        public ManifestSearchPage()
        {   
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<OptimisedManifestSearchModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            foreach (string searchType in this.CurrentView.SearchTypes)
            {
                this.pickerSearchType.Items.Add(searchType);
            }

            // The handler is attached before the index is set, so the first selection below also
            // reaches the view model.
            this.pickerSearchType.SelectedIndexChanged += this.pickerSearchType_SelectedIndexChanged;

            this.pickerSearchType.SelectedIndex = 0;

            this.buttonSearch.Clicked += this.buttonSearch_Clicked;
        }

        private void pickerSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CurrentView.SelectedSearchType = this.pickerSearchType.Items[this.pickerSearchType.SelectedIndex];

            // The first change is the programmatic selection of index 0, so the picker keeps its
            // original title; later user choices become the title.
            if (this.pickerChanges > 0) this.pickerSearchType.Title = this.pickerSearchType.Items[this.pickerSearchType.SelectedIndex].ToString();

            this.pickerChanges++;
        }

        private void buttonSearch_Clicked(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(this.CurrentView.Parameters.SearchCriteria))
            {
                // The results page receives the view model's own Parameters object under the key
                // "Parameters".
                NameValueItemCollection parameters = new NameValueItemCollection() { new NameValueItem() { Key = "Parameters", Value = this.CurrentView.Parameters } };

                WindowManager.PushAsync<ManifestSearchResultsPage>(parameters);
            }
            else
            {
                WindowManager.ShowToast("Search criteria is empty", ToastLength.Short);
            }
        }
    }
}
