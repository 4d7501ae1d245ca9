/*
 * Holds a goods status code and its description, with the same guarded change, validate and notify
 * sequence in each setter. Neither this class nor its collection has storage code of its own.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class GoodsStatusCode : CompanyDataObject
    {
        private string code;
        private string description;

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

        public GoodsStatusCode() : base()
        {
            // Both strings start empty, not null, so reading Code or Description on a new object
            // gives an empty string.
            code = "";
            description = "";
        }
    }

    public class GoodsStatusCodeCollection : BaseObjectCollection<GoodsStatusCode>
    {
    }
}
