/*
 * Pairs a user id with a string of additional filter SQL and derives from DataObject rather than
 * CompanyDataObject. The constructor sets the defaults, zero and an empty string, inside a
 * BeginInitialize/EndInitialize bracket, then flags the object as new and calls MarkClean. Each
 * setter stores a value only when OnPropertyChanging accepts it, then validates and raises the
 * changed notification.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    public class POD_FilterScreenAdditionalFilters : DataObject
    {
        public POD_FilterScreenAdditionalFilters() : base()
        {
            this.BeginInitialize();
            this.userId = 0;
            // The filter text starts as an empty string, so the getter returns a non-null value
            // until something assigns null.
            this.additionalFilterSQL = "";
            this.IsNew = true;
            this.MarkClean();
            this.EndInitialize();
        }

        #region Properties

        private int userId;
        public int UserId
        {
            get { return userId; }
            set
            {
                if(OnPropertyChanging(userId, value))
                {
                    userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }

        private string additionalFilterSQL;
        public string AdditionalFilterSQL
        {
            get { return additionalFilterSQL; }
            set
            {
                // A rejected change keeps the previous filter text and skips validation and
                // notification.
                if(OnPropertyChanging(additionalFilterSQL, value))
                {
                    additionalFilterSQL = value;
                    OnValidateProperty("AdditionalFilterSQL");
                    OnPropertyChanged("AdditionalFilterSQL");
                }
            }
        }
        #endregion
    }
}
