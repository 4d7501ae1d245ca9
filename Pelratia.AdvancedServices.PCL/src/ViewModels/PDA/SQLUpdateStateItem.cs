/*
 * Pairs an SQL update state with the company it belongs to, for binding. Setting the state copies
 * the state's Id into this item's Id, so both share one key.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.PDA
{
    public class SQLUpdateStateItem : DataObject
    {
        private AdvancedServices.PDA.SQLUpdateState sqlUpdateState;
        private AdvancedServices.Settings.CompanyIndexItem company;

        public AdvancedServices.PDA.SQLUpdateState SQLUpdateState
        {
            get { return sqlUpdateState; }
            set
            {
                // When the state is null, Id stays as it was. The change notification runs on
                // every assignment, including repeats of the same object.
                sqlUpdateState = value;
                if (sqlUpdateState != null)
                {
                    Id = sqlUpdateState.Id;
                }
                this.OnPropertyChanged("SQLUpdateState");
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
