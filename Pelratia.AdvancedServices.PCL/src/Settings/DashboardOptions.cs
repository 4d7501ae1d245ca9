/*
 * Holds one user's dashboard settings: identifiers, a comma-separated list of reporting group ids,
 * a period frequency, and two sets of external connection settings, each made of an in-use flag, a
 * URL, a user name and a password. Every property setter goes through the same guarded sequence
 * inherited from CompanyDataObject: ask OnPropertyChanging, store the value, validate it, then
 * raise the change notification. The constructor sets every string field to empty, so
 * GetIdsAsCollection can split the group list on a freshly created object without a null check.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System;
    using System.Collections.Generic;

    using Core;
    using Core.ObjectModel;

    using Pelratia.Base;

    /// <summary>
    /// Define the identifying dashboard options
    /// </summary>
    public partial class DashboardOptions : CompanyDataObject
    {
        private long userId;

        private long transitionId;

        /// <summary>
        /// Comma-separated ids that GetIdsAsCollection splits and converts; it starts as an empty
        /// string so that Split has something to work on.
        /// </summary>
        private string reportingGroupsIds;

        /// <summary>
        /// Read by SelectedPeriodLabel in the other part of this class: 1 labels the period by week
        /// (year*100+week), 2 by month (year*100+month), and any other value by the selected date.
        /// </summary>
        private int frequency;

        private long performanceMatrixId;

        /// <summary>
        /// The two connection groups below are independent plain values; nothing in this class
        /// reads the in-use flags or ties them to the URL and credential fields.
        /// </summary>
        private bool manpack3InUse;

        private string manpack3Url;

        private string manpack3Username;

        private string manpack3Password;

        private bool warehouseInUse;

        private string warehouseUrl;

        private string warehouseUsername;

        private string warehousePassword;

        /// <summary>
        /// Gets or sets UserId.
        /// </summary>
        public long UserId
        {
            get
            {
                return this.userId;
            }

            set
            {
                // OnPropertyChanging decides whether the assignment goes ahead; when it returns
                // false the field keeps its old value and neither validation nor notification
                // runs. The value is stored before OnValidateProperty so validation sees the new
                // value, and listeners are notified only after validation. Every setter in this
                // class follows this order.
                if (this.OnPropertyChanging(this.userId, value))
                {
                    this.userId = value;
                    this.OnValidateProperty("UserId");
                    this.OnPropertyChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Gets or sets TransitionId.
        /// </summary>
        public long TransitionId
        {
            get
            {
                return this.transitionId;
            }

            set
            {
                if (this.OnPropertyChanging(this.transitionId, value))
                {
                    this.transitionId = value;
                    this.OnValidateProperty("TransitionId");
                    this.OnPropertyChanged("TransitionId");
                }
            }
        }

        /// <summary>
        /// Gets or sets ReportingGroupsIds.
        /// </summary>
        public string ReportingGroupsIds
        {
            get
            {
                return this.reportingGroupsIds;
            }

            set
            {
                if (this.OnPropertyChanging(this.reportingGroupsIds, value))
                {
                    this.reportingGroupsIds = value;
                    this.OnValidateProperty("ReportingGroupsIds");
                    this.OnPropertyChanged("ReportingGroupsIds");
                }
            }
        }

        /// <summary>
        /// Gets or sets Frequency.
        /// </summary>
        public int Frequency
        {
            get
            {
                return this.frequency;
            }

            set
            {
                if (this.OnPropertyChanging(this.frequency, value))
                {
                    this.frequency = value;
                    this.OnValidateProperty("Frequency");
                    this.OnPropertyChanged("Frequency");
                }
            }
        }

        /// <summary>
        /// Gets or sets PerformanceMatrixId.
        /// </summary>
        public long PerformanceMatrixId
        {
            get
            {
                return this.performanceMatrixId;
            }

            set
            {
                if (this.OnPropertyChanging(this.performanceMatrixId, value))
                {
                    this.performanceMatrixId = value;
                    this.OnValidateProperty("PerformanceMatrixId");
                    this.OnPropertyChanged("PerformanceMatrixId");
                }
            }
        }

        /// <summary>
        /// Gets or sets manpack3InUse.
        /// </summary>
        public bool Manpack3InUse
        {
            get
            {
                return this.manpack3InUse;
            }

            set
            {
                if (this.OnPropertyChanging(this.manpack3InUse, value))
                {
                    this.manpack3InUse = value;
                    this.OnValidateProperty("Manpack3InUse");
                    this.OnPropertyChanged("Manpack3InUse");
                }
            }
        }

        /// <summary>
        /// Gets or sets manpack3Url.
        /// </summary>
        public string Manpack3Url
        {
            get
            {
                return this.manpack3Url;
            }

            set
            {
                if (this.OnPropertyChanging(this.manpack3Url, value))
                {
                    this.manpack3Url = value;
                    this.OnValidateProperty("Manpack3Url");
                    this.OnPropertyChanged("Manpack3Url");
                }
            }
        }

        /// <summary>
        /// Gets or sets manpack3Username.
        /// </summary>
        public string Manpack3Username
        {
            get
            {
                return this.manpack3Username;
            }

            set
            {
                if (this.OnPropertyChanging(this.manpack3Username, value))
                {
                    this.manpack3Username = value;
                    this.OnValidateProperty("Manpack3Username");
                    this.OnPropertyChanged("Manpack3Username");
                }
            }
        }
        /// <summary>
        /// Gets or sets manpack3Password.
        /// </summary>
        public string Manpack3Password
        {
            get
            {
                return this.manpack3Password;
            }

            set
            {
                if (this.OnPropertyChanging(this.manpack3Password, value))
                {
                    this.manpack3Password = value;
                    this.OnValidateProperty("Manpack3Password");
                    this.OnPropertyChanged("Manpack3Password");
                }
            }
        }

        /// <summary>
        /// Gets or sets warehouseInUse.
        /// </summary>
        public bool WarehouseInUse
        {
            get
            {
                return this.warehouseInUse;
            }

            set
            {
                if (this.OnPropertyChanging(this.warehouseInUse, value))
                {
                    this.warehouseInUse = value;
                    this.OnValidateProperty("WarehouseInUse");
                    this.OnPropertyChanged("WarehouseInUse");
                }
            }
        }

        /// <summary>
        /// Gets or sets warehouseUrl.
        /// </summary>
        public string WarehouseUrl
        {
            get
            {
                return this.warehouseUrl;
            }

            set
            {
                if (this.OnPropertyChanging(this.warehouseUrl, value))
                {
                    this.warehouseUrl = value;
                    this.OnValidateProperty("WarehouseUrl");
                    this.OnPropertyChanged("WarehouseUrl");
                }
            }
        }

        /// <summary>
        /// Gets or sets warehouseUsername.
        /// </summary>
        public string WarehouseUsername
        {
            get
            {
                return this.warehouseUsername;
            }

            set
            {
                if (this.OnPropertyChanging(this.warehouseUsername, value))
                {
                    this.warehouseUsername = value;
                    this.OnValidateProperty("WarehouseUsername");
                    this.OnPropertyChanged("WarehouseUsername");
                }
            }
        }
        /// <summary>
        /// Gets or sets warehousePassword.
        /// </summary>
        public string WarehousePassword
        {
            get
            {
                return this.warehousePassword;
            }

            set
            {
                if (this.OnPropertyChanging(this.warehousePassword, value))
                {
                    this.warehousePassword = value;
                    this.OnValidateProperty("WarehousePassword");
                    this.OnPropertyChanged("WarehousePassword");
                }
            }
        }

        /// <summary>
        /// The base constructor runs first; the numeric ids stay 0 and the flags stay false, while
        /// all string fields become empty rather than null.
        /// </summary>
        public DashboardOptions():base()
        {
            this.manpack3Url = "";
            this.manpack3Username = "";
            this.manpack3Password = "";
            this.warehouseUrl = "";
            this.warehouseUsername = "";
            this.warehousePassword = "";
            this.reportingGroupsIds = "";
        }

        /// <summary>
        /// Turns ReportingGroupsIds into a typed list by converting each comma-separated piece to
        /// T, dropping any piece that cannot be converted. The field must not be null here, because
        /// Split is called on it directly; assigning null through the setter would make this method
        /// throw.
        /// </summary>
        public List<T> GetIdsAsCollection<T>()
        {
            List<T> items = new List<T>();
            // Split keeps empty pieces, so "3,,7" gives "3", "" and "7", and an empty list string
            // gives a single "" piece.
            foreach (string id in this.reportingGroupsIds.Split(','))
            {
                try
                {
                    // Convert.ChangeType throws on text it cannot parse (FormatException) and on a
                    // T that string cannot be converted to (InvalidCastException); the empty catch
                    // swallows every such case. For T = int, "3,x,7" yields [3, 7] and "" yields
                    // an empty list, while for T = string, "" yields a list holding one empty
                    // string.
                    var itemId = (T)Convert.ChangeType(id, typeof(T), null);
                    items.Add(itemId);   
                }
                catch
                {
                }
            }
            // The result follows the order of the ids in the string, keeps duplicates, and is a
            // new list on every call, so changing it does not change ReportingGroupsIds.
            return items;
        }
    }
}
