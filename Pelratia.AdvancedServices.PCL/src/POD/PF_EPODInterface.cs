/*
 * Holds one electronic proof-of-delivery record for a company: job, stage, vehicle, delivery
 * depot, tracking number, pallet, GPS position, event date and time stamps, consignee, signature
 * data, and whether and when it was processed. Every property setter follows the same order. It
 * asks OnPropertyChanging first, then stores the value, validates it and announces the change, so
 * a rejected value leaves the field untouched and raises nothing. The constructor writes the
 * backing fields directly with empty strings, zeros and the current local time, so a new record
 * starts with no null strings.
 */
using System;
using System.Xml.Serialization;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// CompanyId, used in the constructor, and the OnPropertyChanging, OnValidateProperty and
    /// OnPropertyChanged hooks used by every setter all come from CompanyDataObject.
    /// </summary>
    public class PF_EPODInterface : Core.ObjectModel.CompanyDataObject
    {
        #region Business Properties

        private string jobID;

        public string JobID
        {
            get { return jobID; }
            set
            {
                // OnPropertyChanging gets the old and new value, and a false result drops the
                // assignment. Validation runs only after the field holds the new value, and the
                // change notice goes out after validation.
                if (OnPropertyChanging(jobID, value) == true)
                {
                    jobID = value;
                    // The name string must match the property name exactly, since it is the only
                    // thing telling validation and listeners which property changed.
                    OnValidateProperty("JobID");
                    OnPropertyChanged("JobID");
                }
            }
        } //JobID

        private string stageID;

        public string StageID
        {
            get { return stageID; }
            set
            {
                if (OnPropertyChanging(stageID, value) == true)
                {
                    stageID = value;
                    OnValidateProperty("StageID");
                    OnPropertyChanged("StageID");
                }
            }
        } //StageID

        private string vehicle;

        public string Vehicle
        {
            get { return vehicle; }
            set
            {
                if (OnPropertyChanging(vehicle, value) == true)
                {
                    vehicle = value;
                    OnValidateProperty("Vehicle");
                    OnPropertyChanged("Vehicle");
                }
            }
        } //Vehicle

        private string deliveryDepotNumber;

        public string DeliveryDepotNumber
        {
            get { return deliveryDepotNumber; }
            set
            {
                if (OnPropertyChanging(deliveryDepotNumber, value) == true)
                {
                    deliveryDepotNumber = value;
                    OnValidateProperty("DeliveryDepotNumber");
                    OnPropertyChanged("DeliveryDepotNumber");
                }
            }
        } //DeliveryDepotNumber

        private string palletforceTrackingNumber;

        public string PalletforceTrackingNumber
        {
            get { return palletforceTrackingNumber; }
            set
            {
                if (OnPropertyChanging(palletforceTrackingNumber, value) == true)
                {
                    palletforceTrackingNumber = value;
                    OnValidateProperty("PalletforceTrackingNumber");
                    OnPropertyChanged("PalletforceTrackingNumber");
                }
            }
        } //PalletforceTrackingNumber

        /// <summary>
        /// An int that starts at 0, the same type as PalletNumber on
        /// PF_EPODInterfaceTrackingEvents.
        /// </summary>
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
        /// Both GPS values are doubles that start at 0, so a record whose position was never set
        /// reads the same as a fix at 0, 0.
        /// </summary>
        private double gpsLatitude;

        public double GPSLatitude
        {
            get { return gpsLatitude; }
            set
            {
                if (OnPropertyChanging(gpsLatitude, value) == true)
                {
                    gpsLatitude = value;
                    OnValidateProperty("GPSLatitude");
                    OnPropertyChanged("GPSLatitude");
                }
            }
        } //GpsLatitude

        private double gpsLongitude;

        public double GPSLongitude
        {
            get { return gpsLongitude; }
            set
            {
                if (OnPropertyChanging(gpsLongitude, value) == true)
                {
                    gpsLongitude = value;
                    OnValidateProperty("GPSLongitude");
                    OnPropertyChanged("GPSLongitude");
                }
            }
        } //GpsLongitude

        /// <summary>
        /// EventDateStamp and EventTimeStamp are two separate full DateTime values, each with both
        /// a date and a time part, and each can be set on its own.
        /// </summary>
        private DateTime eventDateStamp;

        public DateTime EventDateStamp
        {
            get { return eventDateStamp; }
            set
            {
                if (OnPropertyChanging(eventDateStamp, value) == true)
                {
                    eventDateStamp = value;
                    OnValidateProperty("EventDateStamp");
                    OnPropertyChanged("EventDateStamp");
                }
            }
        } //EventDateStamp

        private DateTime eventTimeStamp;

        public DateTime EventTimeStamp
        {
            get { return eventTimeStamp; }
            set
            {
                if (OnPropertyChanging(eventTimeStamp, value) == true)
                {
                    eventTimeStamp = value;
                    OnValidateProperty("EventTimeStamp");
                    OnPropertyChanged("EventTimeStamp");
                }
            }
        } //EventTimeStamp

        private string consigneeName;

        public string ConsigneeName
        {
            get { return consigneeName; }
            set
            {
                if (OnPropertyChanging(consigneeName, value) == true)
                {
                    consigneeName = value;
                    OnValidateProperty("ConsigneeName");
                    OnPropertyChanged("ConsigneeName");
                }
            }
        } //ConsigneeName

        private string uniqueDeliveryID;

        public string UniqueDeliveryID
        {
            get { return uniqueDeliveryID; }
            set
            {
                if (OnPropertyChanging(uniqueDeliveryID, value) == true)
                {
                    uniqueDeliveryID = value;
                    OnValidateProperty("UniqueDeliveryID");
                    OnPropertyChanged("UniqueDeliveryID");
                }
            }
        } //UniqueDeliveryID

        /// <summary>
        /// Kept as a plain string and starts empty rather than null.
        /// </summary>
        private string signatureData;

        public string SignatureData
        {
            get { return signatureData; }
            set
            {
                if (OnPropertyChanging(signatureData, value) == true)
                {
                    signatureData = value;
                    OnValidateProperty("SignatureData");
                    OnPropertyChanged("SignatureData");
                }
            }
        } //SignatureData

        private DateTime actualDateTime;

        public DateTime ActualDateTime
        {
            get { return actualDateTime; }
            set
            {
                if (OnPropertyChanging(actualDateTime, value) == true)
                {
                    actualDateTime = value;
                    OnValidateProperty("ActualDateTime");
                    OnPropertyChanged("ActualDateTime");
                }
            }
        } //ActualDateTime

        /// <summary>
        /// Processed is an int, not a bool, and starts at 0.
        /// </summary>
        private int processed;

        public int Processed
        {
            get { return processed; }
            set
            {
                if (OnPropertyChanging(processed, value) == true)
                {
                    processed = value;
                    OnValidateProperty("Processed");
                    OnPropertyChanged("Processed");
                }
            }
        } //Processed

        /// <summary>
        /// The constructor sets this to the creation time even though Processed starts at 0, so a
        /// non-default ProcessedDateTime alone does not show that processing happened.
        /// </summary>
        private DateTime processedDateTime;

        public DateTime ProcessedDateTime
        {
            get { return processedDateTime; }
            set
            {
                if (OnPropertyChanging(processedDateTime, value) == true)
                {
                    processedDateTime = value;
                    OnValidateProperty("ProcessedDateTime");
                    OnPropertyChanged("ProcessedDateTime");
                }
            }
        } //ProcessedDateTime

        #endregion

        /// <summary>
        /// Writing the fields instead of the properties means construction fires no
        /// OnPropertyChanging, validation or change notices.
        /// </summary>
        public PF_EPODInterface()
        {
            // CompanyId is the one value set through a property, because its field belongs to the
            // base class.
            CompanyId = 0;
            jobID = "";
            stageID = "";
            vehicle = "";
            deliveryDepotNumber = "";
            palletforceTrackingNumber = "";
            palletNumber = 0;
            gpsLatitude = 0;
            gpsLongitude = 0;
            // Each DateTime.Now call reads the clock separately, so the four timestamps set here
            // can differ by a few ticks. All of them are local time, not UTC.
            eventDateStamp = DateTime.Now;
            eventTimeStamp = DateTime.Now;
            consigneeName = "";
            uniqueDeliveryID = "";
            signatureData = "";
            actualDateTime = DateTime.Now;
            processed = 0;
            processedDateTime = DateTime.Now;
        }
    }
}
