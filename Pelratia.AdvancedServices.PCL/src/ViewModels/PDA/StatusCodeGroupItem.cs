/*
 * Pairs a status code group with a full Settings.Company object, rather than the company index
 * entry used by the sibling items, for binding. Setting the group copies its Id into this item's
 * Id.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.PDA;
using Pelratia.AdvancedServices.Settings;

namespace Pelratia.AdvancedServices.ViewModels.PDA
{
    public class StatusCodeGroupItem : DataObject
    {
        private StatusCodeGroup statusCodeGroup;
        private Pelratia.AdvancedServices.Settings.Company company;

        public StatusCodeGroup StatusCodeGroup
        {
            get { return statusCodeGroup; }
            set
            {
                // Assigning null keeps the previous Id. PropertyChanged is raised on each
                // assignment, whether or not the value differs.
                statusCodeGroup = value;
                if (statusCodeGroup != null)
                {
                    Id = statusCodeGroup.Id;
                }
                this.OnPropertyChanged("StatusCodeGroup");
            }
        }

        public Company Company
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
