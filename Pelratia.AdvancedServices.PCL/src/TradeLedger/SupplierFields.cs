/*
 * Pairs thirty supplier fields with two sets of constants: integer identifiers running
 * contiguously from 0 to 29, and string property names, one per identifier, matched by constant
 * name plus a Property suffix. The class holds only constants, so callers read them through the
 * type name and never need an instance.
 */
#region Using Statements
#endregion

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class SupplierFields
    {
        /// <summary>
        /// The values are unique and have no gaps. IgnoreField is 0 and CurrencyCode is the highest
        /// at 29, so a loop over 0 through 29 meets each identifier exactly once. Because these are
        /// const, their numbers are copied into calling assemblies at compile time, so renumbering
        /// one means rebuilding every caller.
        /// </summary>
        public const int IgnoreField = 0;
        public const int SupplierCode = 1;
        public const int SupplierName = 2;
        public const int SupplierShortname = 3;
        public const int Address1 = 4;
        public const int Address2 = 5;
        public const int Address3 = 6;
        public const int Address4 = 7;
        public const int Postcode = 8;
        public const int CountryCode = 9;
        public const int VATNumber = 10;
        public const int WebSite = 11;
        public const int ContactTitle = 12;
        public const int ContactForename = 13;
        public const int ContactSurname = 14;
        public const int ContactTelephone = 15;
        public const int ContactMobile = 16;
        public const int ContactEmail = 17;
        public const int Category1 = 18;
        public const int Category2 = 19;
        public const int Category3 = 20;
        public const int WebVisible = 21;
        public const int Subcontractor = 22;
        public const int CostCalculation = 23;
        public const int RateOrPercentage = 24;
        public const int AccountStatus = 25;
        public const int AccountAlias = 26;
        public const int VATCode = 27;
        public const int RevenueAnalysisCode = 28;
        public const int CurrencyCode = 29;


        /// <summary>
        /// Each string pairs with the integer constant that has the same prefix. The first three
        /// drop the Supplier prefix, so SupplierCode (1) maps to "Code" and SupplierName (2) maps
        /// to "Name". The rest repeat the field name unchanged.
        /// </summary>
        public const string IgnoreFieldProperty = "IgnoreField";
        public const string SupplierCodeProperty = "Code";
        public const string SupplierNameProperty = "Name";
        public const string SupplierShortnameProperty = "Shortname";
        public const string Address1Property = "Address1";
        public const string Address2Property = "Address2";
        public const string Address3Property = "Address3";
        public const string Address4Property = "Address4";
        public const string PostcodeProperty = "Postcode";
        public const string CountryCodeProperty = "CountryCode";
        public const string VATNumberProperty = "VATNumber";
        /// <summary>
        /// CurrencyCodeProperty appears here, after VATNumberProperty, although its integer
        /// CurrencyCode is 29 and comes last above. Declaration order carries no meaning, so pairs
        /// are matched by name, not by position.
        /// </summary>
        public const string CurrencyCodeProperty = "CurrencyCode";
        public const string WebSiteProperty = "WebSite";
        public const string ContactTitleProperty = "ContactTitle";
        public const string ContactForenameProperty = "ContactForename";
        public const string ContactSurnameProperty = "ContactSurname";
        public const string ContactTelephoneProperty = "ContactTelephone";
        public const string ContactMobileProperty = "ContactMobile";
        public const string ContactEmailProperty = "ContactEmail";
        public const string Category1Property = "Category1";
        public const string Category2Property = "Category2";
        public const string Category3Property = "Category3";
        public const string WebVisibleProperty = "WebVisible";
        public const string SubcontractorProperty = "Subcontractor";
        public const string CostCalculationProperty = "CostCalculation";
        public const string RateOrPercentageProperty = "RateOrPercentage";
        public const string AccountStatusProperty = "AccountStatus";
        public const string AccountAliasProperty = "AccountAlias";
        public const string VATCodeProperty = "VATCode";
        public const string RevenueAnalysisCodeProperty = "RevenueAnalysisCode";
    }
}
