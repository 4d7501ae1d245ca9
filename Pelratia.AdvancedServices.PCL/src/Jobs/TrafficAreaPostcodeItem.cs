/*
 * Holds one traffic-area postcode range as a bindable company data object: country, area code,
 * depot, from and to postcodes, and the owning traffic area id. Every setter goes through the base
 * change hooks. The two sector properties parse the range ends with Postcode to give numeric
 * sector bounds. Validate checks the whole range and throws one exception that carries every
 * message it found.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class TrafficAreaPostcodeItem : CompanyDataObject
    {
        #region Fields

        private string country;
        private string areaCode;
        private string depot;
        private string minimumPostcode;
        private string maximumPostcode;
	    private Int64 trafficAreaId;

        #endregion

        #region Public Properties

        public string Country
        {
            get { return country; }
            set
            {
                // The field is written only when OnPropertyChanging returns true; validation then
                // runs before listeners are notified, and every setter below follows the same
                // order.
                if (OnPropertyChanging(country, value))
                {
                    this.country = value;
                    OnValidateProperty("Country");
                    OnPropertyChanged("Country");
                }
            }
        }

        public string AreaCode
        {
            get { return areaCode; }
            set
            {
                if (OnPropertyChanging(areaCode, value))
                {
                    this.areaCode = value;
                    OnValidateProperty("AreaCode");
                    OnPropertyChanged("AreaCode");
                }
            }
        }

        public string Depot
        {
            get { return depot; }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    this.depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }

        public string MinimumPostcode
        {
            get { return minimumPostcode; }
            set
            {
                if (OnPropertyChanging(minimumPostcode, value))
                {
                    this.minimumPostcode = value;
                    OnValidateProperty("MinimumPostcode");
                    OnPropertyChanged("MinimumPostcode");
                }
            }
        }

        public string MaximumPostcode
        {
            get { return maximumPostcode; }
            set
            {
                if (OnPropertyChanging(maximumPostcode, value))
                {
                    this.maximumPostcode = value;
                    OnValidateProperty("MaximumPostcode");
                    OnPropertyChanged("MaximumPostcode");
                }
            }
        }

        public Int64 TrafficAreaId
        {
            get { return trafficAreaId; }
            set
            {
                if (OnPropertyChanging(trafficAreaId, value))
                {
                    this.trafficAreaId = value;
                    OnValidateProperty("TrafficAreaId");
                    OnPropertyChanged("TrafficAreaId");
                }
            }
        }

        /// <summary>
        /// Lower sector bound of the range: an empty sector on the parsed minimum postcode counts
        /// as 0, otherwise Int32.Parse reads it and throws FormatException if it is not numeric.
        /// </summary>
        public int MinimumSectorPart
        {
            get
            {
                Postcode minPC = new Postcode(this.minimumPostcode);
                if (minPC.Sector == "")
                {
                    return 0;
                }
                else
                {
                    return Int32.Parse(minPC.Sector);
                }
            }
        }

        public int MaximumSectorPart
        {
            get
            {
                // Mirrors the minimum, except that an empty sector counts as 9, so a range given
                // without sectors spans sectors 0 to 9 inclusive.
                Postcode maxPC = new Postcode(maximumPostcode);
                if (maxPC.Sector == "")
                {
                    return 9;
                }
                else
                {
                    return Int32.Parse(maxPC.Sector);
                }
            }
        }

        #endregion

        #region Constructor

        public TrafficAreaPostcodeItem()
        {
            // The strings start empty rather than null because ToString and Validate call ToUpper
            // and Length on the postcodes without null checks; setting either postcode to null
            // later makes those calls throw.
            this.country = "";
            this.areaCode = "";
            this.depot = "";
            this.minimumPostcode = "";
            this.maximumPostcode = "";
        }

        #endregion

        #region Public Methods

        public override string ToString()
        {
	        // For example, a minimum of "ab1 2" and a maximum of "ab1 5" display as "AB1 2 - AB1
	        // 5".
	        return this.minimumPostcode.ToUpper() + " - " + this.maximumPostcode.ToUpper();
        }

        public override void Validate()
        {
            // Base validation runs first, and the checks below only add messages, so a range that
            // is blank, mismatched and reversed reports all of its errors in one exception.
            base.Validate();

            if (this.minimumPostcode == "")
            {
                base.Errors.Add(new BusinessError(this, "TrafficAreaPostCodeItem", "The from post code cannot be blank."));
            }

            if (this.maximumPostcode == "")
            {
                base.Errors.Add(new BusinessError(this, "TrafficAreaPostCodeItem", "The to post code cannot be blank."));
            }

            // Equal length is required because the next check compares the postcodes as strings,
            // where "AB9" sorts after "AB10".
            if (this.minimumPostcode.Length != this.maximumPostcode.Length)
            {
                base.Errors.Add(new BusinessError(this, "TrafficAreaPostCodeItem", "The from and to postcode must be the same length."));
            }

            // The range is rejected when the from postcode sorts after the to postcode, but equal
            // postcodes pass as a one-postcode range. For example, "AB12" to "AB10" compares
            // greater than zero and fails.
            if(string.Compare(minimumPostcode, maximumPostcode) > 0)
            {
                base.Errors.Add(new BusinessError(this, "TrafficAreaPostCodeItem", "The range is invalid."));
            }

            // Any entry in Errors at this point, including entries added by base.Validate, becomes
            // a single Exception whose message is built by ErrorMessage.
            if (base.Errors.Count > 0)
            {
                throw new Exception(base.ErrorMessage());
            }
        }

        #endregion
    }
}
