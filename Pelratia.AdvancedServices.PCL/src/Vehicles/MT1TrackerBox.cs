/*
 * Holds a tracker box's IMEI, owning company, registration and deleted flag on a BaseObject, so it
 * keeps its own CompanyId property. Every setter stores a value only when OnPropertyChanging
 * accepts it, then validates and raises OnPropertyChanged. Registration starts as an empty string,
 * while the IMEI, company and flag keep their defaults of zero and false.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class MT1TrackerBox : BaseObject
    {
        /// <summary>
        /// The IMEI is held as a long, so it keeps digits only and drops any leading zeros.
        /// </summary>
        private long imei;
        private int companyId;
        private string registration;
        private bool isDeleted;

        public long Imei
        {
            get { return imei; }
            set
            {
                if (OnPropertyChanging(imei, value))
                {
                    imei = value;
                    OnValidateProperty("Imei");
                    OnPropertyChanged("Imei");
                }
            }
        }

        public int CompanyId
        {
            get { return companyId; }
            set
            {
                if (OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }

        public string Registration
        {
            get { return registration; }
            set
            {
                if (OnPropertyChanging(registration, value))
                {
                    registration = value;
                    OnValidateProperty("Registration");
                    OnPropertyChanged("Registration");
                }
            }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set
            {
                if (OnPropertyChanging(isDeleted, value))
                {
                    isDeleted = value;
                    OnValidateProperty("IsDeleted");
                    OnPropertyChanged("IsDeleted");
                }
            }
        }

        public MT1TrackerBox()
        {
            registration = "";
        }
    }
}
