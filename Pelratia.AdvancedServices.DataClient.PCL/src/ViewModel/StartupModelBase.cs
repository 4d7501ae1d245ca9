using System;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.DataAccess;
using Pelratia.Common;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    /// <summary>
    /// Startup Base
    /// </summary>
    public abstract class StartupModelBase : BaseView, IStartupModel
    {

        /// <summary>
        /// Number of service calls still outstanding; every completed handler decrements it once,
        /// even when its call failed.
        /// </summary>
        private int _pendingCalls;
        private string information;
        /// <summary>
        /// Highest value PendingCalls has reached; it is never lowered, so it serves as the total
        /// for the progress text.
        /// </summary>
        private int maxPendingCalls;

        /// <summary>
        /// Occurs when [callbacks finished].
        /// </summary>
        public event EventHandler CallbacksFinished;

        /// <summary>
        /// Gets or sets the pending calls.
        /// </summary>
        /// <value>
        /// The pending calls.
        /// </value>
        public int PendingCalls
        {
            get { return _pendingCalls; }

            set
            {
                // Every change, up or down, runs the checks below, so the += 4 in Initialize also
                // passes through them.
                this._pendingCalls = value;
                // Zero means every call has returned: the first-time flag is cleared, then the
                // user is either logged out or CallbacksFinished fires, never both.
                if (_pendingCalls == 0)
                {
                    ClientDataCache.FirstTimeInitalisationRunning = false;

                    // clear the errors
                    if (this.HasErrors)
                    {

                        // Any error logged by NotifyError causes a logout once the last call
                        // returns, even when the other calls succeeded.
                        MasApplication.Current.Logout();

                        WindowManager.ShowToast(this.ErrorSummary, ToastLength.Short);

                        // Cleared after the toast so the summary text is still available when it
                        // is shown.
                        this.ClearBrokenBusinessRules();
                    }
                    else
                    {
                        this.CallbacksFinished?.Invoke(this, new EventArgs());
                    }
                }

                // Raising the count by 4 from 0 makes both the maximum and the total 4; later
                // decrements leave it unchanged.
                if (this._pendingCalls > this.maxPendingCalls)
                {
                    this.maxPendingCalls = this._pendingCalls;
                    this.OnPropertyChanged("MaxPendingCalls");
                }

                this.OnPropertyChanged("RemainingCalls");
                // With a maximum of 4 and 1 call left, the text reads "Downloaded 3 of 4". It is
                // not localised, unlike the texts in SingleStartupModelBase.
                this.Information = $"Downloaded {this.RemainingCalls} of {this.MaxPendingCalls}";
            }
        }

        /// <summary>
        /// Gets or sets the information.
        /// </summary>
        /// <value>
        /// The information.
        /// </value>
        public string Information
        {
            get { return this.information; }
            set
            {
                this.information = value;
                this.OnPropertyChanged("Information");
            }
        }

        /// <summary>
        /// Gets the maximum pending calls.
        /// </summary>
        /// <value>
        /// The maximum pending calls.
        /// </value>
        public int MaxPendingCalls
        {
            get { return this.maxPendingCalls; }
        }

        /// <summary>
        /// Gets the remaining calls.
        /// </summary>
        /// <value>
        /// The remaining calls.
        /// </value>
        public int RemainingCalls
        {
            get
            {
                // Counts completed calls, not remaining ones: 4 - 1 = 3.
                return this.MaxPendingCalls - this.PendingCalls;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StartupModelBase" /> class.
        /// </summary>
        public StartupModelBase()
            : base()
        {
            // Handlers are attached once here; Initialize only issues the calls, so running it
            // twice would add 4 again and expect four more callbacks.
            this._pendingCalls = 0;

            this.client.FetchJargonForUserCompleted += this.client_FetchJargonForUserCompleted;
            this.client.FetchCompanySettingCollectionCompleted += this.Client_FetchCompanySettingCollectionCompleted;
            this.client.FetchDynamicFormDefinitionCollectionForPlatformCompleted += this.Client_FetchDynamicFormDefinitionCollectionForPlatformCompleted;
            this.client.FetchApplicationPageHintByApplicationCollectionCompleted += this.Client_FetchApplicationPageHintByApplicationCollectionCompleted;
        }

        /// <summary>
        /// initilize as an asyncronous call 
        /// </summary>
        public override void Initialize()
        {

            ClientDataCache.FirstTimeInitalisationRunning = true;

            // Application Jargon
            this.PendingCalls += 4;
            // The count was raised by 4 before any call starts, which must match the four requests
            // below, so that an early callback cannot bring the count to zero too soon.
            this.client.FetchJargonForUserAsync(Application.CompanyId, Application.SelectedLanguage.RegionCode);

            this.client.FetchCompanySettingCollectionAsync(Application.CompanyId);

            // Get the cache item relating to the specific applications
            ApplicationInterface applicationInterface;
            // Identifiers that match no case fall back to Classic, and the page hint and form
            // requests are still sent with that value.
            switch (MasApplication.Current.ApplicationIdentifier)
            {
                case "com.pelratia.advancedservices.behaviourhub":
                    applicationInterface = ApplicationInterface.FleetDrive;
                    break;
                case "com.pelratia.dashboards.client":
                    applicationInterface = ApplicationInterface.Dashboards;
                    break;
                case "com.pelratia.advancedservices.manifesthub":
                    applicationInterface = ApplicationInterface.Manifests;
                    break;
                case "com.pelratia.advancedservices.drivertraininghub":
                    applicationInterface = ApplicationInterface.SmartDrive;
                    break;
                case "com.pelratia.advancedservices.locationtracker":
                    applicationInterface = ApplicationInterface.MTSmart;
                    break;
                case "com.pelratia.advancedservices.subcontractorhub":
                    applicationInterface = ApplicationInterface.Subcontractors;
                    break;
                case "com.pelratia.advancedservices.customerserviceshub":
                    applicationInterface = ApplicationInterface.TrackAndTrace;
                    break;
                case "com.pelratia.advancedservices.applicationhub":
                    applicationInterface = ApplicationInterface.Tracking;
                    break;
                case "com.pelratia.advancedservices.inspectionshub":
                    applicationInterface = ApplicationInterface.VehicleChecks;
                    break;
                case "com.pelratia.advancedservices.desktopclient":
                    applicationInterface = ApplicationInterface.WebServices;
                    break;
                default:
                    applicationInterface = ApplicationInterface.Classic;
                    break;
            }
            
            // This service takes the interface as an int, while the form request below takes the
            // enum itself.
            this.client.FetchApplicationPageHintByApplicationCollectionAsync(Application.CompanyId, (int)applicationInterface);

            // Get the dynamic forms
            this.client.FetchDynamicFormDefinitionCollectionForPlatformAsync(Application.CompanyId, applicationInterface);


        }

        /// <summary>
        /// Clients the fetch jargon for user completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FetchJargonForUserCompletedEventArgs"/> instance containing the event data.</param>
        private void client_FetchJargonForUserCompleted(object sender, ServiceReference.FetchJargonForUserCompletedEventArgs e)
        {

            // On error the jargon handler skips NotifyError, so a failed language download does
            // not cause a logout, unlike the other three calls.
            if (e.Error == null)
            {

                // Generate and save the jargon
                var jargon = CompressionManager.ObjectFromCompressedXml<Jargon>(e.Result);

                // Save the jargon in a transaction
                TransactionCoordinator.ExecuteActionInTransaction(jargon, jargon.Save);

                // Clear the cach and refresh it
                ClientDataCache.ResetJargon();

                // If the language is loaded - update the current strings
                if (ClientDataCache.LanguageLoaded && jargon.Region == DependencyService.Get<IPlatformLanguageManager>().GetLocale().TwoLetterISOLanguageName)
                {
                    // Updates the live strings only when the language is loaded and the region
                    // matches the two-letter language code of the device locale.
                    foreach (JargonItem item in jargon.ItemCollection)
                    {
                        DependencyService.Get<ILanguageManager>().SetString(item.Name, item.Value);
                    }
                }

            }


            // Process the result
            this.PendingCalls--;

        }

        /// <summary>
        /// Client_s the fetch company setting collection completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FetchCompanySettingCollectionCompletedEventArgs"/> instance containing the event data.</param>
        private void Client_FetchCompanySettingCollectionCompleted(object sender, FetchCompanySettingCollectionCompletedEventArgs e)
        {

            // Deal with error

            if (e.Error == null)
            {
                // Update the cache and save this down
                CompanySettingCollection list = CompressionManager.ObjectCollectionFromCompressedXml<CompanySettingCollection>(e.Result);
                // Settings are cached before the login notification and the
                // OnCompaniesSettingLoaded hook, so both can read them.
                list.RefreshCache();

                // Only Performed on Android for push notifications
                if (Device.RuntimePlatform == Device.Android && MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
                {
                    DependencyService.Get<ICommunicator>().SendLoginNotification();
                }

                this.OnCompaniesSettingLoaded();
            }
            else
            {

                // NotifyError clears earlier rules first, so when several calls fail only the last
                // error is kept for the toast.
                this.NotifyError(e.Error, "FetchCompanySettingCollection");
            }

            // Reduces the pending calls 
            this.PendingCalls--;
        }

        /// <summary>
        /// Executed after the company setting has loaded
        /// </summary>
        public virtual void OnCompaniesSettingLoaded()
        {

        }

        /// <summary>
        /// Clients the fetch dynamic form definition collection for platform completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FetchDynamicFormDefinitionCollectionForPlatformCompletedEventArgs"/> instance containing the event data.</param>
        private void Client_FetchDynamicFormDefinitionCollectionForPlatformCompleted(object sender, FetchDynamicFormDefinitionCollectionForPlatformCompletedEventArgs e)
        {

            // Deal with error

            if (e.Error == null)
            {
                // Update the cache and save this down
                DynamicFormDefinitionCollection definitions = CompressionManager.ObjectCollectionFromCompressedXml<DynamicFormDefinitionCollection>(e.Result);
                definitions.RefreshCache();

            }
            else
            {

                this.NotifyError(e.Error, "FetchDynamicFormDefinitionCollectionForPlatform");
            }

            // Reduces the pending calls 
            this.PendingCalls--;
        }

        /// <summary>
        /// Handle the web service callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Client_FetchApplicationPageHintByApplicationCollectionCompleted(object sender, ServiceReference.FetchApplicationPageHintByApplicationCollectionCompletedEventArgs e)
        {

            // Deal with error

            if (e.Error == null)
            {
                // Update the cache and save this down
                ApplicationPageHintCollection collection = CompressionManager.ObjectCollectionFromCompressedXml<ApplicationPageHintCollection>(e.Result);
                collection.RefreshCache();

            }
            else
            {

                this.NotifyError(e.Error, "FetchApplicationPageHintByApplicationCollection");
            }

            // Reduces the pending calls 
            this.PendingCalls--;
        }

        /// <summary>
        /// Notifies the error
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="source">The source.</param>
        public override void NotifyError(Exception exception, string source)
        {

            // Make sure all other errors are cleared first.
            this.ClearBrokenBusinessRules();

            // Any rule added here makes HasErrors true, which switches the zero-pending branch to
            // a logout.
            this.AddBrokenBusinessRule("Startup Error", exception.Message);

        }

    }
}
