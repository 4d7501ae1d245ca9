/*
 * A job geofence rule with no customer attached; it adds only a fence type and the general-shape
 * flag to JobGeofenceRuleBase. Unlike JobDefaultCustomerGeofenceRule, it registers no business
 * rule of its own, so any checks come from its base classes. Setters store, validate and notify
 * when OnPropertyChanging allows the change.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using System;
    using Pelratia.Base.ObjectModel;

    #endregion

    public class JobDefaultGeofenceRule : JobGeofenceRuleBase
    {
        private JobGeofenceType type;
        private bool useLocationGeneralFenceShape;

        #region Public Properties

        public JobGeofenceType Type
        {
            get
            {
                return this.type;
            }
            set
            {
                if (this.OnPropertyChanging(this.type, value))
                {
                    this.type = value;

                    this.OnValidateProperty("Type");

                    this.OnPropertyChanged("Type");
                }
            }
        }

        public bool UseLocationGeneralFenceShape
        {
            get
            {
                return this.useLocationGeneralFenceShape;
            }
            set
            {
                if (this.OnPropertyChanging(this.useLocationGeneralFenceShape, value))
                {
                    this.useLocationGeneralFenceShape = value;

                    this.OnValidateProperty("UseLocationGeneralFenceShape");

                    this.OnPropertyChanged("UseLocationGeneralFenceShape");
                }
            }
        }

        #endregion Public Properties
    }
}
