/*
 * Carries the parts of an outgoing message together with SMTP connection settings, and offers a
 * static pattern check for addresses. Only UseStreamedAttachments and ZipAttachments go through
 * the base object's change, validation and notification calls; the other properties are plain
 * storage. The constructor fills most strings with empty text and the attachment list with an
 * empty list, leaving Bcc null and IsOffice365 and BlankSubject false.
 */
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;

namespace Pelratia.Base
{
    public class Email : BaseObject
    {
        /// <summary>
        /// The local part is runs of letters, digits and listed symbols joined by single dots. The
        /// domain is one or more labels each followed by a dot, then a final label, and each label
        /// starts and ends with a letter or digit. So two dots in a row, or a domain with no dot at
        /// all, fails the match.
        /// </summary>
        public const string EMAIL_REGULAR_EXPRESSION = @"^[A-Za-z0-9!#$%&'*+=?^_`{|}~-]+(?:\.[A-Za-z0-9!#$%&'*+=?^_`{|}~-]+)*@(?:[A-Za-z0-9](?:[A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z0-9](?:[A-Za-z0-9-]*[A-Za-z0-9])?$";

        private String sender;
        public String Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        private String recipients;
        public String Recipients
        {
            get { return recipients; }
            set { recipients = value; }
        }

        private String subject;
        public String Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        private List<String> attachments;
        public List<String> Attachments
        {
            get { return attachments; }
            set { attachments = value; }
        }

        private String mailBody;
        public String MailBody
        {
            get { return mailBody; }
            set { mailBody = value; }
        }

        private Boolean isBodyHtml;
        public Boolean IsBodyHtml
        {
            get { return isBodyHtml; }
            set { isBodyHtml = value; }
        }


        private Boolean useStreamedAttachments;
        public Boolean UseStreamedAttachments
        {
            get { return useStreamedAttachments; }
            set
            {
                // Assignment, validation and notification happen only when the base object's
                // changing check returns true.
                if (OnPropertyChanging(useStreamedAttachments, value))
                {
                    useStreamedAttachments = value;
                    OnValidateProperty("UseStreamedAttachments");
                    OnPropertyChanged("UseStreamedAttachments");
                }
            }
        }

        private Boolean zipAttachments;
        public Boolean ZipAttachments
        {
            get { return zipAttachments; }
            set
            {
                if (OnPropertyChanging(zipAttachments, value))
                {
                    zipAttachments = value;
                    OnValidateProperty("ZipAttachments");
                    OnPropertyChanged("ZipAttachments");
                }
            }
        }

        public String DisplayName { get; set; }

        public String Bcc { get; set; }
        public String SMTPServer { get; set; }
        public Boolean EnableSsl { get; set; }
        public String SMTPPort { get; set; }
        public Boolean IsOffice365 { get; set; }
        public String Username { get; set; }
        public String Password { get; set; }
        public Boolean BlankSubject { get; set; }


        public Email()
            : base()
        {
            sender = "";
            recipients = "";
            subject = "";
            mailBody = "";
            DisplayName = "";
            SMTPServer = "";
            SMTPPort = "";
            EnableSsl = false;
            Username = "";
            Password = "";

            attachments = new List<string>();
        }

        public static Boolean ValidateEmail(String email)
        {
            try
            {
                // A new Regex is built on every call from the constant pattern. The pattern is
                // anchored at both ends, so the whole string must fit it.
                Regex emailExpression = new Regex(EMAIL_REGULAR_EXPRESSION);
                return emailExpression.Match(email).Success;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
