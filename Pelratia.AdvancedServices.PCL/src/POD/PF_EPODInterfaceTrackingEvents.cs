/*
 * Holds one tracking event for a company: a long EPODInterfaceID, a pallet number, a tracking
 * event code string and POD notes. Each setter uses the same order as the other company records.
 * It asks OnPropertyChanging whether to proceed, stores the value only on true, then validates and
 * raises the change by name. The constructor sets CompanyId through its inherited property and
 * writes the other fields directly. It starts the numbers at 0 and the strings empty, so
 * construction raises no change notices.
 */
using System.Xml.Serialization;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.POD
{
    public class PF_EPODInterfaceTrackingEvents : Core.ObjectModel.CompanyDataObject
    {
        #region Business Properties

        /// <summary>
        /// A long, unlike the int pallet number, and 0 after construction.
        /// </summary>
        private long epodInterfaceID;

        public long EPODInterfaceID
        {
            get { return epodInterfaceID; }
            set
            {
                if (OnPropertyChanging(epodInterfaceID, value) == true)
                {
                    epodInterfaceID = value;
                    OnValidateProperty("EPODInterfaceID");
                    OnPropertyChanged("EPODInterfaceID");
                }
            }
        } //EPODInterfaceID

        private int palletNumber;

        public int PalletNumber
        {
            get { return palletNumber; }
            set
            {
                if (OnPropertyChanging(palletNumber, value) == true)
                {
                    palletNumber = value;
                    OnValidateProperty("PalletNumber");
                    OnPropertyChanged("PalletNumber");
                }
            }
        } //PalletNumber

        /// <summary>
        /// The event code is free text, so any set of allowed codes is not enforced here.
        /// </summary>
        private string trackingEventCode;

        public string TrackingEventCode
        {
            get { return trackingEventCode; }
            set
            {
                if (OnPropertyChanging(trackingEventCode, value) == true)
                {
                    trackingEventCode = value;
                    OnValidateProperty("TrackingEventCode");
                    OnPropertyChanged("TrackingEventCode");
                }
            }
        } //TrackingEventCode

        private string podNotes;

        public string PODNotes
        {
            get { return podNotes; }
            set
            {
                if (OnPropertyChanging(podNotes, value) == true)
                {
                    podNotes = value;
                    OnValidateProperty("PODNotes");
                    OnPropertyChanged("PODNotes");
                }
            }
        } //PODNotes

        #endregion

        /// <summary>
        /// Leaves all strings empty rather than null, so callers can read TrackingEventCode and
        /// PODNotes without null checks.
        /// </summary>
        public PF_EPODInterfaceTrackingEvents()
        {
            CompanyId = 0;
            epodInterfaceID = 0;
            palletNumber = 0;
            trackingEventCode = "";
            podNotes = "";
        }
    }
}
