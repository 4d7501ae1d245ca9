/*
 * Holds one scanned asset's identifier, serial number and UTC scan time, as stored in the
 * per-asset rows that BarcodeAsset saves and loads. Every setter follows the same base protocol:
 * OnPropertyChanging decides whether to go on, then the field is assigned, validated and
 * announced. Clone builds an independent copy through those setters.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    public class AssetDetails : BaseObject
    {
        #region Fields
        string id;
        string serialNumber;
        /// <summary>
        /// Starts at a fixed constructed value rather than DateTime's default. That value is what
        /// BarcodeAsset writes to UtcScanDateTime if no scan time is ever assigned.
        /// </summary>
        DateTime utcScanDateTime = new DateTime(1900, 1, 1);
        #endregion

        #region Properties

        public string Id
        {
            get { return id; }

            set
            {
                if (OnPropertyChanging(id, value))
                {
                    id = value;
                    OnValidateProperty("Id");
                    OnPropertyChanged("Id");
                }
            }
        }

        public string SerialNumber
        {
            get { return serialNumber; }

            set
            {
                if (OnPropertyChanging(serialNumber, value))
                {
                    serialNumber = value;
                    OnValidateProperty("SerialNumber");
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        public DateTime UtcScanDateTime
        {
            get { return utcScanDateTime; }

            set
            {
                if (OnPropertyChanging(utcScanDateTime, value))
                {
                    utcScanDateTime = value;
                    OnValidateProperty("UtcScanDateTime");
                    OnPropertyChanged("UtcScanDateTime");
                }
            }
        }

        #endregion


        #region DataObject
        /// <summary>
        /// The copy is built through the setters, so the new object raises its own change events.
        /// BarcodeAsset.Clone calls this per item to deep-copy its asset list.
        /// </summary>
        public AssetDetails Clone()
        {
            var o = new AssetDetails()
            {
                CannotBeDeletedKey = this.CannotBeDeletedKey,
                IsNew = this.IsNew,
                Id = this.id,
                SerialNumber = this.serialNumber,
                UtcScanDateTime = this.UtcScanDateTime
            };

            return o;
        }
        #endregion


    }
}
