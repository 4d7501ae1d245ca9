/*
 * Holds one manifest entry: job number, order, status with a display order, load type, three
 * colour strings, load time text, location, address, goods and a description. Each setter stores
 * the value and raises OnPropertyChanged with the property's name. There is no changing or
 * validation step, so assigning the same value again still notifies. Description is composed on
 * first read from the load time, job number and address, and then kept.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Jobs
{
    public class ManifestItem : NotifyableBase
    {
        #region Private fields

        private String manpack3JobNumber;
        private Int32 order;
        private String status;
        private Int32 statusDisplayOrder;
        private String loadType;
        /// <summary>
        /// The three colour fields are plain strings with no format check, and they stay null until
        /// assigned because the constructor does not set them.
        /// </summary>
        private String backgroundColor;
        private String borderColor;
        private String textColor;
        private String loadDateTime;
        private GeoPoint location;
        private String address;
        private String goods;
        private String description;

        #endregion

        #region Public properties

        public String Manpack3JobNumber
        {
            get
            {
                return manpack3JobNumber;
            }

            // The notification name is a string literal, so renaming a property without updating
            // its literal sends listeners a name that no longer matches.
            set
            {
                manpack3JobNumber = value;
                OnPropertyChanged("Manpack3JobNumber");
            }
        }
        public Int32 Order
        {
            get
            {
                return order;
            }

            set
            {
                order = value;
                OnPropertyChanged("Order");
            }
        }

        public String Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
                OnPropertyChanged("Status");
            }
        }
        public Int32 StatusDisplayOrder
        {
            get
            {
                return statusDisplayOrder;
            }

            set
            {
                statusDisplayOrder = value;
                OnPropertyChanged("StatusDisplayOrder");
            }
        }
        public String LoadType
        {
            get
            {
                return loadType;
            }

            set
            {
                loadType = value;
                OnPropertyChanged("LoadType");
            }
        }
        public String BackgroundColor
        {
            get
            {
                return backgroundColor;
            }

            set
            {
                backgroundColor = value;
                OnPropertyChanged("BackgroundColor");
            }
        }
        public String BorderColor
        {
            get
            {
                return borderColor;
            }

            set
            {
                borderColor = value;
                OnPropertyChanged("BorderColor");
            }
        }
        public String TextColor
        {
            get
            {
                return textColor;
            }

            set
            {
                textColor = value;
                OnPropertyChanged("TextColor");
            }
        }
        public String LoadDateTime
        {
            get
            {
                return loadDateTime;
            }

            set
            {
                loadDateTime = value;
                OnPropertyChanged("LoadDateTime");
            }
        }
        public GeoPoint Location
        {
            get
            {
                return location;
            }

            set
            {
                location = value;
                OnPropertyChanged("Location");
            }
        }
        public String Address
        {
            get
            {
                return address;
            }

            set
            {
                address = value;
                OnPropertyChanged("Address");
            }
        }
        public String Goods
        {
            get
            {
                return goods;
            }

            set
            {
                goods = value;
                OnPropertyChanged("Goods");
            }
        }
        public String Description
        {
            get
            {
                // Null and empty both trigger the rebuild, so setting Description to null or ""
                // makes the next read compose it again from the current fields.
                if (string.IsNullOrEmpty(description))
                {
                    // The composed text is stored in the field, so later changes to LoadDateTime,
                    // Manpack3JobNumber or Address are not reflected until Description is cleared,
                    // and no notification is raised here. For example, "09:30", "A12" and "Depot"
                    // give "09:30,\nA12\n\nDepot". With the constructor's empty defaults the
                    // result is ",\n\n\n", which is not empty, so it is kept if read too early.
                    description = string.Format("{0},\n{1}\n\n{2}", loadDateTime, manpack3JobNumber , address);
                }
                return description;
            }

            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }

        #endregion

        /// <summary>
        /// Only address, loadDateTime, loadType, status and manpack3JobNumber start as "". Goods,
        /// description and the colours stay null, and Order and StatusDisplayOrder start at 0.
        /// </summary>
        public ManifestItem()
        {
            this.address = "";
            this.loadDateTime = "";
            this.loadType = "";
            this.status = "";
            this.manpack3JobNumber = "";
        }
    }
}
