/*
 * Map view model holding the location points of one journey: the caller sets JourneyId, then
 * Initialize replaces the contents of SourceCollection with whatever MobileLocationCollection.Fill
 * returns for that id.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.MobileTracking;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.LocationTracker
{
    public class DisplayJourneyModel : MapBaseModel
    {
        public string JourneyId { get; set; }

        public DisplayJourneyModel() : base()
        {

        }

        ObservableCollection<MobileLocation> sourceCollection = new ObservableCollection<MobileLocation>();
        public ObservableCollection<MobileLocation> SourceCollection
        {
            get { return sourceCollection; }
        }

        /// <summary>
        /// Clearing first means repeated calls do not duplicate points; JourneyId must already be
        /// set.
        /// </summary>
        public override void Initialize()
        {
            SourceCollection.Clear();
            SourceCollection.AddRange(MobileLocationCollection.Fill(JourneyId));
        }
    }
}
