/*
 * Holds the numeric quantities of a job as change-tracked objects and renders the collection as a
 * comma-separated list of their values.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobQuantityCollection : BaseObjectCollection<JobQuantity>
	{
       
        #region Constructors/Destructor

        public JobQuantityCollection() : base() { }

        #endregion


        #region Public Methods

       

        /// <summary>
        /// Appends each value formatted with the invariant culture plus a comma, then drops the
        /// final comma; values 1.5 and 2 give "1.5,2" whatever the current culture's decimal
        /// separator.
        /// </summary>
        public override string ToString()
        {
            string retVal = "";
           
            foreach (JobQuantity qty in this)
            {
                retVal += qty.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
            }
            // The EndsWith test also covers an empty collection, where retVal stays empty and a
            // Substring of length -1 would throw.
            if(retVal.EndsWith(",")) retVal = retVal.Substring(0, retVal.Length -1 );
            return retVal;
        }

      

        #endregion
      
 
	}

    public class JobQuantity : BaseObject
    {
        #region Private Members

        private double _value;

        #endregion

        #region Public Properties

        public double Value
        {
            get { return this._value; }
            set
            {
                // Value is stored only when OnPropertyChanging allows it, then validated and
                // announced.
                if (this.OnPropertyChanging(this._value, value))
                {
                    this._value = value;
                    this.OnValidateProperty("Value");
                    this.OnPropertyChanged("Value");
                }
            }
        }

        #endregion

        #region Constructors

        public JobQuantity() : base() { }

        #endregion
    }
}
