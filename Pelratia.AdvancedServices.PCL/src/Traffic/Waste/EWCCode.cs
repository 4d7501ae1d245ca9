/*
 * Holds an EWC code and its description as a company data object. Both start as empty strings, and
 * each setter stores, validates and notifies only when OnPropertyChanging returns true for the old
 * and new value.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.Waste
{
    public class EWCCode : CompanyDataObject
    {
        #region Constructors

        public EWCCode()
        {
            code = "";
            description = "";
        }

        #endregion

        #region Properties

        private string code;
        public string Code
        {
            get { return code; }
            set
            {
                // Validation and notification use the literal "Code", so renaming the property
                // needs this string changed too.
                if (OnPropertyChanging(code, value))
                {
                    this.code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }


        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        #endregion
    }
}
