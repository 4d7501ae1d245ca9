/*
 * Records one key in a keyring, linking a keyring id to a user id and carrying a haulier name and
 * company id. Each value sits behind the same guarded setter as the other types. A setter stores
 * the value only when OnPropertyChanging returns true, and then calls OnValidateProperty and
 * OnPropertyChanged with the property's name. The constructor starts the name as an empty string,
 * and the numeric ids start at 0.
 */
using System.Runtime.Serialization;
using Pelratia.AdvancedServices;

namespace Pelratia.AdvancedServices.SalesLedger
{
    public class CustomerKey : Pelratia.AdvancedServices.Core.ObjectModel.DataObject
    {
        #region Properties

        private long customerKeyringId;

        /// <summary>
        /// Both ids are Required, but Required never rejects a non-nullable long, so a key with
        /// either id at 0 still passes that attribute.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "CustomerKeyringId is required.")]
        public long CustomerKeyringId
        {
            get { return customerKeyringId; }
            set
            {
                if (OnPropertyChanging(customerKeyringId, value))
                {
                    customerKeyringId = value;
                    OnValidateProperty("CustomerKeyringId");
                    OnPropertyChanged("CustomerKeyringId");
                }
            }
        }
        private long userId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "UserId is required.")]
        public long UserId
        {
            get { return userId; }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }
        private string haulierName;

        [DataMember]
        public string HaulierName
        {
            get { return haulierName; }
            set
            {
                if (OnPropertyChanging(haulierName, value))
                {
                    haulierName = value;
                    OnValidateProperty("HaulierName");
                    OnPropertyChanged("HaulierName");
                }
            }
        }
        /// <summary>
        /// Declared as an int, unlike the long ids beside it, so values beyond int range cannot be
        /// held here.
        /// </summary>
        private int haulierCompanyId;

        [DataMember]
        public int HaulierCompanyId
        {
            get { return haulierCompanyId; }
            set
            {
                if (OnPropertyChanging(haulierCompanyId, value))
                {
                    haulierCompanyId = value;
                    OnValidateProperty("HaulierCompanyId");
                    OnPropertyChanged("HaulierCompanyId");
                }
            }
        }
        #endregion

        public CustomerKey()
        {
            // Starts empty rather than null; HaulierName has no Required attribute, so an empty
            // name is acceptable.
            this.haulierName = "";
        }
    }
}
