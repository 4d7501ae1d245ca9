/*
 * Lists traffic news items for one chosen RSS feed and filters them by text. The constructor hooks
 * the client's two completion events. Initialize loads feeds from the local cache and asks the
 * service only when the cache is empty. Choosing a feed clears the other feeds' selected flag,
 * stores the choice and executes Refresh. Fetch requests the chosen feed's items, and the
 * completion handler decompresses and caches them, then loads them as the list's source.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class TrafficNewsModel : BaseListView<RSSFeedItem>
    {
        private const string TOAST_MESSAGE = "No Traffic News available";

        private bool notificationVisibility;

        public TrafficNewsModel()
            : base()
        {
            client.FetchRSSFeedsCompleted += new System.EventHandler<FetchRSSFeedsCompletedEventArgs>(client_FetchRSSFeedsCompleted);
            client.FetchRSSFeedItemsForFeedCompleted += new System.EventHandler<FetchRSSFeedItemsForFeedCompletedEventArgs>(client_FetchRSSFeedItemsForFeedCompleted);
        }

        private SuspendableObservableCollection<RSSFeed> feedCollection = new SuspendableObservableCollection<RSSFeed>();
        public SuspendableObservableCollection<RSSFeed> FeedCollection
        {
            get { return feedCollection; }
        }

        public bool NotificationVisibility
        {
            get { return notificationVisibility; }
            set
            {
                notificationVisibility = value;
                OnPropertyChanged("NotificationVisibility");
            }
        }

        private RSSFeed selectedRSSFeed;
        public RSSFeed SelectedRSSFeed
        {
            get { return selectedRSSFeed; }
            // A null value only stores the value and notifies; the other feeds keep their flags.
            // ButtonText is derived from this property, so it is notified too.
            set
            {
                selectedRSSFeed = value;
                if (selectedRSSFeed != null)
                {
                    Refresh.Execute(null);

                    // Exactly one feed ends up flagged, and UpdateSelectedState stores that
                    // choice.
                    foreach (var item in feedCollection)
                    {
                        item.IsSelectedFeed = false;
                    }
                    selectedRSSFeed.IsSelectedFeed = true;
                    RSSFeedCollection.UpdateSelectedState(selectedRSSFeed);
                }

                OnPropertyChanged("SelectedRSSFeed");
                OnPropertyChanged("ButtonText");
            }
        }

        public string ButtonText
        {
            get
            {
                if (selectedRSSFeed != null)
                    return selectedRSSFeed.Description;

                // This text is shown until a feed is chosen.
                return "Select Feed";
            }
        }

        public override void Initialize()
        {
            BeginRefresh();

            // The feed list comes from the cache through Fill. When the cache is empty, the
            // service is asked and client_FetchRSSFeedsCompleted finishes the work.
            feedCollection.Reload(RSSFeedCollection.Fill());
            if (feedCollection.Count == 0)
            {
                client.FetchRSSFeedsAsync(Core.Application.CompanyId);
            }
            else
            {
                // If no feed is flagged, the result is null and no refresh runs. If more than one
                // feed is flagged, SingleOrDefault throws InvalidOperationException.
                SelectedRSSFeed = feedCollection.Where(o => o.IsSelectedFeed).SingleOrDefault();
                Finished();
            }
        }

        public override void Fetch()
        {
            if (SelectedRSSFeed == null)
            {
                // With no feed chosen, there is nothing to request, so the refresh indicator is
                // cleared here.
                IsRefreshing = false;
                return;
            }
            client.FetchRSSFeedItemsForFeedAsync(Core.Application.CompanyId, SelectedRSSFeed.Id);
        }

        void client_FetchRSSFeedsCompleted(object sender, FetchRSSFeedsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The result is decompressed and written to the cache. The list is then reloaded
                // from the cache, not from this object.
                RSSFeedCollection rssFeed = CompressionManager.ObjectCollectionFromCompressedXml<RSSFeedCollection>(e.Result);
                rssFeed.RefreshCache();

                feedCollection.Reload(RSSFeedCollection.Fill());

                SelectedRSSFeed = feedCollection.Where(o => o.IsSelectedFeed).SingleOrDefault();

                Finished();
            }
            else
            {
                // On error, Finished is not called on this path.
                NotifyError(e.Error, "FetchRssFeeds");
            }
        }

        void client_FetchRSSFeedItemsForFeedCompleted(object sender, FetchRSSFeedItemsForFeedCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                RSSFeedItemCollection rssFeedItem = CompressionManager.ObjectCollectionFromCompressedXml<RSSFeedItemCollection>(e.Result);
                rssFeedItem.RefreshCache();
                // IsRefreshing is cleared after both success and error.
                LoadSourceCollection(rssFeedItem);

            }
            else
            {
                NotifyError(e.Error, "FetchRSSFeedItemsForFeed");
            }
            IsRefreshing = false;
        }

        private DelegateCommand<object> filterRSSFeedCollection;
        public ICommand FilterRSSFeedCollection
        {
            get
            {
                // The command is created lazily once, and the same instance is returned on every
                // later read.
                if (filterRSSFeedCollection == null)
                {
                    filterRSSFeedCollection = new DelegateCommand<object>(executeFilterRSSFeedCollection);
                }

                return filterRSSFeedCollection;
            }
        }

        private void executeFilterRSSFeedCollection(object arg)
        {
            FilterSourceCollection();
        }

        public override void SourceCollectionLoaded()
        {
            FilterSourceCollection();
        }

        public override IEnumerable<RSSFeedItem> FilterCollection()
        {
            // The match ignores case by upper-casing both sides, so a filter of "jam" matches the
            // title "Traffic JAM ahead". A null Title, Content or FilterString throws.
            return OriginalCollection.Where(o => o.Title.ToUpper().Contains(FilterString.ToUpper()) || o.Content.ToUpper().Contains(FilterString.ToUpper())).ToList();
        }
    }
}
