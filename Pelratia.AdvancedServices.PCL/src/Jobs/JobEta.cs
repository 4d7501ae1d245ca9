/*
 * Carries an estimated arrival time, a delivery time and a distance as a data object. Both times
 * are nullable, so either can be absent. Each setter passes the old and new values to
 * OnPropertyChanging and, only when that returns true, stores the value, validates it and raises
 * the change event under the public property name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobEta : DataObject
    {
        private DateTime? arrivaleDateTime;
        private DateTime? deliveryDateTime;
        /// <summary>
        /// Starts at 0, while both times start as null, because the class declares no constructor.
        /// </summary>
        private double distance;

        public DateTime? ArrivalDateTime
        {
            get
            {
                return this.arrivaleDateTime;
            }

            set
            {
                if (this.OnPropertyChanging(this.arrivaleDateTime, value))
                {
                    this.arrivaleDateTime = value;
                    this.OnValidateProperty("ArrivalDateTime");
                    this.OnPropertyChanged("ArrivalDateTime");
                }
            }
        }

        public DateTime? DeliveryDateTime
        {
            get
            {
                return this.deliveryDateTime;
            }

            set
            {
                if (this.OnPropertyChanging(this.deliveryDateTime, value))
                {
                    // The value is stored before OnValidateProperty runs, so validation reads the
                    // new delivery time.
                    this.deliveryDateTime = value;
                    this.OnValidateProperty("DeliveryDateTime");
                    this.OnPropertyChanged("DeliveryDateTime");
                }
            }
        }

        public double Distance
        {
            get
            {
                return this.distance;
            }

            set
            {
                if (this.OnPropertyChanging(this.distance, value))
                {
                    this.distance = value;
                    this.OnValidateProperty("Distance");
                    this.OnPropertyChanged("Distance");
                }
            }
        }
    }
}
