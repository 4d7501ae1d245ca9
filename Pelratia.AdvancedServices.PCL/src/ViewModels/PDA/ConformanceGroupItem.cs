/*
 * Wraps a conformance group together with the company it is shown with, so one view-model item can
 * bind to both. Setting the group also copies its Id into this item's own Id.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.ViewModels.PDA
{
    public class ConformanceGroupItem : DataObject
    {
        private AdvancedServices.PDA.ConformanceGroup conformanceGroup;
        private AdvancedServices.Settings.CompanyIndexItem company;

        public AdvancedServices.PDA.ConformanceGroup ConformanceGroup
        {
            get { return conformanceGroup; }
            set
            {
                // A null group leaves Id at its previous value. The change event fires on every
                // set, even when the same object is assigned again.
                conformanceGroup = value;
                if (conformanceGroup != null)
                {
                    Id = conformanceGroup.Id;
                }
                this.OnPropertyChanged("ConformanceGroup");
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
