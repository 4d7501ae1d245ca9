/*
 * Pairs one load id with a selection flag so a list of loads can be shown and ticked, with both
 * properties raising the base change notifications.
 */
using System;

namespace Pelratia.AdvancedServices.Jobs.UI
{
    public class ManifestLoadItem : Pelratia.Base.ObjectModel.BaseObject
    {
        #region Fields

        /// <summary>
        /// LoadId starts null and no constructor sets it, so readers must allow null until a value
        /// is assigned.
        /// </summary>
        private String loadId = null;
        private Boolean isSelected = false;

        #endregion

        #region Public Properties

        /// <summary>
        /// The unique id for the load
        /// </summary>
        public String LoadId
        {
            get { return loadId; }
            set
            {
                // The value is stored only when OnPropertyChanging allows it; it is then validated
                // and listeners are notified, in that order.
                if (OnPropertyChanging(loadId, value))
                {
                    this.loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }
        
        /// <summary>
        /// Determines if the control has been checked
        /// </summary>
        public Boolean IsSelected
        {
            get { return isSelected; }
            set 
            {
                // IsSelected uses the same gate, so a ticked control is reported to listeners only
                // through the IsSelected change notification.
                if (OnPropertyChanging(isSelected, value))
                {
                    this.isSelected = value;
                    OnValidateProperty("IsSelected");
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        #endregion
    }
}
