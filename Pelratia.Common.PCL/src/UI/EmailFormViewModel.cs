using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.Language;
using Pelratia.Common.EmailService;
using Xamarin.Forms;
using System.ComponentModel;


namespace Pelratia.Common.UI
{
    /// <summary>
    /// ViewModel for managing the data required for the email form.
    /// </summary>
    public class EmailFormViewModel : BaseModel
    {
        private string recipients;
        private string subject;
        private EmailServiceClient emailClient;
        private string messageBody;
        private ObservableCollection<string> attachments = new ObservableCollection<string>();
        private bool isSenderEnabled;
        private List<IMailAccount> mailAccountCollection;
        private IMailAccount selectedMailAccount;

        /// <summary>
        /// String that contains there recipients for an email.  Multiple emails separated by comma.
        /// </summary>
        public string Recipients
        {
            get { return recipients; }
            // Validation runs on every assignment, so the recipients rule is updated as the user
            // types. The change notification is raised before it.
            set { recipients = value; OnPropertyChanged("Recipients"); ValidateReipients(); }
        }

        /// <summary>
        /// Title of the email.
        /// </summary>
        public string Subject
        {
            get { return subject; }
            set { subject = value; OnPropertyChanged("Subject"); }
        }

        /// <summary>
        /// Client for sending the email.
        /// </summary>
        public EmailServiceClient EmailClient
        {
            get { return emailClient; }
            set { emailClient = value; }
        }

        /// <summary>
        /// Content of the email in HTML.
        /// </summary>
        public string MessageBody
        {
            get { return messageBody; }
            set { messageBody = value; OnPropertyChanged("MessageBody"); }
        }

        /// <summary>
        /// Collection of base64 encoded strings of files that should be attached to the email.
        /// </summary>
        public ObservableCollection<string> Attachments
        {
            get { return attachments; }
            set { attachments = value; OnPropertyChanged("Attachments"); }
        }

        /// <summary>
        /// Raises no change notification. It is read only when the email is packed.
        /// </summary>
        public bool ZipAttachments { get; set; }

        /// <summary>
        /// Gets whether the sender field is enabled or not
        /// Enabled if there are multiple email accounts to select from
        /// </summary>
        public bool IsSenderEnabled
        {
            get { return isSenderEnabled; }
        }

        /// <summary>
        /// Gets the list of available email accounts for sending the email.
        /// </summary>
        public List<IMailAccount> MailAccountCollection
        {
            get { return mailAccountCollection; }
        }

        /// <summary>
        /// Gets and sets the selected email account to send the email from.
        /// </summary>
        public IMailAccount SelectedMailAccount
        {
            get { return selectedMailAccount; }
            set { selectedMailAccount = value; OnPropertyChanged("SelectedMailAccount"); }

        }

        /// <summary>
        /// Adds an email account which is populated based on the sender property
        /// If no email accounts are added then the data entry form remains hidden
        /// </summary>
        /// <param name="sender">Email address to add to the available email accounts which the user can send from</param>
        public void AddMailAccount(string sender)
        {
            // Only seeds an account when the session has none. If any account already exists, the
            // sender argument is ignored. The account goes into the session collection, not into
            // MailAccountCollection.
            if (CurrentSession.MailAccountCollection.Count == 0)
            {
                // The address becomes the display name, with no Bcc, and is marked as the default.
                CurrentSession.MailAccountCollection.Add(new MailAccount() { DisplayName = sender, Bcc = "", IsDefault = true });
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public EmailFormViewModel()
        {
            // Fields are set directly, so no validation runs here. Empty recipients only break a
            // rule once Recipients is assigned or IsValid is called.
            recipients = "";
            subject = "";
            messageBody = "";
            isSenderEnabled = false;
            // Starts as an empty list, so MailAccountCollection is never null.
            mailAccountCollection = new List<IMailAccount>();
        }

        /// <summary>
        /// Performs validation on the various fields of the email form
        /// </summary>
        /// <returns>True if the email form is valid, otherwise false.</returns>
        public bool IsValid()
        {
            bool valid = true;
            // Both checks run even if the first fails, so every broken rule is recorded in one
            // pass.
            if (!ValidateSender())
            {
                valid = false;
            }

            if (!ValidateReipients())
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Performs validation on the Sender property.
        /// Ensures that the sender is not null.
        /// </summary>
        /// <returns>True or false depending if valid or not</returns>
        private bool ValidateSender()
        {
            bool valid = true;
            // Cleared first so that a rule broken on an earlier check does not remain once a
            // sender is chosen.
            ClearBrokerBusinessRulesForProperty("SelectedMailAccount");
            if (selectedMailAccount == null)
            {
                AddBrokenBusinessRule("SelectedMailAccount", Resources.EmailFormSenderNotBlank);
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Performs validation on the Recipients property.
        /// Ensures that the recipients is not empty.
        /// </summary>
        /// <returns>True or false depending if valid or not</returns>
        internal bool ValidateReipients()
        {
            bool valid = true;
            // Cleared first so a stale "not blank" rule disappears once recipients are entered.
            ClearBrokerBusinessRulesForProperty("Recipients");
            // Only null or empty fails. Whitespace, bad addresses and stray commas pass.
            if (String.IsNullOrEmpty(recipients))
            {
                AddBrokenBusinessRule("Recipients", Resources.EmailFormRecipientNotBlank);
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Gets a compressed string representing the e-mail object that has been serialised.
        /// </summary>
        /// <returns>Compressed string of the serialised Email object</returns>
        public string GetCompressedEmail()
        {
            Email compress = new Email();
            // The sender address is always this fixed value. The chosen account only supplies the
            // display name and Bcc.
            compress.Sender = "donotreply@mailer.example";
            // With no account selected, DisplayName and Bcc keep whatever defaults Email gives
            // them.
            if (selectedMailAccount != null)
            {
                compress.DisplayName = selectedMailAccount.DisplayName;
                compress.Bcc = selectedMailAccount.Bcc;
            }

            compress.Recipients = recipients;
            compress.Subject = subject;
            compress.MailBody = GetMailBody();
            // ToList copies the current items, so later edits to Attachments do not alter the
            // packed email.
            compress.Attachments = attachments.ToList();
            // Always flagged as HTML, because MessageBody holds HTML.
            compress.IsBodyHtml = true;
            compress.ZipAttachments = ZipAttachments;
            return CompressionManager.ToCompressedString<Email>(compress);
        }

        /// <summary>
        /// Private method representing the steps required to retrieve the mail body.
        /// </summary>
        /// <returns>Contents of the email in a HTML body</returns>
        private string GetMailBody()
        {
            return messageBody;
        }



        /// <summary>
        /// Represents an email account from which emails can be sent
        /// </summary>
        private class MailAccount: IMailAccount
        {
            /// <summary>
            /// Friendly name for this email account
            /// </summary>
            public string DisplayName { get; set; }

            /// <summary>
            /// Blind carbon copy email account
            /// </summary>
            public string Bcc { get; set; }

            /// <summary>
            /// Representions whether this email account is the default one to use
            /// </summary>
            public bool IsDefault { get; set; }
        }

        Xamarin.Forms.ImageSource image;
        /// <summary>
        /// Gets or sets the image source to display.
        /// </summary>
        public Xamarin.Forms.ImageSource Image
        {
            get { return image; }
            set { image = value; OnPropertyChanged("Image"); }
        }
    }
}
