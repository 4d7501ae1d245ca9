/*
 * Keeps a company's inspection location as a bindable record with a name, its own LocationId and a
 * deleted flag. Each setter follows one order: OnPropertyChanging decides whether the new value is
 * taken, and only then is the field stored, validated and announced, so a refused change leaves
 * both the field and any listeners untouched.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// A named place where inspections take place. IsDeleted marks it as deleted, and the record
    /// itself is kept.
    /// </summary>
    public class InspectionLocation : CompanyDataObject
    {
        #region Private Fields ---------------------
        private string locationName;
        /// <summary>
        /// The constructor does not set this field, so a new location reports 0 until a value is
        /// assigned.
        /// </summary>
        private long locationId;
        private bool isDeleted;
        #endregion 

        #region Public Properties ------------------
        
        public string LocationName
        {
            get { return this.locationName; }
            set
            {
                if (base.OnPropertyChanging(this.locationName, value))
                {
                    this.locationName = value;
                    // Validation runs before the change notice, so handlers of LocationName get a
                    // value that has already been checked.
                    base.OnValidateProperty("LocationName");
                    base.OnPropertyChanged("LocationName");
                }
            }
        }

        public long LocationId
        {
            get { return this.locationId; }
            set
            {
                if (base.OnPropertyChanging(this.locationId, value))
                {
                    this.locationId = value;
                    base.OnValidateProperty("LocationId");
                    base.OnPropertyChanged("LocationId");
                }
            }
        }

        public bool IsDeleted
        {
            get { return this.isDeleted; }
            set
            {
                if (base.OnPropertyChanging(this.isDeleted, value))
                {
                    this.isDeleted = value;
                    base.OnValidateProperty("IsDeleted");
                    base.OnPropertyChanged("IsDeleted");
                }
            }
        }



        #endregion 

        #region Constructors -----------------------
        public InspectionLocation()
            : base()
        {
            // The name starts empty rather than null, so bindings and string operations get a
            // value from the start.
            this.locationName = "";
            // Both defaults are written to the fields, not through the properties, so no change
            // check, validation or notice runs while the object is built.
            this.isDeleted = false;
        }
        #endregion
    }
}
