/*
 * Describes one user's access restriction: the user id, a RestrictBy kind and an AllowAccessTo id.
 * Each setter assigns only when OnPropertyChanging returns true, then validates and notifies, and
 * no business rules are added here.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
    public class UserRestriction : CompanyDataObject
    {
        private long userId;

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

        /// <summary>
        /// Set through the same approve, validate and notify sequence as UserId.
        /// </summary>
        private RestrictBy restrictBy;

        public RestrictBy RestrictBy
        {
            get { return restrictBy; }
            set
            {
                if (OnPropertyChanging(restrictBy, value))
                {
                    restrictBy = value;
                    OnValidateProperty("RestrictBy");
                    OnPropertyChanged("RestrictBy");
                }
            }
        }

        private long allowAccessTo;

        public long AllowAccessTo
        {
            get { return allowAccessTo; }
            set
            {
                if (OnPropertyChanging(allowAccessTo, value))
                {
                    allowAccessTo = value;
                    OnValidateProperty("AllowAccessTo");
                    OnPropertyChanged("AllowAccessTo");
                }
            }
        }
    }
}
