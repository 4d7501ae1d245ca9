/*
 * Drives a manifest search screen: the user picks a load date and one of four search types, and
 * Fetch sends the current ManifestSearchParameter to the service client. The returned manifests
 * are loaded into the inherited source collection. PendingCalls tracks the outstanding request and
 * blocks a second Fetch while it is nonzero. On every change it refreshes NotificationVisibility,
 * which becomes true whenever the collection is empty. Changing the date or search type clears
 * earlier results first.
 */
namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.DataClient;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Pelratia.AdvancedServices.Jobs;
    using System;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.ViewModel;
    using Pelratia.Common.UI;
    using System.Collections.Generic;
    using Xamarin.Forms;

    using Application = Pelratia.AdvancedServices.Core.Application;

    public class ManifestSearchModel : BaseListView<Manifest>
    {
        #region Private Fields

        private ManifestSearchParameter parameters = new ManifestSearchParameter();
        /// <summary>
        /// Count of search requests not yet answered; Fetch raises it to 1 and the completion
        /// handler lowers it back to 0.
        /// </summary>
        private int pendingCalls;

        private DateTime selectedDate = DateTime.Now.Date;
        private List<string> searchTypes = new List<string>();
        private string selectedSearchType = "";

        private bool notificationVisibility;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the pending calls.
        /// </summary>
        public int PendingCalls
        {
            get
            {
                return pendingCalls;
            }

            set
            {
                pendingCalls = value;
                OnPropertyChanged("PendingCalls");
                // Every change, including the decrement after a reply, re-checks whether the
                // empty-result notification should show.
                this.UpdateNotification();
            }
        }

        public bool NotificationVisibility
        {
            get
            {
                return notificationVisibility;
            }
            set
            {
                notificationVisibility = value;
                OnPropertyChanged("NotificationVisibility");
            }
        }


        public ManifestSearchParameter Parameters
        {
            get
            {
                return parameters;
            }

            set
            {
                // A replacement object keeps none of the CompanyId and LoadDate the constructor
                // wrote into the first one; later SelectedDate and SelectedSearchType changes
                // write into whichever object is current.
                parameters = value;
                this.OnPropertyChanged("Parameters");
            }
        }

        public DateTime SelectedDate
        {
            get
            {
                return selectedDate;
            }

            set
            {
                // Results are cleared only on a real change, so re-selecting the same date keeps
                // the list.
                if (value != selectedDate)
                {
                    this.ClearAndUpdateUI();
                }

                selectedDate = value;
                // The date is copied into the search parameters here, so the next Fetch searches
                // on it.
                parameters.LoadDate = selectedDate;

                this.OnPropertyChanged("SelectedDate");
            }
        }


        public List<string> SearchTypes
        {
            get
            {
                // Filled lazily: an empty list, including one assigned through the setter, gets
                // the four default entries again on the next read.
                if (searchTypes.Count == 0)
                {
                    searchTypes.Add("Job ID");
                    searchTypes.Add("Customer Reference");
                    searchTypes.Add("Reference 2");
                    searchTypes.Add("Reference 3");
                }

                return searchTypes;
            }

            set
            {
                searchTypes = value;
                OnPropertyChanged("SearchTypes");
            }
        }

        public string SelectedSearchType
        {
            get
            {
                return selectedSearchType;
            }

            set
            {
                if (value != selectedSearchType)
                {
                    this.ClearAndUpdateUI();
                }

                selectedSearchType = value;

                // Matching is on the upper-cased text, so the four display strings of SearchTypes
                // map onto search types. For example "Reference 2" becomes DeliveryReference and
                // "Reference 3" becomes PickupReference, while any other text, including an empty
                // string, falls back to JobId.
                switch (selectedSearchType.ToUpper())
                {
                    case "JOB ID":
                        parameters.SearchType = JobSearchParameterType.JobId;
                        break;

                    case "CUSTOMER REFERENCE":
                        parameters.SearchType = JobSearchParameterType.CustomerReference;
                        break;

                    case "REFERENCE 2":
                        parameters.SearchType = JobSearchParameterType.DeliveryReference;
                        break;

                    case "REFERENCE 3":
                        parameters.SearchType = JobSearchParameterType.PickupReference;
                        break;

                    default:
                        parameters.SearchType = JobSearchParameterType.JobId;
                        break;
                }

                this.OnPropertyChanged("SelectedSearchType");
            }
        }

        #endregion
        #region Constructors and Destructors

        public ManifestSearchModel()
        {
            // The handler is attached once per instance, and it lowers PendingCalls after each
            // reply.
            client.FetchManifestsBySearchCriteriaCompleted += this.client_FetchManifestsBySearchCriteriaCompleted;

            parameters.CompanyId = Application.CompanyId;
            parameters.LoadDate = selectedDate;
        }

        #endregion

        #region Public Methods & Functions

        public override void Initialize()
        {
            PendingCalls = 0;
        }

        public override void Fetch()
        {
            // While a request is outstanding the call is ignored, so repeated refreshes can't
            // start overlapping searches or clear results mid-load.
            if (PendingCalls == 0)
            {
                this.ClearSourceCollection();

                // Without criteria no request goes out and PendingCalls stays 0, so the refresh
                // state and notification are reset here instead of in the completion handler.
                if (!string.IsNullOrEmpty(parameters.SearchCriteria))
                {

                    client.FetchManifestsBySearchCriteriaAsync(Application.CompanyId, parameters);

                    PendingCalls++;
                }
                else
                {
                    
                    WindowManager.ShowToast("Search criteria is empty", ToastLength.Long);
                    this.OnActionCompleted(ViewActionType.Reload, "SourceCollection");
                    this.IsRefreshing = false;
                    this.UpdateNotification();
                }
            }
        }

        private void client_FetchManifestsBySearchCriteriaCompleted(object sender, 
            DataClient.ServiceReference.FetchManifestsBySearchCriteriaCompletedEventArgs e)
        {
            // On failure the error is reported and a Reload completion is still raised, leaving
            // the cleared collection empty.
            if (e.Error == null)
            {
                this.LoadSourceCollection(e.Result);
            }
            else
            {
                this.NotifyError(e.Error, "FetchManifestsBySearchCriteria");
                this.OnActionCompleted(ViewActionType.Reload, "SourceCollection");
            }

            this.IsRefreshing = false;
            // Decrementing through the property also triggers UpdateNotification, which shows the
            // notification if nothing was loaded.
            this.PendingCalls--;
        }

        public override void SourceCollectionLoaded()
        {
            

            CurrentDispatcher.BeginInvoke((Action)delegate()
            {
                if (this.SourceCollection.Count == 0)
                {
                    WindowManager.ShowToast("No results found", ToastLength.Long);
                }
            });
        }

        private void UpdateNotification()
        {
            // Posted to the dispatcher, so the visibility reflects the collection at the time the
            // delegate runs, not at the time of the call.
            CurrentDispatcher.BeginInvoke((Action)delegate ()
            {
                if (this.SourceCollection.Count > 0)
                {
                    NotificationVisibility = false;
                }
                else
                {
                    NotificationVisibility = true;
                }
            });
        }

        public void ClearAndUpdateUI()
        {
            // Clearing before updating means the posted check normally finds an empty collection
            // and shows the notification.
            this.ClearSourceCollection();
            this.UpdateNotification();
        }
        #endregion
    }
}
