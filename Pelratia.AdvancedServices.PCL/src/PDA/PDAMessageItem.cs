/*
 * Holds one message header: recipient, sender, subject, received time, a UDBatch string and a
 * handshake time. The constructor assigns its defaults through the public setters, so each one
 * goes through OnPropertyChanging, validation and notification. This all happens inside the
 * BeginInitialize/EndInitialize bracket, after which the item is flagged new and marked clean.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.PDA
{
    public class PDAMessageItem : CompanyDataObject
    {
        #region Fields

        private string recipient;
        private string sender;
        private string subject;
        private DateTime? dateReceived;
        private string uDBatch;
        private DateTime? handShakeDateTime;
        #endregion

        #region Properties

        public string Recipient
        {
            get { return recipient; }
            set { if (OnPropertyChanging(recipient, value)) { recipient = value; OnValidateProperty("Recipient"); OnPropertyChanged("Recipient"); } }
        }

        public string Sender
        {
            get { return sender; }
            set { if (OnPropertyChanging(sender, value)) { sender = value; OnValidateProperty("Sender"); OnPropertyChanged("Sender"); } }
        }

        public string Subject
        {
            get { return subject; }
            set { if (OnPropertyChanging(subject, value)) { subject = value; OnValidateProperty("Subject"); OnPropertyChanged("Subject"); } }
        }

        public DateTime? DateReceived
        {
            get { return dateReceived; }
            set { if (OnPropertyChanging(dateReceived, value)) { dateReceived = value; OnValidateProperty("DateReceived"); OnPropertyChanged("DateReceived"); } }
        }

        public string UDBatch
        {
            get { return uDBatch; }
            set { if (OnPropertyChanging(uDBatch, value)) { uDBatch = value; OnValidateProperty("UDBatch"); OnPropertyChanged("UDBatch"); } }
        }

        public DateTime? HandShakeDateTime
        {
            get { return handShakeDateTime; }
            set { if (OnPropertyChanging(handShakeDateTime, value)) { handShakeDateTime = value; OnValidateProperty("HandShakeDateTime"); OnPropertyChanged("HandShakeDateTime"); } }
        }
        #endregion

        #region Constructors

        public PDAMessageItem()
        {
            BeginInitialize();

            // Application resolves to the Core static type here because this class has no member
            // named Application.
            CompanyId = Application.CompanyId;
            this.Recipient = "";
            this.Sender = "";
            this.Subject = "";
            // Both dates start null while every string starts empty, so code reading a new item
            // must treat the dates as optional.
            this.DateReceived = null;
            this.UDBatch = "";
            this.HandShakeDateTime = null;

            IsNew = true;
            // Runs after every default and IsNew have been assigned, so the clean state it records
            // includes those values.
            MarkClean();
            EndInitialize();
        }

        #endregion
    }

    public class PDAMessageItemCollection : BaseObjectCollection<PDAMessageItem> { }
}
