/*
 * Code-behind for a Xamarin.Forms page that lists traffic news from a TrafficNewsModel held in its
 * BindingContext. Tapping an item opens a detail page for it, the search button opens a filter
 * page, and the feed picker replaces the model's selected feed. On UWP a toolbar item runs the
 * model's Refresh command.
 */
using System;
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.AdvancedServices.Core;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrafficNewsPage : BasicPage
    {
        public TrafficNewsModel CurrentView
        {
            // Yields null when the context is not a TrafficNewsModel, and every handler here uses
            // the result without a check.
            get { return BindingContext as TrafficNewsModel; }
        }

        public TrafficNewsPage()
        {
            InitializeComponent();

            listViewItems.ItemTapped += listViewItems_ItemTapped;
            searchOptions.Clicked += SearchOptions_Clicked;

            if(Device.RuntimePlatform == Device.UWP)
                this.ToolbarItems.Add(new ToolbarItem { Text = "Refresh", IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode), Command = new Command(() =>
                {
                    CurrentView.Refresh.Execute(null);
                })});
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<TrafficNewsModel>();
        }

        private async void IndexPicker_Tapped(Object sender, EventArgs e)
        {
            var model = CurrentView;
            // The awaited picker result is written to the model read before the await, even if the
            // context changed meanwhile.
            model.SelectedRSSFeed = await IndexPage.SelectItem<RSSFeed>("Select feed", false, CurrentView.FeedCollection, CurrentView.SelectedRSSFeed, Resources["rssFeedIndexItem"] as DataTemplate);
        }

        void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var parameters = new Base.ObjectModel.NameValueItemCollection();
            // The detail page gets the item under this key; an item that is not an RSSFeedItem
            // arrives as null.
            parameters.Add(new Base.ObjectModel.NameValueItem { Key = "SelectedRssFeedItem", Value = (e.Item as RSSFeedItem) });
            WindowManager.PushAsync<TrafficNewsItemPage>(parameters);
            listViewItems.SelectedItem = null;
        }

        private void SearchOptions_Clicked(Object sender,EventArgs e)
        {
            GetOptions();
        }

        async void GetOptions()
        {
            // The filter page shares this page's model, so its changes act on this list directly.
            await WindowManager.PushAsync(new TrafficNewsFilterPage
            {
                BindingContext = CurrentView
            });
        }
    }
}
