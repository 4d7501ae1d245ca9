/*
 * Pairs an SQL update script with the company it belongs to, for binding. Setting the script
 * copies the script's Id into this item's Id, so both share one key.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.PDA
{
    public class SQLUpdateScriptItem : DataObject
    {
        private AdvancedServices.PDA.SQLUpdates sqlUpdateScript;
        private AdvancedServices.Settings.CompanyIndexItem company;

        public AdvancedServices.PDA.SQLUpdates SQLUpdateScript
        {
            get { return sqlUpdateScript; }
            set
            {
                // When the script is null, Id stays as it was. The change notification runs on
                // every assignment, including repeats of the same object.
                sqlUpdateScript = value;
                if (sqlUpdateScript != null)
                {
                    Id = sqlUpdateScript.Id;
                }
                this.OnPropertyChanged("SQLUpdateScript");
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
