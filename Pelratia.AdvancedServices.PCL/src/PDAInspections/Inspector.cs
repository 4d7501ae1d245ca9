/*
 * Holds one inspector: a name and a deleted flag, on top of the company data from
 * CompanyDataObject. Both setters ask OnPropertyChanging first. When it returns true, they store
 * the value, validate it and notify. The constructor sets the name to an empty string and then
 * calls MarkClean.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class Inspector : CompanyDataObject
    {
        #region Private Fields ---------------------
        private string inspectorName;
        private bool isDeleted;
        #endregion 

        #region Public Properties ------------------
        
        public string InspectorName
        {
            get { return this.inspectorName; }
            set
            {
                if (base.OnPropertyChanging(this.inspectorName, value))
                {
                    this.inspectorName = value;
                    base.OnValidateProperty("InspectorName");
                    base.OnPropertyChanged("InspectorName");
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
        public Inspector()
            : base()
        {
            // Written to the field directly, so no change notification or validation runs for the
            // default name.
            this.inspectorName = "";
            
            // Runs after the default name is in place, so it acts on the finished starting state.
            this.MarkClean();
        }
        #endregion
    }
}
