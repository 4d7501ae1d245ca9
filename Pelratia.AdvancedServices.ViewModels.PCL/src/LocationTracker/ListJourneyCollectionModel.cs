/*
 * View model listing the journeys for one date. SelectedDate starts at the current time;
 * Initialize loads the journeys for it, and a later change to SelectedDate refills
 * SourceCollection from JourneyCollection.Fill. The same ObservableCollection instance is kept
 * throughout, so bound lists see the change.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.MobileTracking;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.LocationTracker
{
    public class ListJourneyCollectionModel : BaseView
    {
        DateTime selectedDate = DateTime.Now;
        public DateTime SelectedDate
        {
            get { return selectedDate; }
            set
            {
                // The list reloads only on a real change, so setting the same date again raises
                // the notification without refilling.
                if (value != selectedDate)
                {
                    SourceCollection.Clear();
                    SourceCollection.AddRange(JourneyCollection.Fill(value));
                }
                selectedDate = value;
                OnPropertyChanged("SelectedDate");
            }
        }

        ObservableCollection<Journey> sourceCollection = new ObservableCollection<Journey>();
        public ObservableCollection<Journey> SourceCollection
        {
            get { return sourceCollection; }
        }

        public ListJourneyCollectionModel()
            : base()
        {

        }

        public override void Initialize()
        {
            // Reads the backing field, so no SelectedDate notification is raised here.
            SourceCollection.Clear();
            SourceCollection.AddRange(JourneyCollection.Fill(selectedDate));
        }
    }
}
