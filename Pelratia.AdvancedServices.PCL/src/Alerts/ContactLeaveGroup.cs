/*
 * Links one alert contact id to one group id. Both properties use the same sequence as the alert
 * contact's properties: OnPropertyChanging must return true before the value is stored, validated
 * and announced.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Alerts
{
    public class ContactLeaveGroup : CompanyDataObject
    {
        #region Members
        /// <summary>
        /// Holds the contact's id as a number, not a reference to an AlertContact object.
        /// </summary>
        private Int64 alertContactId;
        private Int64 groupId;
        #endregion
        #region Properties
        public Int64 AlertContactId
        {
            get { return alertContactId; }
            set
            {
                if (OnPropertyChanging(alertContactId, value) == true)
                {
                    alertContactId = value;
                    OnValidateProperty("AlertContactId");
                    OnPropertyChanged("AlertContactId");
                }
            }
        }

        public Int64 GroupId
        {
            get { return groupId; }
            set
            {
                if (OnPropertyChanging(groupId, value) == true)
                {
                    groupId = value;
                    OnValidateProperty("GroupId");
                    OnPropertyChanged("GroupId");
                }
            }
        }
        #endregion
    }
}
