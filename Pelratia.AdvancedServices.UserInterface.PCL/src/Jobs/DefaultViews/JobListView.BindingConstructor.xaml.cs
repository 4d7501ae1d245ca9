/*
 * Binds the job list view's search bar, search-options button, list and close button to the view's
 * binding context, using JobResultModel member names as binding paths. The bindings are set in
 * code, after the XAML tree is built.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[XamlFilePath("Jobs\\DefaultViews\\JobListView.xaml")]
	public partial class JobListView : ContentView
	{
	    public JobListView()
	    {
	        InitializeComponent();
	        // Must follow InitializeComponent, which creates the named controls these bindings
	        // use.
	        ApplyBindings();
	    }

	    private void ApplyBindings()
	    {
	        // TwoWay, so typing updates FilterString and changes to FilterString show in the box.
	        searchBar.SetBinding(SearchBar.TextProperty, nameof(JobResultModel.FilterString), BindingMode.TwoWay);
	        searchBar.SetBinding(SearchBar.PlaceholderProperty, nameof(JobResultModel.HintText));
	        searchBar.SetBinding(SearchBar.SearchCommandProperty, nameof(JobResultModel.Filter));

	        searchOptions.SetBinding(SmallImageButton.CommandProperty, nameof(JobResultModel.OpenSearchType));

	        // Resolves against whatever BindingContext is set; nameof only supplies the path
	        // string.
	        radListView.SetBinding(RadListView.ItemsSourceProperty, nameof(JobResultModel.SourceCollection));

	        // Fixed text, not bound like the rest.
	        buttonClose.Text = "Done";
	        buttonClose.SetBinding(Button.CommandProperty, nameof(JobResultModel.Navigate));
	    }
	}  
}
