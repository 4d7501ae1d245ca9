/*
 * Holds a company-scoped goods conformance code as a code and description pair. Each value changes
 * through the change-check, validate and notify pattern, and GoodsConformanceCodeCollection gives
 * these records a named collection type.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class GoodsConformanceCode : CompanyDataObject
    {
        private string code;
        private string description;
        
        public string Code
        {
            get { return code; }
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
            get { return description; }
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


        /// <summary>
        /// Defaults are written straight to the fields, so no setter logic runs during
        /// construction.
        /// </summary>
        public GoodsConformanceCode()
        {
            code = "";
            description = "";
            
            // MarkClean runs after the defaults are written. This is the only constructor among
            // these Traffic classes that calls it.
            MarkClean();
        }




    }


    public class GoodsConformanceCodeCollection : BaseObjectCollection<GoodsConformanceCode>
    {
    }

}
