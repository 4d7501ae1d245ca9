/*
 * Models a named recipient list for a company, with a description, a recipients string and a
 * collection of client updates. The constructor fills in defaults inside a
 * BeginInitialize/EndInitialize bracket, then marks the object new and clean. Two business rules
 * then require both Description and Recipients to be non-empty for validation to pass.
 */
using System.ComponentModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class MessagingRecipients : CompanyDataObject
    {
        #region Fields
        private string description;
        private string recipients;
        private ClientUpdateCollection clientUpdates;
        #endregion

        #region Properties
        public string Description
        {
            get { return description; }
            set { if (OnPropertyChanging(description, value)) { description = value; OnValidateProperty("Description"); OnPropertyChanged("Description"); } }
        }

        public string Recipients
        {
            get { return recipients; }
            set { if (OnPropertyChanging(recipients, value)) { recipients = value; OnValidateProperty("Recipients"); OnPropertyChanged("Recipients"); } }
        }

        public ClientUpdateCollection ClientUpdates
        {
            get { return clientUpdates; }
            // Unlike the other setters this one raises no OnPropertyChanged, so listeners are not
            // told when the whole collection is replaced; only the validation step runs.
            set { if (OnPropertyChanging(clientUpdates, value)) { clientUpdates = value; OnValidateProperty("ClientUpdates"); } }
        }
        #endregion

        #region Constructors
        public MessagingRecipients()
        {
            BeginInitialize();

            CompanyId       = AdvancedServices.Core.Application.CompanyId;
            description     = null;
            recipients      = null;
            // These fields are written directly rather than through the setters, so no validation
            // or notification fires here. Description and Recipients start null and therefore fail
            // their rules until they are set.
            clientUpdates   = new ClientUpdateCollection();

            IsNew = true;
            MarkClean();
            EndInitialize();
        }
        #endregion

        #region Business Rules
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
            AddBusinessRule(new BusinessRule("Description", "The description cannot be blank", new DelegateBusinessRule(ValidateDescription)));
            AddBusinessRule(new BusinessRule("Recipients", "The recipients cannot be blank", new DelegateBusinessRule(ValidateRecipients)));
        }

        private bool ValidateDescription()
        {
            // IsNullOrEmpty lets whitespace through: "" fails this rule, while " " passes.
            return !string.IsNullOrEmpty(description);
        }

        private bool ValidateRecipients()
        {
            return !string.IsNullOrEmpty(recipients);
        }
        #endregion
    }

    public class MessagingRecipientsCollection : BaseObjectCollection<MessagingRecipients> { }
}
