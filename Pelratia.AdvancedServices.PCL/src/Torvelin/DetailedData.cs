/*
 * Carries one status record for a consignment: depot, manifest, pallet, status code and times,
 * delivery name, address and phone, item count, weight, service, required date and time, PIN and
 * trunk details. Its properties are plain get/set pairs with no change notification or validation.
 * The type implements IComparable, so sorting a list of these records with the default comparer
 * orders them by server timestamp, with StatusId breaking ties.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using System;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using System.ComponentModel.DataAnnotations;

    public class DetailedData : DataObject, IComparable
    {
        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0, non-nullable dates
        /// DateTime.MinValue and nullable dates null.
        /// </summary>
        public DetailedData()
        {

        }


        #region IComparable Members

        /// <summary>
        /// Orders records by ServerTimeStamp first and by StatusId only when the timestamps are
        /// equal. For example, two records stamped at the same instant with StatusId 5 and 7
        /// compare as negative, so 5 sorts first. Anything that is not a DetailedData, including
        /// null because the is test fails on null, throws ArgumentException instead of being
        /// ordered.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is DetailedData)
            {
                DetailedData status = (DetailedData)obj;

                // DateTime comparison uses ticks alone and ignores Kind, so local and UTC stamps
                // are compared as raw values.
                int compare = this.ServerTimeStamp.CompareTo(status.ServerTimeStamp);

                if (compare == 0)
                {
                    compare = this.StatusId.CompareTo(status.StatusId);
                }
                return compare;

            }
            throw new ArgumentException("Object is not of type DetailedData.");
        }
        #endregion

        private long statusId;
        /// <summary>
        /// StatusId is the secondary sort key in CompareTo.
        /// </summary>
        public long StatusId
        {
            get { return this.statusId; }
            set { this.statusId = value; }
        }

        private string reqDepot;
        public string ReqDepot
        {
            get { return this.reqDepot; }
            set { this.reqDepot = value; }
        }
        /// <summary>
        /// ManifestDate is nullable, as are ReqdTime, ReqdDate and TrunkDate. StatusTime,
        /// StatusDate and ServerTimeStamp are not nullable and stay at DateTime.MinValue until set.
        /// </summary>
        private DateTime? manifestDate;
        public DateTime? ManifestDate
        {
            get { return this.manifestDate; }
            set { this.manifestDate = value; }
        }
        private string consignmentNumber;
        public string ConsignmentNumber
        {
            get { return this.consignmentNumber; }
            set { this.consignmentNumber = value; }
        }
        /// <summary>
        /// TorveLinId is a long here, whereas DeliveryData keeps TorvelinId as a string, so values
        /// move between the two only by conversion.
        /// </summary>
        private long torveLinId;
        public long TorveLinId
        {
            get { return this.torveLinId; }
            set { this.torveLinId = value; }
        }
        private string palletId;
        public string PalletId
        {
            get { return this.palletId; }
            set { this.palletId = value; }
        }
        private string statusCode;
        public string StatusCode
        {
            get { return this.statusCode; }
            set { this.statusCode = value; }
        }
        /// <summary>
        /// StatusTime and StatusDate are separate values; nothing here combines them, and neither
        /// takes part in ordering.
        /// </summary>
        private DateTime statusTime;
        public DateTime StatusTime
        {
            get { return this.statusTime; }
            set { this.statusTime = value; }
        }
        private DateTime statusDate;
        public DateTime StatusDate
        {
            get { return this.statusDate; }
            set { this.statusDate = value; }
        }
        /// <summary>
        /// ServerTimeStamp is the primary sort key in CompareTo.
        /// </summary>
        private DateTime serverTimeStamp;
        public DateTime ServerTimeStamp
        {
            get { return this.serverTimeStamp; }
            set { this.serverTimeStamp = value; }
        }
        private string notes;
        public string Notes
        {
            get { return this.notes; }
            set { this.notes = value; }
        }
        private string ref2;
        public string Ref2
        {
            get { return this.ref2; }
            set { this.ref2 = value; }
        }
        private string collectionName;
        public string CollectionName
        {
            get { return this.collectionName; }
            set { this.collectionName = value; }
        }
        private string deliveryName;
        public string DeliveryName
        {
            get { return this.deliveryName; }
            set { this.deliveryName = value; }
        }
        private string deliveryAddress1;
        public string DeliveryAddress1
        {
            get { return this.deliveryAddress1; }
            set { this.deliveryAddress1 = value; }
        }
        private string deliveryAddress2;
        public string DeliveryAddress2
        {
            get { return this.deliveryAddress2; }
            set { this.deliveryAddress2 = value; }
        }
        private string deliveryAddress3;
        public string DeliveryAddress3
        {
            get { return this.deliveryAddress3; }
            set { this.deliveryAddress3 = value; }
        }
        private string deliveryAddress4;
        public string DeliveryAddress4
        {
            get { return this.deliveryAddress4; }
            set { this.deliveryAddress4 = value; }
        }
        private string deliveryPostcode;
        public string DeliveryPostcode
        {
            get { return this.deliveryPostcode; }
            set { this.deliveryPostcode = value; }
        }
        private string deliveryPhone;
        public string DeliveryPhone
        {
            get { return this.deliveryPhone; }
            set { this.deliveryPhone = value; }
        }
        private string manifestNotes;
        public string ManifestNotes
        {
            get { return this.manifestNotes; }
            set { this.manifestNotes = value; }
        }
        private string manifestNotes2;
        public string ManifestNotes2
        {
            get { return this.manifestNotes2; }
            set { this.manifestNotes2 = value; }
        }
        /// <summary>
        /// Items and Kilos are stored as given, with no check for negative values.
        /// </summary>
        private int items;
        public int Items
        {
            get { return this.items; }
            set { this.items = value; }
        }
        private double kilos;
        public double Kilos
        {
            get { return this.kilos; }
            set { this.kilos = value; }
        }
        private string service;
        public string Service
        {
            get { return this.service; }
            set { this.service = value; }
        }
        private string torvelinSurcharges;
        public string TorvelinSurcharges
        {
            get { return this.torvelinSurcharges; }
            set { this.torvelinSurcharges = value; }
        }
        private DateTime? reqdTime;
        public DateTime? ReqdTime
        {
            get { return this.reqdTime; }
            set { this.reqdTime = value; }
        }
        private DateTime? reqdDate;
        public DateTime? ReqdDate
        {
            get { return this.reqdDate; }
            set { this.reqdDate = value; }
        }
        private string pinNumber;
        public string PinNumber
        {
            get { return this.pinNumber; }
            set { this.pinNumber = value; }
        }
        private DateTime? trunkDate;
        public DateTime? TrunkDate
        {
            get { return this.trunkDate; }
            set { this.trunkDate = value; }
        }
        private string trunkDepot;
        public string TrunkDepot
        {
            get { return this.trunkDepot; }
            set { this.trunkDepot = value; }
        }
        private string trunkCode;
        public string TrunkCode
        {
            get { return this.trunkCode; }
            set { this.trunkCode = value; }
        }

    }
}
