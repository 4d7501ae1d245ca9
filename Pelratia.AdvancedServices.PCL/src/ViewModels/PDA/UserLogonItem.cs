/*
 * Pairs a user logon record with its company index entry for display. Setting the logon copies its
 * Id into this item's Id, so both share one key.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.PDA
{
    public class UserLogonItem : DataObject
    {
        private AdvancedServices.PDA.UserLogons userLogon;
        private AdvancedServices.Settings.CompanyIndexItem company;

        public AdvancedServices.PDA.UserLogons UserLogon
        {
            get { return userLogon; }
            set
            {
                // A null logon leaves Id unchanged. The change event is raised on every
                // assignment, even a repeated one.
                userLogon = value;
                if (userLogon != null)
                {
                    Id = userLogon.Id;
                }
                this.OnPropertyChanged("UserLogon");
            }
        }

        public AdvancedServices.Settings.CompanyIndexItem Company
        {
            get { return company; }
            set
            {
                company = value;
                this.OnPropertyChanged("Company");
            }
        }
    }
}
