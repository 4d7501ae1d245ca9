/*
 * Links a status index, for a customer and optionally a keyring, to a display color and label.
 * StatusIndex picks both the label from Description and the fallback color from
 * DefaultStatusColor. StatusColor returns a stored color when one is set and otherwise that
 * fallback. Setters pass the old and new value to OnPropertyChanging and store, validate and
 * notify only when it returns true.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.Web
{
    public class CustomerStatusColor : CompanyDataObject
    {
        #region Properties

        private int customerId;
        public int CustomerId
        {
            get { return customerId; }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    this.customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        /// <summary>
        /// Nullable, so an unset keyring stays null rather than zero.
        /// </summary>
        private long? keyringId;
        public long? KeyringId
        {
            get { return keyringId; }
            set
            {
                if (OnPropertyChanging(keyringId, value))
                {
                    this.keyringId = value;
                    OnValidateProperty("KeyringId");
                    OnPropertyChanged("KeyringId");
                }
            }
        }

        /// <summary>
        /// Read by Description and DefaultStatusColor. Values -1 to 6 are named, and any other
        /// value gives an empty label and "#FFFFFF".
        /// </summary>
        private int statusIndex;
        public int StatusIndex
        {
            get { return statusIndex; }
            set
            {
                if (OnPropertyChanging(statusIndex, value))
                {
                    this.statusIndex = value;
                    OnValidateProperty("StatusIndex");
                    OnPropertyChanged("StatusIndex");
                }
            }
        }


        private string statusColor;
        public string StatusColor
        {
            // While no color is stored the getter follows StatusIndex, so with statusIndex 5 and a
            // null field it returns "#00B050". Changing StatusIndex then changes the result
            // without a StatusColor notification.
            get { return statusColor ?? this.DefaultStatusColor; }
            set
            {
                if (OnPropertyChanging(statusColor, value))
                {
                    // Stored upper-cased, so "#00b050" is kept as "#00B050", and null stays null
                    // through the ?. and brings back the default color. OnPropertyChanging sees
                    // the value as passed, before upper-casing.
                    this.statusColor = value?.ToUpper();
                    OnValidateProperty("StatusColor");
                    OnPropertyChanged("StatusColor");
                }
            }
        }

        /// <summary>
        /// Computed from statusIndex on each read, with no backing field and no change of its own;
        /// for example 3 gives "Arrived".
        /// </summary>
        public string Description
        {
            get
            {
                switch (this.statusIndex)
                {
                    case -1:
                        return "Pending";
                    case 0:
                        return "Outstanding";
                    case 1:
                        return "Picked up";
                    case 2:
                        return "En-route";
                    case 3:
                        return "Arrived";
                    case 4:
                        return "Unloading";
                    case 5:
                        return "Delivered";
                    case 6:
                        return "Cancelled";
                    default:
                        return string.Empty;
                }
            }
        }

        public string DefaultStatusColor
        {
            get
            {
                switch (this.statusIndex)
                {
                    case -1: // Pending
                        return "#C0C0C0";
                    case 0: // Outstanding
                        return "#FF0000";
                    case 1: // Picked up
                        return "#FFC000";
                    case 2: // En-route
                        return "#FFFF00";
                    case 3: // Arrived
                        return "#CCEDB1";
                    case 4: // Unloading
                        return "#B2E389";
                    case 5: // Delivered
                        return "#00B050";
                    case 6: // Cancelled
                        return "#000000";
                    default:
                        return "#FFFFFF";
                }
            }
        }


        #endregion
    }
}
