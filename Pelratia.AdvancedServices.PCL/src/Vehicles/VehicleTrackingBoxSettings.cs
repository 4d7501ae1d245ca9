/*
 * Holds a tracking unit's settings: a raw configuration string, the unit id and an MT2UnitConfigs
 * collection that GetMt2ConfigValue searches by name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Collections.Generic;
using System.Linq;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class VehicleTrackingBoxSettings : DataObject
    {
        #region Fields
        private string unitConfiguration;
        private int unitId;
        private MT2UnitConfigs unitConfigs;
        #endregion

        #region Properties
        public string UnitConfiguration
        {
            get { return unitConfiguration; }
            set { unitConfiguration = value; }
        }

        public int UnitId
        {
            get { return unitId; }
            set
            {
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        /// <summary>
        /// Unlike UnitId, this setter raises no validation or change notification after
        /// OnPropertyChanging accepts the value.
        /// </summary>
        public MT2UnitConfigs MT2UnitConfigurations
        {
            get { return unitConfigs; }
            set
            {
                if (OnPropertyChanging(unitConfigs, value))
                {
                    unitConfigs = value;
                }
            }
        }


        #endregion

        public VehicleTrackingBoxSettings()
        {
            // Created here so that GetMt2ConfigValue has an object to read on a fresh instance.
            unitConfigs = new MT2UnitConfigs();
        }

        public object Clone()
        {
            // MemberwiseClone is shallow: the copy shares the same MT2UnitConfigs instance, so
            // changes to its entries show in both objects.
            return MemberwiseClone();
        }

        public string GetMt2ConfigValue(string mt2KeyName)
        {
            var value = "";
            // SingleOrDefault throws if more than one entry has this name; no match leaves the
            // empty string as the result.
            var setting = MT2UnitConfigurations.List.Where(o => o.Name == mt2KeyName).SingleOrDefault();
            if (setting != null)
            {
                value = setting.HumanValue;
            }
            return value;
        }
    }
}
