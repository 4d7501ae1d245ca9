/*
 * Holds one RSS item for a detail view. Once SelectedRssFeedItem is set, Initialize wraps the
 * item's HtmlContent in an HTML page whose CSS font depends on the platform.
 */
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class TrafficNewsItemModel : BaseModel
    {
        private RSSFeedItem selectedRssFeedItem;
        public RSSFeedItem SelectedRssFeedItem
        {
            get
            {
                return selectedRssFeedItem;
            }
            set
            {
                selectedRssFeedItem = value;
                OnPropertyChanged("SelectedRssFeedItem");
            }
        }

        public TrafficNewsItemModel()
            : base()
        {

        }

        public override void Initialize()
        {
            // Nothing happens without an item. HtmlContent is rewritten in place, so each call
            // wraps it once more.
            if (selectedRssFeedItem != null)
            {
                // Android gets Droid Sans Mono, and every other platform gets Helvetica Neue.
                if (Device.RuntimePlatform == "Android")
                {
                    string htmlContent = "<head><style type=\"text/css\"> " +
                        "body,p,h1 " +
                        "{  " +
                        "font-family: Droid Sans Mono;" +
                        "} " +
                        "</style></head>";
                    // Every " |" in the whole page becomes a comma, so "Road A |Road B" becomes
                    // "Road A,Road B". A null HtmlContent throws here.
                    selectedRssFeedItem.HtmlContent = string.Format("<html>{0} <body>{1}</body></html>", htmlContent, selectedRssFeedItem.HtmlContent.ToString()).Replace(" |", ",");
                }
                else
                {
                    string htmlContent = "<head><style type=\"text/css\"> " +
                       "body,p,h1 " +
                       "{  " +
                       "font-family: Helvetica Neue;" +
                       "} " +
                       "</style></head>";
                    selectedRssFeedItem.HtmlContent = string.Format("<html>{0} <body>{1}</body></html>", htmlContent, selectedRssFeedItem.HtmlContent.ToString()).Replace(" |", ",");

                }
            }
        }
    }
}
