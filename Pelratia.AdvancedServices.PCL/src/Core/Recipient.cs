/*
 * A message recipient with a display name and an address, both tracked with change notification
 * and validation through the base object.
 */
using Pelratia.Base.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace Pelratia.AdvancedServices.Core
{
    public class Recipient : BaseObject
    {
        private string displayName;
        private string address;

        public string DisplayName
        {
            get { return displayName; }
            set
            {
                if (OnPropertyChanging(displayName, value))
                {
                    displayName = value;
                    OnValidateProperty("DisplayName");
                    OnPropertyChanged("DisplayName");
                }
            }
        }

        public string Address
        {
            get { return address; }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                    OnPropertyChanged("Address");
                }
            }
        }

        /// <summary>
        /// The defaults are written to the fields directly, between BeginInitialize and
        /// EndInitialize, so no change or validation hooks fire for them. The object is then
        /// flagged new, and MarkClean is called once the defaults are in place.
        /// </summary>
        public Recipient()
        {
            BeginInitialize();
            displayName = "";
            address = "";
            IsNew = true;
            MarkClean();
            EndInitialize();
        }
    }
}
