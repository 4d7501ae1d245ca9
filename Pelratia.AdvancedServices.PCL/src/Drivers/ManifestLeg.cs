using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Address = Pelratia.AdvancedServices.Core.Address;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// A Manifest leg containing location details including due date, geofence, location and contact details.
    /// </summary>
    public class ManifestLeg : BaseObject
    {
        /// <summary>
        /// Backing field for the <see cref="TypeOfLeg"/> property.
        /// </summary>
        private JobSearchType typeOfLeg;

        /// <summary>
        /// Backing field for the <see cref="DueDate"/> property.
        /// </summary>
        private DateTime dueDate;

        /// <summary>
        /// Backing field for the <see cref="GeofenceCode"/> property.
        /// </summary>
        private string geofenceCode;

        /// <summary>
        /// Backing field for the <see cref="Address"/> property.
        /// </summary>
        private Address address;

        /// <summary>
        /// Backing field for the <see cref="FenceRadius"/> property.
        /// </summary>
        private double fenceRadius;

        /// <summary>
        /// Backing field for the <see cref="EmailAddress"/> property.
        /// </summary>
        private string emailAddress;

        /// <summary>
        /// Backing field for the <see cref="ContactName"/> property.
        /// </summary>
        private string contactName;

        /// <summary>
        /// Backing field for the <see cref="Telephone"/> property.
        /// </summary>
        private string telephone;

        /// <summary>
        /// Backing field for the <see cref="Mobile"/> property.
        /// </summary>
        private string mobile;

        /// <summary>
        /// Backing field for the <see cref="ActiveFrom"/> property.
        /// </summary>
        private DateTime? activeFrom;

        /// <summary>
        /// Backing field for the <see cref="ActiveTo"/> property.
        /// </summary>
        private DateTime? activeTo;

        /// <summary>
        /// Backing field for the <see cref="Restriction"/> property.
        /// </summary>
        private string restriction;

        /// <summary>
        /// The Type of Leg.
        /// </summary>
        /// <remarks>
        /// <para>Indications whether the leg is a collection point or a delivery point.</para>
        /// </remarks>
        public JobSearchType TypeOfLeg
        {
            get
            {
                return this.typeOfLeg;
            }

            set
            {
                // Each setter assigns, validates and raises the change only when
                // OnPropertyChanging returns true, so validation runs against the new value before
                // listeners hear of it.
                if (this.OnPropertyChanging(this.typeOfLeg, value))
                {
                    this.typeOfLeg = value;
                    this.OnValidateProperty("TypeOfLeg");
                    this.OnPropertyChanged("TypeOfLeg");
                }
            }
        }


        /// <summary>
        /// The leg due date.
        /// </summary>
        /// <remarks>
        /// <para>The date and time that the leg shipment is due.</para>
        /// </remarks>
        public DateTime DueDate
        {
            get
            {
                return this.dueDate;
            }

            set
            {
                if (this.OnPropertyChanging(this.dueDate, value))
                {
                    this.dueDate = value;
                    this.OnValidateProperty("DueDate");
                    this.OnPropertyChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// The leg geo-fence code.
        /// </summary>
        /// <remarks>
        /// <para>The geographic fence the delivery is within.</para>
        /// </remarks>
        public string GeofenceCode
        {
            get
            {
                return this.geofenceCode;
            }

            set
            {
                if (this.OnPropertyChanging(this.geofenceCode, value))
                {
                    this.geofenceCode = value;
                    this.OnValidateProperty("GeofenceCode");
                    this.OnPropertyChanged("GeofenceCode");
                }
            }
        }

        /// <summary>
        /// The leg address details.
        /// </summary>
        /// <remarks>
        /// <para>The address that the delivery stage needs to be next to (and within the geofence in order to progress).</para>
        /// </remarks>
        public Address Address
        {
            get
            {
                return this.address;
            }

            set
            {
                if (this.OnPropertyChanging(this.address, value))
                {
                    this.address = value;
                    this.OnValidateProperty("Address");
                    this.OnPropertyChanged("Address");
                }
            }
        }

        /// <summary>
        /// The Geofence Fence Radius.
        /// </summary>
        /// <remarks>
        /// <para>The Geofence radius in meters.</para>
        /// </remarks>
        public double FenceRadius
        {
            get
            {
                return this.fenceRadius;
            }

            set
            {
                if (this.OnPropertyChanging(this.fenceRadius, value))
                {
                    this.fenceRadius = value;
                    this.OnValidateProperty("FenceRadius");
                    this.OnPropertyChanged("FenceRadius");
                }
            }
        }

        /// <summary>
        /// The leg email address details.
        /// </summary>
        /// <remarks>
        /// <para>A contact email address for the collection point.</para>
        /// </remarks>
        public string EmailAddress
        {
            get
            {
                return this.emailAddress;
            }

            set
            {
                if (this.OnPropertyChanging(this.emailAddress, value))
                {
                    this.emailAddress = value;
                    this.OnValidateProperty("EmailAddress");
                    this.OnPropertyChanged("EmailAddress");
                }
            }
        }

        /// <summary>
        /// The leg contact name details.
        /// </summary>
        /// <remarks>
        /// <para>The name of a person to contact for the collection point.</para>
        /// </remarks>
        public string ContactName
        {
            get
            {
                return this.contactName;
            }

            set
            {
                if (this.OnPropertyChanging(this.contactName, value))
                {
                    this.contactName = value;
                    this.OnValidateProperty("ContactName");
                    this.OnPropertyChanged("ContactName");
                }
            }
        }

        /// <summary>
        /// The leg telephone details.
        /// </summary>
        /// <remarks>
        /// <para>A contact telephone number for the collection point.</para>
        /// </remarks>
        public string Telephone
        {
            get
            {
                return this.telephone;
            }

            set
            {
                if (this.OnPropertyChanging(this.telephone, value))
                {
                    this.telephone = value;
                    this.OnValidateProperty("Telephone");
                    this.OnPropertyChanged("Telephone");
                }
            }
        }

        /// <summary>
        /// The leg mobile details.
        /// </summary>
        /// <remarks>
        /// <para>A contact mobile number for the collection point.</para>
        /// </remarks>
        public string Mobile
        {
            get
            {
                return this.mobile;
            }

            set
            {
                // Unlike the other setters, Mobile skips the OnPropertyChanging check, so it
                // always assigns and always raises validation and change notification, even for an
                // unchanged value.
                this.mobile = value;
                this.OnValidateProperty("Mobile");
                this.OnPropertyChanged("Mobile");
            }
        }

        /// <summary>
        /// The leg active from.
        /// </summary>
        /// <remarks>
        /// <para>An active from date time.</para>
        /// </remarks>
        public DateTime? ActiveFrom
        {
            get
            {
                return this.activeFrom;
            }

            set
            {
                if (this.OnPropertyChanging(this.activeFrom, value))
                {
                    this.activeFrom = value;
                    this.OnValidateProperty("ActiveFrom");
                    this.OnPropertyChanged("ActiveFrom");
                }
            }
        }

        /// <summary>
        /// The leg active to.
        /// </summary>
        /// <remarks>
        /// <para>An active to date time.</para>
        /// </remarks>
        public DateTime? ActiveTo
        {
            get
            {
                return this.activeTo;
            }

            set
            {
                if (this.OnPropertyChanging(this.activeTo, value))
                {
                    this.activeTo = value;
                    this.OnValidateProperty("ActiveTo");
                    this.OnPropertyChanged("ActiveTo");
                }
            }
        }

        /// <summary>
        /// The Manifest Leg restriction.
        /// </summary>
        /// <remarks>
        /// <para>It describes any restrictions pertaining to the geofence.</para>
        /// </remarks>
        public string Restriction
        {
            get
            {
                return this.restriction;
            }

            set
            {
                if (this.OnPropertyChanging(this.restriction, value))
                {
                    this.restriction = value;
                    this.OnValidateProperty("Restriction");
                    this.OnPropertyChanged("Restriction");
                }
            }
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="ManifestLeg"/> class.
        /// </summary>
        public ManifestLeg()
        {
            // Defaults make a new leg a collection point with a non-null Address and empty
            // strings, so Clone can read address fields without a null check; ContactName is not
            // defaulted and stays null.
            this.typeOfLeg = JobSearchType.Collection;
            this.address = new Address();
            this.geofenceCode = string.Empty;
            this.emailAddress = string.Empty;
            this.telephone = string.Empty;
            this.mobile = string.Empty;
            this.restriction = string.Empty;
        }

        /// <summary>
        /// The leg due date.
        /// </summary>
        /// <remarks>
        /// <para>The date that the leg shipment is due.</para>
        /// </remarks>
        public DateTime DueDateDate
        {
            get
            {
                // Reads through DueDate, so only the calendar date is returned, at midnight.
                return this.DueDate.Date;
            }

            set
            {
                // Rebuilds DueDate from the new date and the current time of day, dropping
                // milliseconds and Kind; e.g. setting 5 March onto 1 March 14:30:15.250 gives 5
                // March 14:30:15.000.
                this.DueDate = new DateTime(value.Year, value.Month, value.Day, this.dueDate.TimeOfDay.Hours, this.dueDate.TimeOfDay.Minutes, this.dueDate.TimeOfDay.Seconds);
            }
        }

        /// <summary>
        /// The leg due time.
        /// </summary>
        /// <remarks>
        /// <para>The time that the leg shipment is due.</para>
        /// </remarks>
        public TimeSpan DueDateTime
        {
            get
            {
                // Returns the time of day of DueDate, including any fractional seconds.
                return this.DueDate.TimeOfDay;
            }

            set
            {
                // Keeps the current date and takes hours, minutes and seconds from the value; its
                // Days and milliseconds are dropped, so 1.02:00:00 sets 02:00:00, and the DateTime
                // constructor throws if a negative TimeSpan gives negative hours.
                this.DueDate = new DateTime(this.dueDate.Year, this.dueDate.Month, this.dueDate.Day, value.Hours, value.Minutes, value.Seconds);
            }
        }

        /// <summary>
        /// Creates a new ManifestLeg object initialized to the same values as this ManifestLeg object.
        /// </summary>
        /// <returns>A ManifestLeg object.</returns>
        public ManifestLeg Clone()
        {
            // The copy goes through the public setters, so each assignment raises validation and
            // change notification on the new leg, and Mobile does so even when unchanged.
            return new ManifestLeg()
            {
                ActiveFrom = this.activeFrom,
                ActiveTo = this.activeTo,
                Address = new Address()
                {
                    AddressLine1 = this.address.AddressLine1,
                    AddressLine2 = this.address.AddressLine2,
                    AddressLine3 = this.address.AddressLine3,
                    AddressLine4 = this.address.AddressLine4,
                    AddressLine5 = this.address.AddressLine5,
                    AddressLine6 = this.address.AddressLine6,
                    AddressLine7 = this.address.AddressLine7,
                    AddressType = this.address.AddressType,
                    GeoPoint = new GeoPoint()
                    {
                        Lat = this.address.GeoPoint.Lat,
                        Long = this.address.GeoPoint.Long,
                    },
                    Postcode = this.address.Postcode,
                },
                CannotBeDeletedKey = this.CannotBeDeletedKey,
                ContactName = this.contactName,
                DueDate = this.dueDate,
                EmailAddress = this.emailAddress,
                FenceRadius = this.fenceRadius,
                GeofenceCode = this.geofenceCode,
                Restriction = this.restriction,
                Telephone = this.telephone,
                Mobile = this.mobile,
                TypeOfLeg = this.TypeOfLeg
            };
        }
    }
}
