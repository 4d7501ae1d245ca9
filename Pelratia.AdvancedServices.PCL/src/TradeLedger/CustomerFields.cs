/*
 * Declares two parallel sets of constants for customer fields: integer ids from 0 to 38, and the
 * string property name that goes with each id. An id constant and its string are paired by name
 * only, as X and XProperty; no code links the two. Keeping the sets in step is left to whoever
 * edits them.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// Has only constants, so it is used through its type name and never needs an instance.
    /// </summary>
    public class CustomerFields
    {
        /// <summary>
        /// Id 0 is IgnoreField; the ids after it run without gaps from 1 to 38.
        /// </summary>
        public const int IgnoreField = 0;
        /// <summary>
        /// Customer code, name and shortname map to the plain property names "Code", "Name" and
        /// "Shortname". Every other string below equals its constant's name.
        /// </summary>
        public const int CustomerCode = 1;
        public const int CustomerName = 2;
        public const int CustomerShortname = 3;
        public const int Address1 = 4;
        public const int Address2 = 5;
        public const int Address3 = 6;
        public const int Address4 = 7;
        public const int Postcode = 8;
        public const int CountryCode = 9;
        public const int VATNumber = 10;
        public const int CurrencyCode = 11;
        public const int ContactTitle = 12;
        public const int ContactForename = 13;
        public const int ContactSurname = 14;
        public const int ContactTelephone = 15;
        public const int ContactMobile = 16;
        public const int ContactEmail = 17;
        public const int DefaultJobType = 18;
        public const int DefaultWorkType = 19;
        public const int DefaultDeliveryType = 20;
        public const int WebVisible = 21;
        public const int AccountStatus = 22;
        public const int AccountAlias = 23;
        public const int VATCode = 24;
        public const int EmailInvoiceRecipients = 25;
        public const int SurchargeCode = 26;
        public const int RevenueAnalysisCode = 27;
        public const int TermsAndConditionsCode = 28;
        public const int ProofOfDeliveryRequired = 29;
        public const int ProofOfCollectionRequired = 30;
        public const int ProofRequiredOnAllStages = 31;
        public const int AutomaticallyCompleteJobs = 32;
        public const int JobTypeRequired = 33;
        public const int DeliveryTypeRequired = 34;
        public const int WorkTypeRequired = 35;
        public const int OrderNumberRequired = 36;
        public const int Ref2Required = 37;
        /// <summary>
        /// 38 is the highest id. A new field needs the next free number, so the ids stay unique,
        /// and a matching XProperty string.
        /// </summary>
        public const int Ref3Required = 38;

        /// <summary>
        /// Each string is the name paired with the integer constant above that shares its prefix;
        /// IgnoreFieldProperty pairs with id 0.
        /// </summary>
        public const string IgnoreFieldProperty = "IgnoreField";
        /// <summary>
        /// Holds "Code", not "CustomerCode", so a lookup by property name must use this value
        /// rather than the constant's own name.
        /// </summary>
        public const string CustomerCodeProperty = "Code";
        public const string CustomerNameProperty = "Name";
        public const string CustomerShortnameProperty = "Shortname";
        public const string Address1Property = "Address1";
        public const string Address2Property = "Address2";
        public const string Address3Property = "Address3";
        public const string Address4Property = "Address4";
        public const string PostcodeProperty = "Postcode";
        /// <summary>
        /// Like the other address and contact entries, the string equals the constant's name.
        /// </summary>
        public const string CountryCodeProperty = "CountryCode";
        public const string VATNumberProperty = "VATNumber";
        public const string CurrencyCodeProperty = "CurrencyCode";
        public const string ContactTitleProperty = "ContactTitle";
        public const string ContactForenameProperty = "ContactForename";
        public const string ContactSurnameProperty = "ContactSurname";
        public const string ContactTelephoneProperty = "ContactTelephone";
        public const string ContactMobileProperty = "ContactMobile";
        public const string ContactEmailProperty = "ContactEmail";
        public const string DefaultJobTypeProperty = "DefaultJobType";
        public const string DefaultWorkTypeProperty = "DefaultWorkType";
        public const string DefaultDeliveryTypeProperty = "DefaultDeliveryType";
        public const string WebVisibleProperty = "WebVisible";
        public const string AccountStatusProperty = "AccountStatus";
        public const string AccountAliasProperty = "AccountAlias";
        public const string VATCodeProperty = "VATCode";
        public const string EmailInvoiceRecipientsProperty = "EmailInvoiceRecipients";
        public const string SurchargeCodeProperty = "SurchargeCode";
        public const string RevenueAnalysisCodeProperty = "RevenueAnalysisCode";
        public const string TermsAndConditionsCodeProperty = "TermsAndConditionsCode";
        public const string ProofOfDeliveryRequiredProperty = "ProofOfDeliveryRequired";
        public const string ProofOfCollectionRequiredProperty = "ProofOfCollectionRequired";
        public const string ProofRequiredOnAllStagesProperty = "ProofRequiredOnAllStages";
        public const string AutomaticallyCompleteJobsProperty = "AutomaticallyCompleteJobs";
        public const string JobTypeRequiredProperty = "JobTypeRequired";
        public const string DeliveryTypeRequiredProperty = "DeliveryTypeRequired";
        public const string WorkTypeRequiredProperty = "WorkTypeRequired";
        public const string OrderNumberRequiredProperty = "OrderNumberRequired";
        public const string Ref2RequiredProperty = "Ref2Required";
        /// <summary>
        /// Pairs with Ref3Required, id 38, and closes the list of 39 name strings.
        /// </summary>
        public const string Ref3RequiredProperty = "Ref3Required";

    }
}
