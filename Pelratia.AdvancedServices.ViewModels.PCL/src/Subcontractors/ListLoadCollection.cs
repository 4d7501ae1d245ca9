using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// The loads the hauliers exported to this subcontractor for one day (all hauliers, or the one
    /// picked), with allocation of the ticked loads to a mobile user and their de-allocation.
    /// </summary>
    public class ListLoadCollection : AllocationListView<ExportedLoad>
    {
        /// <summary>
        /// The list opens on today's loads.
        /// </summary>
        private DateTime loadDate = DateTime.Today;
        private int selectedHaulierCompanyId;
        private SubcontractorPartnerDetail partnerDetails;

        public DateTime LoadDate
        {
            get { return loadDate; }
            set
            {
                // Only the date part is compared, so setting a new time on the same day does not
                // fetch again.
                var changed = loadDate.Date != value.Date;
                loadDate = value;
                OnPropertyChanged("LoadDate");

                // A date change refetches only when rows are already shown. While the list is
                // empty, the date is just stored until the next refresh.
                if (changed && SourceCollection.Count + OriginalCollection.Count > 0)
                {
                    Refresh.Execute(null);
                }
            }
        }

        /// <summary>
        /// Set by the page's parameters; the calendar opens the list with it true.
        /// </summary>
        public bool AutoLoad { get; set; }

        /// <summary>
        /// 0 lists the loads of every haulier.
        /// </summary>
        public int SelectedHaulierCompanyId
        {
            get { return selectedHaulierCompanyId; }
            set
            {
                selectedHaulierCompanyId = value;
                OnPropertyChanged("SelectedHaulierCompanyId");
                // Every set refreshes, even when the value is unchanged.
                Refresh.Execute(null);
            }
        }

        public SubcontractorPartnerDetail PartnerDetails
        {
            get
            {
                // Read once on first use and kept for the life of the model.
                if (partnerDetails == null)
                {
                    partnerDetails = SubcontractorPartnerDetail.Fetch();
                }
                return partnerDetails;
            }
        }

        public ListLoadCollection()
        {
            jobClient.FetchSubcontractorDailyLoadCollectionCompleted += jobClient_FetchSubcontractorDailyLoadCollectionCompleted;
            jobClient.AllocateLoadCompleted += jobClient_AllocateLoadCompleted;
            jobClient.DeAllocateLoadCompleted += jobClient_DeAllocateLoadCompleted;
        }

        public override void Fetch()
        {
            // The time of day is dropped, and a haulier of 0 asks for every haulier.
            jobClient.FetchSubcontractorDailyLoadCollectionAsync(selectedHaulierCompanyId, Application.CompanyId, loadDate.Date);
        }

        private ObservableCollection<string> CheckedLoadReferences()
        {
            // Ticked rows are read from OriginalCollection, not SourceCollection. Only loads whose
            // CheckState is true are sent.
            return new ObservableCollection<string>(OriginalCollection.Where(o => o.CheckState == true).Select(o => o.LoadReference));
        }

        protected override void executeAllocate(object arg)
        {
            var loads = CheckedLoadReferences();
            // Nothing is sent, and IsRefreshing is left unchanged, when no load is ticked or no
            // user is picked.
            if (loads.Count == 0 || SelectedUser == null)
                return;

            IsRefreshing = true;
            // Loads are sent by reference together with the list's date, without its time.
            jobClient.AllocateLoadAsync(loadDate.Date, loads, Application.UserId, SelectedUser.Id);
        }

        protected override void executeDeAllocate(object arg)
        {
            var loads = CheckedLoadReferences();
            // De-allocation needs no picked user, only ticked loads.
            if (loads.Count == 0)
                return;

            IsRefreshing = true;
            jobClient.DeAllocateLoadAsync(loadDate.Date, loads, Application.UserId);
        }

        private void jobClient_FetchSubcontractorDailyLoadCollectionCompleted(object sender, FetchSubcontractorDailyLoadCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Ordered by haulier, so the page's groups come out one per haulier.
                var loads = CompressionManager.ObjectCollectionFromCompressedXml<ExportedLoadCollection>(e.Result)
                    .OrderBy(o => o.CompanyName).ThenBy(o => o.LoadReference).ToList();

                ShowRows(loads);
            }
            else
            {
                NotifyError(e.Error, "FetchSubcontractorDailyLoadCollection");
            }

            IsRefreshing = false;
        }

        private void jobClient_AllocateLoadCompleted(object sender, AllocateLoadCompletedEventArgs e)
        {
            AllocationCompleted(e.Error, "AllocateLoad");
        }

        private void jobClient_DeAllocateLoadCompleted(object sender, DeAllocateLoadCompletedEventArgs e)
        {
            AllocationCompleted(e.Error, "DeAllocateLoad");
        }
    }
}
