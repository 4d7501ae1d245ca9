/*
 * Holds a company's email template: its EmailTemplateType and its body text. Each setter stores a
 * change only when OnPropertyChanging accepts it, then validates and raises change notification
 * under the property's own name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A template for email
    /// </summary>
    public class EmailTemplate : CompanyDataObject
    {
        #region Properties

        private EmailTemplateType typeOfTemplate;
        /// <summary>
        /// The type of the email template.
        /// </summary>
        public EmailTemplateType TypeOfTemplate
        {
            get { return typeOfTemplate; }
            set
            {
                if (OnPropertyChanging(typeOfTemplate, value))
                {
                    typeOfTemplate = value;
                    OnValidateProperty("TypeOfTemplate");
                    OnPropertyChanged("TypeOfTemplate");
                }
            }
        }

        private string emailBody;
        /// <summary>
        /// The body of the template.
        /// </summary>
        public string EmailBody
        {
            get { return emailBody; }
            set
            {
                if (OnPropertyChanging(emailBody, value))
                {
                    emailBody = value;
                    OnValidateProperty("EmailBody");
                    OnPropertyChanged("EmailBody");
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EmailTemplate()
        {
            // Defaults go straight to the fields, so no change or validation calls run; a new
            // template starts as NotSet with an empty, non-null body.
            typeOfTemplate = EmailTemplateType.NotSet;
            emailBody = "";
        }


        #endregion
    }
}
