/*
 * Lets the user change a job's status and work through the related status-change entries, bound to
 * an EnterStatus context that is created asynchronously. Once that context is ready, and again
 * whenever the context reports the "SelectedStatus" command, ChangeStatus rebuilds the list on the
 * dispatcher, choosing the conformance or normal item template and the complete button's caption.
 * Tapping an entry under a status that requires conformance stamps its informed date and opens the
 * conformance page. The complete button either opens the proof document page or saves the context.
 * Geolocator updates feed the context's current position, and a close request pops the page.
 */
namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    using Pelratia.AdvancedServices.Jobs;
    using Pelratia.AdvancedServices.ViewModels.Subcontractors;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.ViewModel;
    using Pelratia.Base.Spatial;
    using Pelratia.Common.UI;
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Job status edit page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterStatusPage : BasicPage
    {
        /// <summary>
        /// Get the data-context for the current view.
        /// </summary>
        public EnterStatus CurrentView
        {
            // Null whenever BindingContext is unset or not an EnterStatus, which is why most
            // handlers below check it before use.
            get { return this.BindingContext as EnterStatus; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public EnterStatusPage()
        {
            this.InitializeComponent();

            this.listViewItems.ItemTapped += this.listViewItems_ItemTapped;
            this.buttonComplete.Clicked += this.buttonComplete_Clicked;

            this.DisableBackgroundSyncService();
            this.EnableGeolocator();
        }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<EnterStatus>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // Update status items
            this.ChangeStatus();
        }

        protected override void GeolocatorPositionChanged(PositionEventArgs e)
        {
            // Ignores updates that carry no position, and updates that arrive before the context
            // exists.
            if (e != null && e.Position != null && this.CurrentView != null)
            {

                this.CurrentView.CurrentPosition = e.Position.ToGeoPoint();
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            switch (e.ActionType)
            {
                case ViewActionType.ExecuteCommand:
                    {
                        // Only the status-selection command changes which template and caption
                        // apply, so other commands leave the list untouched.
                        if (e.Message == "SelectedStatus")
                        {
                            // Update status items
                            this.ChangeStatus();
                        }

                        break;
                    }

                case ViewActionType.RequestClose:
                    {
                        WindowManager.PopAsync();
                        break;
                    }
            }
        }

        private void ChangeStatus()
        {
            if (this.CurrentView != null)
            {
                // The list and button are changed through the dispatcher so the update runs on the
                // UI thread.
                CurrentDispatcher.BeginInvoke(() =>
                {
                    // The source is detached before the template is swapped, so reassigning the
                    // collection below rebuilds every cell with the newly chosen template.
                    this.listViewItems.ItemsSource = null;

                    if (this.CurrentView.SelectedStatus != null && this.CurrentView.SelectedStatus.RequiresConformance == true)
                    {
                        this.listViewItems.ItemTemplate = this.Resources["listViewItemsConformanceTemplate"] as DataTemplate;
                    }
                    else
                    {
                        this.listViewItems.ItemTemplate = this.Resources["listViewItemsNormalTemplate"] as DataTemplate;
                    }

                    this.listViewItems.ItemsSource = this.CurrentView.JobStatusChangeCollection;

                    // A status needing any proof type relabels the button because clicking it then
                    // leads to the proof declaration instead of a direct save.
                    if (this.CurrentView.SelectedStatus != null && this.CurrentView.SelectedStatus.ProofDocumentRequiredType != ProofType.None)
                    {
                        this.buttonComplete.Text = "Proof declaration";
                    }
                    else
                    {
                        this.buttonComplete.Text = "Save";
                    }

                    this.buttonComplete.TextColor = Color.White;
                });
            }
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps under a status that does not require conformance do nothing except clear the
            // selection below.
            if (this.CurrentView.SelectedStatus != null && this.CurrentView.SelectedStatus.RequiresConformance == true)
            {
                // The date is set only on the first tap, so opening the same entry again keeps its
                // original informed time.
                if ((e.Item as JobStatusChange).InformedDate.HasValue == false)
                {
                    (e.Item as JobStatusChange).InformedDate = DateTime.Now;
                }

                // The tapped JobStatusChange instance itself is passed, so edits on the
                // conformance page act on the entry shown in this list.
                var parameters = new NameValueItemCollection
                {
                new NameValueItem { Key = "JobStatusChange", Value = e.Item as JobStatusChange }
                };

                WindowManager.PushAsync<EnterJobConformancePage>(parameters);
            }

            // Clearing the selection keeps the tapped row from staying highlighted.
            this.listViewItems.SelectedItem = null;
        }

        private void buttonComplete_Clicked(object sender, EventArgs e)
        {
            // Clicking while the context is invalid does nothing.
            if (this.CurrentView.IsValid() == true)
            {
                // When proof is required, the selected status and the change collection are handed
                // to the proof document page instead of saving here.
                if (this.CurrentView.SelectedStatus.ProofDocumentRequiredType != ProofType.None)
                {
                    WindowManager.PushAsync(new EnterProofDocumentPage()
                    {
                        Parameters = 
                            {
                                { "SelectedStatus" , this.CurrentView.SelectedStatus},
                                {"JobStatusChangeCollection", this.CurrentView.JobStatusChangeCollection }
                            }
                    });
                }
                else
                {
                    (this.CurrentView as BaseModel).Save();
                }
            }
        }

        private async void IndexPicker_Tapped(object sender, EventArgs e)
        {
            // The current status is passed in as the preselected item, and the picker's result
            // replaces SelectedStatus.
            this.CurrentView.SelectedStatus = await IndexPage.SelectItem<JobStatus>("Select Status",
                                                                                   false,
                                                                                   this.CurrentView.AvailableJobStatusCollection,
                                                                                   this.CurrentView.SelectedStatus,
                                                                                   this.Resources["jobStatusIndexItem"] as DataTemplate);
        }

    }
}
