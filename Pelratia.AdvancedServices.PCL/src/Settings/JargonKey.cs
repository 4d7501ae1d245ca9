/*
 * Holds one name as a change-tracked data object whose constructor starts it as an empty string
 * rather than null.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
    public class JargonKey : DataObject
    {
        #region  Properties
        string name;
        public string Name
        {
            get { return name; }
            set
            {
                // The new value is stored, validated and announced only when OnPropertyChanging
                // returns true.
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }
        #endregion
        #region Constructor

        public JargonKey()
        {
            name = "";
        }
        #endregion
    }
}
