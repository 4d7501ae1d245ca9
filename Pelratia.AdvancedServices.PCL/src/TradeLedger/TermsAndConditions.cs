/*
 * Represents a code and description pair on CompanyDataObject. Its setters use the same guarded
 * sequence as the other data objects: OnPropertyChanging decides, then the field is stored,
 * validated and announced. Its string form is the code alone.
 */
#region Using Statements
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Core.ObjectModel;
#endregion
namespace Pelratia.AdvancedServices.TradeLedger
{
    public class TermsAndConditions : CompanyDataObject
    {
        #region Member Variables
        private string code;
        private string description;
        #endregion

        #region Public Properties
        public string Code
        {
            get
            {
                return code;
            }
            set
            {

                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }

            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {

                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }

            }
        }


        #endregion

        #region Constructors and Destructors
        public TermsAndConditions()
        {
            // Both strings start empty, so ToString returns "" for a new instance rather than
            // null.
            code = "";
            description = "";
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Returning only the code means any text display shows Code alone. A code of "ABC" prints
        /// as ABC whatever the description says.
        /// </summary>
        public override string ToString()
        {
            return code;
        }
        #endregion
    }
}
