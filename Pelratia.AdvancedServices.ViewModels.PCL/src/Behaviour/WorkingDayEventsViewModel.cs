using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// One day of a driver's working pattern: its totals as a pie and the day's driver hours
    /// events, fetched when the page hands the day in.
    /// </summary>
    public class WorkingDayEventsViewModel : BaseView
    {
        ObservableCollection<DriverWorkingPattern> sourceCollection = new ObservableCollection<DriverWorkingPattern>();
        ObservableCollection<BehaviourViewModel.DataItem> workingDayInfoCollection = new ObservableCollection<BehaviourViewModel.DataItem>();

        public ObservableCollection<DriverWorkingPattern> SourceCollection { get => sourceCollection; }

        /// <summary>
        /// The day's driving, working, PoA and rest seconds, in the order of the page's pie
        /// palette.
        /// </summary>
        public ObservableCollection<BehaviourViewModel.DataItem> WorkingDayInfoCollection { get => workingDayInfoCollection; }

        /// <summary>
        /// The day shown: the first item of SourceCollection, or null before the page adds it.
        /// </summary>
        public DriverWorkingPattern SelectedItem
        {
            get { return sourceCollection.FirstOrDefault(); }
        }

        public string DriverName
        {
            get { return SelectedItem == null ? "" : ClientDataCache.GetDriverName(SelectedItem.DriverId); }
        }

        public string Period
        {
            get { return SelectedItem == null ? "" : DateFunctions.DateString(SelectedItem.TimeStamp); }
        }

        public WorkingDayEventsViewModel()
        {
            client.FetchDriverHoursDetailCollectionCompleted += new EventHandler<FetchDriverHoursDetailCollectionCompletedEventArgs>(client_FetchDriverHoursDetailCollectionCompleted);
        }

        /// <summary>
        /// Builds the pie from the day in SourceCollection and asks for the day's events.
        /// </summary>
        public void InitializeDailyEvents()
        {
            var day = SelectedItem;
            if (day == null)
                return;

            workingDayInfoCollection.Clear();
            workingDayInfoCollection.Add(new BehaviourViewModel.DataItem() { Title = "Driving time", Value = day.DrivingSeconds });
            workingDayInfoCollection.Add(new BehaviourViewModel.DataItem() { Title = "Working time", Value = day.WorkingSeconds });
            workingDayInfoCollection.Add(new BehaviourViewModel.DataItem() { Title = "PoA", Value = day.PoASeconds });
            workingDayInfoCollection.Add(new BehaviourViewModel.DataItem() { Title = "Rest", Value = day.BreakRestSeconds });

            OnPropertyChanged(nameof(SelectedItem));
            OnPropertyChanged(nameof(DriverName));
            OnPropertyChanged(nameof(Period));
            OnPropertyChanged(nameof(WorkingDayInfoCollection));

            BeginRefresh();
            client.FetchDriverHoursDetailCollectionAsync(Core.Application.CompanyId, Core.Application.UserId, day.DriverId, day.TimeStamp.Date);
        }

        void client_FetchDriverHoursDetailCollectionCompleted(object sender, FetchDriverHoursDetailCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (SelectedItem != null)
                {
                    SelectedItem.DailyEvents.Clear();
                    SelectedItem.DailyEvents.AddRange(e.Result.ObservableCollectionFromCompressedXml<DriverHoursDetail>());
                }
            }
            else
            {
                NotifyError(e.Error, "FetchDriverHoursDetailCollection");
            }

            IsRefreshing = false;
            Finished();
            // The page closes its wait dialog on this action.
            OnActionCompleted(ViewActionType.Update, nameof(SelectedItem));
        }
    }
}
