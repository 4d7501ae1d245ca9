/*
 * Wraps a messaging recipients record together with its company index entry for display. Assigning
 * the record also makes the record's Id this item's Id, so the item can be found by the wrapped
 * object's key.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.PDA
{
    public class MessagingRecipientsItem : DataObject
    {
        private AdvancedServices.PDA.MessagingRecipients messagingRecipients;
        private AdvancedServices.Settings.CompanyIndexItem company;

        public AdvancedServices.PDA.MessagingRecipients MessagingRecipients
        {
            get { return messagingRecipients; }
            set
            {
                // Assigning null keeps the old Id. PropertyChanged is raised on each assignment,
                // with no check for an unchanged value.
                messagingRecipients = value;
                if (messagingRecipients != null)
                {
                    Id = messagingRecipients.Id;
                }
                this.OnPropertyChanged("MessagingRecipients");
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
