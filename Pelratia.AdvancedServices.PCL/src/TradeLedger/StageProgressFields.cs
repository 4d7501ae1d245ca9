/*
 * Defines the column layout of a job-stage progress import as two parallel sets of constants:
 * integer column numbers from 0 to 96, and strings giving the property name each column fills. A
 * number and its name are paired by constant name: the string constant adds Property to the
 * integer constant's name, or FieldProperty where the integer name has no Field suffix, so POCDate
 * pairs with POCDateFieldProperty. The numbers run with no gaps or repeats, 97 in all. The string
 * list has the same 97 entries in a different order. The class holds values only, for other code
 * to look up.
 */
#region Using Statements

using Pelratia.AdvancedServices.TradeLedger;
#endregion
namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// Column numbers for a job-stage progress import, each paired below with the property name it
    /// fills.
    /// </summary>
    public class StageProgressFields
    {
        /// <summary>
        /// Zero marks a column to skip, so real columns are numbered from one.
        /// </summary>
        public const int IgnoreField = 0;
        /// <summary>
        /// Column 1 begins the names that keep the Field suffix, which run up to 64. JobNumberField
        /// pairs with JobNumberFieldProperty, whose value is the property name JobNumber. Because
        /// these are const, each number is copied into calling code when that code is compiled, so
        /// renumbering a column reaches callers only once they are rebuilt.
        /// </summary>
        public const int JobNumberField = 1;
        public const int StageNumberField = 2;
        public const int DepotCodeField = 3;
        public const int DepotDescriptionField = 4;
        public const int StatusChangeTimeField = 5;
        public const int UsernameField = 6;
        public const int HistoricalStatusCodeField = 7;
        public const int HistoricalStatusExtraField = 8;
        public const int HistoricalStatusDescriptionField = 9;
        /// <summary>
        /// CollectionAddressField is the single-line address at 10. The six split lines for the
        /// same address are separate columns, 85 to 90, so the single-line and split forms have
        /// different numbers and different property names.
        /// </summary>
        public const int CollectionAddressField = 10;
        public const int CollectionPostcodeField = 11;
        public const int CollectionCountryCodeField = 12;
        public const int CollectionCountryNameField = 13;
        public const int CollectionLatField = 14;
        public const int CollectionLongField = 15;
        public const int CollectionAreaCodeField = 16;
        public const int CollectionAreaDescriptionField = 17;
        public const int CollectionDateField = 18;
        public const int CollectionTimeTypeField = 19;
        public const int CollectionTime1Field = 20;
        public const int CollectionTime2Field = 21;
        public const int CollectionDiaryLineField = 22;
        public const int CollectionSyncField = 23;
        public const int CollectionDaysOffsetField = 24;
        /// <summary>
        /// The delivery block from 25 to 39 repeats the collection block from 10 to 24 field for
        /// field, with each delivery column 15 above its collection partner. For example,
        /// CollectionDateField 18 + 15 gives DeliveryDateField 33, and CollectionDaysOffsetField 24
        /// + 15 gives DeliveryDaysOffsetField 39. Inserting a column into one block alone would
        /// shift every later number and lose that offset.
        /// </summary>
        public const int DeliveryAddressField = 25;
        public const int DeliveryPostcodeField = 26;
        public const int DeliveryCountryCodeField = 27;
        public const int DeliveryCountryNameField = 28;
        public const int DeliveryLatField = 29;
        public const int DeliveryLongField = 30;
        public const int DeliveryAreaCodeField = 31;
        public const int DeliveryAreaDescriptionField = 32;
        public const int DeliveryDateField = 33;
        public const int DeliveryTimeTypeField = 34;
        public const int DeliveryTime1Field = 35;
        public const int DeliveryTime2Field = 36;
        public const int DeliveryDiaryLineField = 37;
        public const int DeliverySyncField = 38;
        public const int DeliveryDaysOffsetField = 39;
        /// <summary>
        /// From DiaryNote at 40 up to 62, each column stands alone with no collection or delivery
        /// twin. Only the two stop numbers at 63 and 64 come as a pair.
        /// </summary>
        public const int DiaryNoteField = 40;
        public const int InvoicedField = 41;
        public const int CancelledField = 42;
        public const int OrderNumberField = 43;
        public const int SecondReferenceField = 44;
        public const int ThirdReferenceField = 45;
        public const int CustomerCodeField = 46;
        public const int CustomerNameField = 47;
        public const int CustomerShortNameField = 48;
        /// <summary>
        /// From 49 to 56, code and description columns sit in adjacent pairs with the code on the
        /// odd number: JobTypeCode 49 and JobTypeDescription 50, up to PalletNetworkCode 55 and
        /// PalletNetworkDescription 56.
        /// </summary>
        public const int JobTypeCodeField = 49;
        public const int JobTypeDescriptionField = 50;
        public const int WorkTypesCodeField = 51;
        public const int WorkTypesDescriptionField = 52;
        public const int DeliveryTypeCodeField = 53;
        public const int DeliveryTypeDescriptionField = 54;
        public const int PalletNetworkCodeField = 55;
        public const int PalletNetworkDescriptionField = 56;
        public const int VehicleRegistrationField = 57;
        public const int TrailerRegistrationField = 58;
        public const int DriverNameField = 59;
        public const int SubcontractorCodeField = 60;
        public const int SubcontractorNameField = 61;
        public const int SubcontractorShortNameField = 62;
        public const int CollectionStopNumberField = 63;
        public const int DeliveryStopNumberField = 64;
        /// <summary>
        /// From here on the names drop the Field suffix; the values still carry on the same
        /// numbering.
        /// </summary>
        public const int POCDate = 65;
        public const int POCDetailsOne = 66;
        public const int POCDetailsTwo = 67;
        public const int POCDetailsThree = 68;
        public const int POCDriverName = 69;
        public const int POCDriverOnSiteTime = 70;
        public const int POCDriverOffSiteTime = 71;
        /// <summary>
        /// PODDate at 72 starts a block that mirrors the POC block at 65 to 71, seven numbers
        /// apart. For example, POCDriverName 69 + 7 gives PODDriverName 76, and
        /// POCDriverOffSiteTime 71 + 7 gives PODDriverOffSiteTime 78.
        /// </summary>
        public const int PODDate = 72;
        public const int PODDetailsOne = 73;
        public const int PODDetailsTwo = 74;
        public const int PODDetailsThree = 75;
        public const int PODDriverName = 76;
        public const int PODDriverOnSiteTime = 77;
        public const int PODDriverOffSiteTime = 78;
        /// <summary>
        /// Quantity, Weight and Volume take 79 to 81. Their string partners are
        /// QuantityFieldProperty, WeightFieldProperty and VolumeFieldProperty, whose values are the
        /// same bare names.
        /// </summary>
        public const int Quantity = 79;
        public const int Weight = 80;
        public const int Volume = 81;
        public const int ChangeDescription = 82;
        /// <summary>
        /// These two map to the JobCreatedDate and StageCreatedDate properties, not to names
        /// matching the constants.
        /// </summary>
        public const int JobCreated = 83;
        public const int StageCreated = 84;
        /// <summary>
        /// The split address lines take 85 to 96 even though their property names sit next to the
        /// single-line addresses below; match on the name, not on the position in the list.
        /// </summary>
        public const int CollectionAddressOne = 85;
        public const int CollectionAddressTwo = 86;
        public const int CollectionAddressThree = 87;
        public const int CollectionAddressFour = 88;
        public const int CollectionAddressFive = 89;
        public const int CollectionAddressSix = 90;
        /// <summary>
        /// The delivery split lines follow the collection ones six apart, so CollectionAddressThree
        /// 87 + 6 gives DeliveryAddressThree 93.
        /// </summary>
        public const int DeliveryAddressOne = 91;
        public const int DeliveryAddressTwo = 92;
        public const int DeliveryAddressThree = 93;
        public const int DeliveryAddressFour = 94;
        public const int DeliveryAddressFive = 95;
        /// <summary>
        /// DeliveryAddressSix at 96 is the highest number. A column added after it would take 97
        /// and needs a matching string constant in the list below.
        /// </summary>
        public const int DeliveryAddressSix = 96;


        /// <summary>
        /// Each name must match a target property exactly, as the mapping works by name; renaming a
        /// property without changing the string here breaks that column.
        /// </summary>
        public const string IgnoreFieldProperty = "IgnoreField";
        /// <summary>
        /// The string list follows the order of the integer list only as far as CollectionAddress,
        /// column 10. After that it departs from column order, so counting positions in this list
        /// does not give a column number.
        /// </summary>
        public const string JobNumberFieldProperty = "JobNumber";
        public const string StageNumberFieldProperty = "StageNumber";
        public const string DepotCodeFieldProperty = "DepotCode";
        public const string DepotDescriptionFieldProperty = "DepotDescription";
        public const string StatusChangeTimeFieldProperty = "StatusChangeTime";
        public const string UsernameFieldProperty = "Username";
        public const string HistoricalStatusCodeFieldProperty = "HistoricalStatusCode";
        public const string HistoricalStatusExtraFieldProperty = "HistoricalStatusExtra";
        public const string HistoricalStatusDescriptionFieldProperty = "HistoricalStatusDescription";
        public const string CollectionAddressFieldProperty = "CollectionAddress";
        /// <summary>
        /// CollectionAddressOneFieldProperty comes straight after the single-line CollectionAddress
        /// string, but its column is 85, not 11. Column 11 is CollectionPostcode, whose string
        /// comes after the six split-line strings.
        /// </summary>
        public const string CollectionAddressOneFieldProperty = "CollectionAddressOne";
        public const string CollectionAddressTwoFieldProperty = "CollectionAddressTwo";
        public const string CollectionAddressThreeFieldProperty = "CollectionAddressThree";
        public const string CollectionAddressFourFieldProperty = "CollectionAddressFour";
        public const string CollectionAddressFiveFieldProperty = "CollectionAddressFive";
        public const string CollectionAddressSixFieldProperty = "CollectionAddressSix";
        public const string CollectionPostcodeFieldProperty = "CollectionPostcode";
        public const string CollectionCountryCodeFieldProperty = "CollectionCountryCode";
        public const string CollectionCountryNameFieldProperty = "CollectionCountryName";
        public const string CollectionLatFieldProperty = "CollectionLat";
        public const string CollectionLongFieldProperty = "CollectionLong";
        public const string CollectionAreaCodeFieldProperty = "CollectionAreaCode";
        public const string CollectionAreaDescriptionFieldProperty = "CollectionAreaDescription";
        public const string CollectionDateFieldProperty = "CollectionDate";
        public const string CollectionTimeTypeFieldProperty = "CollectionTimeType";
        public const string CollectionTime1FieldProperty = "CollectionTime1";
        public const string CollectionTime2FieldProperty = "CollectionTime2";
        public const string CollectionDiaryLineFieldProperty = "CollectionDiaryLine";
        public const string CollectionSyncFieldProperty = "CollectionSync";
        public const string CollectionDaysOffsetFieldProperty = "CollectionDaysOffset";
        /// <summary>
        /// The delivery strings repeat the collection layout: the single line for column 25, then
        /// the six split lines for 91 to 96, then DeliveryPostcode for column 26.
        /// </summary>
        public const string DeliveryAddressFieldProperty = "DeliveryAddress";
        public const string DeliveryAddressOneFieldProperty = "DeliveryAddressOne";
        public const string DeliveryAddressTwoFieldProperty = "DeliveryAddressTwo";
        public const string DeliveryAddressThreeFieldProperty = "DeliveryAddressThree";
        public const string DeliveryAddressFourFieldProperty = "DeliveryAddressFour";
        public const string DeliveryAddressFiveFieldProperty = "DeliveryAddressFive";
        public const string DeliveryAddressSixFieldProperty = "DeliveryAddressSix";
        public const string DeliveryPostcodeFieldProperty = "DeliveryPostcode";
        public const string DeliveryCountryCodeFieldProperty = "DeliveryCountryCode";
        public const string DeliveryCountryNameFieldProperty = "DeliveryCountryName";
        public const string DeliveryLatFieldProperty = "DeliveryLat";
        public const string DeliveryLongFieldProperty = "DeliveryLong";
        public const string DeliveryAreaCodeFieldProperty = "DeliveryAreaCode";
        public const string DeliveryAreaDescriptionFieldProperty = "DeliveryAreaDescription";
        public const string DeliveryDateFieldProperty = "DeliveryDate";
        public const string DeliveryTimeTypeFieldProperty = "DeliveryTimeType";
        public const string DeliveryTime1FieldProperty = "DeliveryTime1";
        public const string DeliveryTime2FieldProperty = "DeliveryTime2";
        public const string DeliveryDiaryLineFieldProperty = "DeliveryDiaryLine";
        public const string DeliverySyncFieldProperty = "DeliverySync";
        public const string DeliveryDaysOffsetFieldProperty = "DeliveryDaysOffset";
        /// <summary>
        /// From DiaryNote at 40 to ChangeDescription at 82, the strings are back in column order,
        /// one per number.
        /// </summary>
        public const string DiaryNoteFieldProperty = "DiaryNote";
        public const string InvoicedFieldProperty = "Invoiced";
        public const string CancelledFieldProperty = "Cancelled";
        public const string OrderNumberFieldProperty = "OrderNumber";
        public const string SecondReferenceFieldProperty = "SecondReference";
        public const string ThirdReferenceFieldProperty = "ThirdReference";
        public const string CustomerCodeFieldProperty = "CustomerCode";
        public const string CustomerNameFieldProperty = "CustomerName";
        public const string CustomerShortNameFieldProperty = "CustomerShortName";
        public const string JobTypeCodeFieldProperty = "JobTypeCode";
        public const string JobTypeDescriptionFieldProperty = "JobTypeDescription";
        public const string WorkTypesCodeFieldProperty = "WorkTypesCode";
        public const string WorkTypesDescriptionFieldProperty = "WorkTypesDescription";
        public const string DeliveryTypeCodeFieldProperty = "DeliveryTypeCode";
        public const string DeliveryTypeDescriptionFieldProperty = "DeliveryTypeDescription";
        public const string PalletNetworkCodeFieldProperty = "PalletNetworkCode";
        public const string PalletNetworkDescriptionFieldProperty = "PalletNetworkDescription";
        public const string VehicleRegistrationFieldProperty = "VehicleRegistration";
        public const string TrailerRegistrationFieldProperty = "TrailerRegistration";
        public const string DriverNameFieldProperty = "DriverName";
        public const string SubcontractorCodeFieldProperty = "SubcontractorCode";
        public const string SubcontractorNameFieldProperty = "SubcontractorName";
        public const string SubcontractorShortNameFieldProperty = "SubcontractorShortName";
        public const string CollectionStopNumberFieldProperty = "CollectionStopNumber";
        public const string DeliveryStopNumberFieldProperty = "DeliveryStopNumber";
        /// <summary>
        /// The integer constant POCDate has no Field suffix, yet its string partner still ends in
        /// FieldProperty, so the pair is POCDate and POCDateFieldProperty.
        /// </summary>
        public const string POCDateFieldProperty = "POCDate";
        public const string POCDetailsOneFieldProperty = "POCDetailsOne";
        public const string POCDetailsTwoFieldProperty = "POCDetailsTwo";
        public const string POCDetailsThreeFieldProperty = "POCDetailsThree";
        public const string POCDriverNameFieldProperty = "POCDriverName";
        public const string POCDriverOnSiteTimeFieldProperty = "POCDriverOnSiteTime";
        public const string POCDriverOffSiteTimeFieldProperty = "POCDriverOffSiteTime";
        public const string PODDateFieldProperty = "PODDate";
        public const string PODDetailsOneFieldProperty = "PODDetailsOne";
        public const string PODDetailsTwoFieldProperty = "PODDetailsTwo";
        public const string PODDetailsThreeFieldProperty = "PODDetailsThree";
        public const string PODDriverNameFieldProperty = "PODDriverName";
        public const string PODDriverOnSiteTimeFieldProperty = "PODDriverOnSiteTime";
        public const string PODDriverOffSiteTimeFieldProperty = "PODDriverOffSiteTime";
        public const string QuantityFieldProperty = "Quantity";
        public const string WeightFieldProperty = "Weight";
        public const string VolumeFieldProperty = "Volume";
        public const string ChangeDescriptionFieldProperty = "ChangeDescription";
        /// <summary>
        /// The property name differs from the constant name, so a lookup built from the constant
        /// name would fail.
        /// </summary>
        public const string JobCreatedFieldProperty = "JobCreatedDate";
        /// <summary>
        /// StageCreated, column 84, fills StageCreatedDate. Only three strings here are not simply
        /// their constant's name with the FieldProperty ending removed: this one,
        /// JobCreatedFieldProperty, and IgnoreFieldProperty, whose value keeps the Field part.
        /// </summary>
        public const string StageCreatedFieldProperty = "StageCreatedDate";
       

    }

}
