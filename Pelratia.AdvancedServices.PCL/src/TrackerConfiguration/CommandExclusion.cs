using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    /// <summary>
    ///     Excludes a setting from the command set.
    /// </summary>
    /// <seealso cref="Pelratia.AdvancedServices.Core.ObjectModel.DataObject"/>
    public class CommandExclusion : DataObject
    {
        /// <summary>
        /// The name of a setting that is kept out of the command set.
        /// </summary>
        private string settingName;

        /// <summary>
        ///     Gets or sets the name of the setting.
        /// </summary>
        /// <value>The name of the setting.</value>
        public string SettingName
        {
            get { return settingName; }
            set
            {
                // Same order as the other setters: accept, store, validate, then notify.
                if (OnPropertyChanging(settingName, value))
                {
                    settingName = value;
                    OnValidateProperty("SettingName");
                    OnPropertyChanged("SettingName");
                }
            }
        }
        /// <summary>
        ///     Initializes a new command.
        /// </summary>
        public CommandExclusion()
        {
            // Starts as "" so readers never see null before a name is assigned.
            settingName = "";
        }
    }
}
