/*
 * Holds a unit's current settings for one banded field: the unit id, a BandedField value and four
 * band values. Every setter assigns only when OnPropertyChanging returns true, then calls
 * OnValidateProperty and OnPropertyChanged with its property name. There is no constructor, so a
 * new instance has UnitId 0, all four bands at 0 and BandNumber at the default value of
 * BandedField.
 */
using System;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class UnitBandedFieldCurrentSetting : CompanyDataObject
    {
        #region Member

        private int unitId;
        /// <summary>
        /// A BandedField value; no constructor sets it, so it starts at that type's default value.
        /// </summary>
        private BandedField bandNumber;
        /// <summary>
        /// The four band values are independent doubles; nothing in this class checks their order
        /// or range.
        /// </summary>
        private double band1;
        private double band2;
        private double band3;
        private double band4;

        #endregion

        #region Properties

        /// <summary>
        /// The Unit Id value
        /// </summary>
        public int UnitId
        {
            get { return unitId; }
            set
            {
                // When OnPropertyChanging returns false, the field and its change state are left
                // untouched. BandNumber and Band1 to Band4 follow the same order of assign,
                // validate, then notify.
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    this.OnPropertyChanged("UnitId");
                }
            }
        }

        public BandedField BandNumber
        {
            get { return bandNumber; }
            set
            {
                if (OnPropertyChanging(bandNumber, value))
                {
                    bandNumber = value;
                    // The literal "BandNumber" must match the property name for validation and
                    // notification to refer to this property.
                    OnValidateProperty("BandNumber");
                    this.OnPropertyChanged("BandNumber");
                }
            }
        }

        /// <summary>
        /// The Value of the first band
        /// </summary>
        public double Band1
        {
            get { return band1; }
            set
            {
                if (OnPropertyChanging(band1, value))
                {
                    band1 = value;
                    OnValidateProperty("Band1");
                    this.OnPropertyChanged("Band1");
                }
            }
        }

        /// <summary>
        /// The Value of the second band
        /// </summary>
        public double Band2
        {
            get { return band2; }
            set
            {
                if (OnPropertyChanging(band2, value))
                {
                    band2 = value;
                    OnValidateProperty("Band2");
                    this.OnPropertyChanged("Band2");
                }
            }
        }

        /// <summary>
        /// The Value of the third band
        /// </summary>
        public double Band3
        {
            get { return band3; }
            set
            {
                if (OnPropertyChanging(band3, value))
                {
                    band3 = value;
                    OnValidateProperty("Band3");
                    this.OnPropertyChanged("Band3");
                }
            }
        }

        /// <summary>
        /// The Value of the fourth band
        /// </summary>
        public double Band4
        {
            get { return band4; }
            set
            {
                if (OnPropertyChanging(band4, value))
                {
                    band4 = value;
                    OnValidateProperty("Band4");
                    this.OnPropertyChanged("Band4");
                }
            }
        }

        #endregion
    
    }

    /// <summary>
    /// A collection of <see cref="UnitBandedFieldCurrentSetting"/> objects
    /// </summary>
    /// <seealso cref="UnitBandedFieldCurrentSetting">UnitBandedFieldCurrentSetting Object</seealso>
    public class UnitBandedFieldCurrentSettingCollection : BaseObjectCollection<UnitBandedFieldCurrentSetting>
    {
    }
}
