using System;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common;
using Pelratia.Common.UI;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Synchronisation;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;
using Color = System.Drawing.Color;

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    /// <summary>
    /// Menu Base
    /// </summary>
    public abstract class MenuBaseModel : BaseView, IMenuBaseModel
    {

        private ObservableCollection<GroupedListItem> groupedListItemCollection;
        private string versionNumber;
        private DelegateCommand<object> sync;

        /// <summary>
        /// Gets the username.
        /// </summary>
        /// <value>
        /// The username.
        /// </value>
        public string Username
        {
            get
            {
                // The fallback text is fixed English and not localised.
                return string.IsNullOrEmpty(Application.UserName) ? "Please login" : Application.UserName;
            }
        }

        /// <summary>
        /// Gets the company id.
        /// </summary>
        /// <value>
        /// The company id.
        /// </value>
        public int CompanyId
        {
            get
            {
                return Application.CompanyId;
            }
        }

        /// <summary>
        /// Gets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public string CompanyName
        {
            get
            {
                return Application.ApplicationDetails.CompanyName;
            }
        }

        /// <summary>
        /// Gets the grouped list item collection.
        /// </summary>
        /// <value>
        /// The grouped list item collection.
        /// </value>
        public ObservableCollection<GroupedListItem> GroupedListItemCollection
        {
            get
            {
                if (this.groupedListItemCollection == null)
                {
                    // Called lazily, this Initialize also resubscribes to sync updates and reads
                    // the version again.
                    Initialize();
                }
                return groupedListItemCollection;
            }
        }

        /// <summary>
        /// Gets or sets the version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        public string VersionNumber
        {
            get {
                return versionNumber;
            }

            set
            {
                if (this.OnPropertyChanging(versionNumber, value))
                {
                    versionNumber = value;
                    this.OnPropertyChanged("VersionNumber");
                }
            }
        }

        /// <summary>
        /// Gets the synchronise state message.
        /// </summary>
        /// <value>
        /// The synchronise state message.
        /// </value>
        public string SyncStateMessage
        {
            get
            {
                return SynchronisationResult.Result.GenerateContent();
            }
           
        }

        /// <summary>
        /// Gets the synchronise state icon.
        /// </summary>
        /// <value>
        /// The synchronise state icon.
        /// </value>
        public string SyncStateIcon
        {
            get
            {
                return SynchronisationResult.Result.GenerateIcon();
            }
           
        }

        /// <summary>
        /// Gets the color of the synchronise state icon.
        /// </summary>
        /// <value>
        /// The color of the synchronise state icon.
        /// </value>
        public Color SyncStateIconColor
        {
            get
            {
                return Color.FromArgb(SynchronisationResult.Result.GenerateColorArgb());
            }
            
        }

        /// <summary>
        /// Gets the synchronise.
        /// </summary>
        /// <value>
        /// The synchronise.
        /// </value>
        public ICommand Sync
        {
            get
            {
                if (sync == null)
                {
                    // Created once, on first use, and reused after that.
                    sync = new DelegateCommand<object>(executeSync);
                }
                return sync;
            }
        }

        /// <summary>
        /// Executes the synchronise.
        /// </summary>
        /// <param name="arg">The argument.</param>
        private void executeSync(object arg)
        {
            try
            {
                // Only puts a sync entry on the queue; failures are logged and never shown to the
                // user.
                DependencyService.Get<IPelratiaEnvironment>().EnQueuedSyncEntry();
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuBaseModel"/> class.
        /// </summary>
        public MenuBaseModel()
        {

        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                VersionNumber = DependencyService.Get<IPelratiaEnvironment>().GetVersionNumber();
                this.groupedListItemCollection = new ObservableCollection<GroupedListItem>();
                // Clears every handler, including those of other menu instances, so only the
                // latest menu model gets updates.
                SynchronisationResult.Result.ClearEventHandlers();
                // Subscribed after the clear, so this instance holds exactly one handler.
                SynchronisationResult.Result.Updated += this.Result_Updated;
            }
            catch (Exception e) {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// Results the updated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Result_Updated(object sender, EventArgs e)
        {
            this.OnPropertyChanged("SyncStateMessage");
            this.OnPropertyChanged("SyncStateIcon");
            this.OnPropertyChanged("SyncStateIconColor");

            // Success raises "Refreshing" so the view reloads; every other state raises
            // "Finished".
            if (SynchronisationResult.Result.State == ResultType.Success)
            {
                this.OnActionCompleted(ViewActionType.Fetch, "Refreshing");
            }
            else
            {
                this.OnActionCompleted(ViewActionType.Fetch, "Finished");
            }
            



        }

        /// <summary>
        /// This method is called to fetch the required data for this view.
        /// </summary>
        public override void Fetch()
        {
            // These values come straight from Application, so Fetch is what makes the view read
            // them again after a login.
            this.OnPropertyChanged("Username");
            this.OnPropertyChanged("CompanyId");
            this.OnPropertyChanged("CompanyName");
        }

    }
}
