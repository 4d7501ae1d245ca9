/*
 * Gives each Trade Ledger job field a fixed integer code and a matching string name, so a stored
 * mapping can hold a field as a number while code can still refer to the same field by text. The
 * 38 integer codes run from 0 to 37 without gaps, and the 38 string constants follow the same
 * order, each holding its integer constant's name without the Property suffix. Nothing here links
 * a code to its string, so the two lists have to be kept in step by hand.
 */
namespace Pelratia.AdvancedServices.TradeLedger
{
	/// <summary>
	/// A collection of constants for all of the Trade Ledger job fields. 
		///  This is used for mapping information in a job transfer, such as 
		///  the JobTransferFieldMap table. 
	/// </summary>
	public class JobFields {

		/// <summary>
		/// Code 0 marks a source column that feeds no job field; an int left at its default value
		/// therefore reads as IgnoreField.
		/// </summary>
		public const int IgnoreField = 0;

		public const int PartnershipToken = 1;

		public const int JobCustomerCode = 2;

		public const int DiaryNote = 3;

		public const int InvoiceCustomerCode = 4;

		public const int DepotCode = 5;

		public const int JobType = 6;

		public const int WorkType = 7;

		public const int DeliveryType = 8;

		public const int OrderNumber = 9;

		public const int Ref2 = 10;

		public const int Ref3 = 11;

		/// <summary>
		/// Collection address codes run from 12 to 18: five address lines, then the postcode, then
		/// the country code.
		/// </summary>
		public const int CollectionAddress1 = 12;

		public const int CollectionAddress2 = 13;

		public const int CollectionAddress3 = 14;

		public const int CollectionAddress4 = 15;

		public const int CollectionAddress5 = 16;

		public const int CollectionAddressPostcode = 17;

		public const int CollectionAddressCountryCode = 18;

		/// <summary>
		/// The delivery address block repeats the collection layout seven codes later, so
		/// DeliveryAddress1 is 12 + 7 = 19 and DeliveryAddressCountryCode is 18 + 7 = 25.
		/// </summary>
		public const int DeliveryAddress1 = 19;

		public const int DeliveryAddress2 = 20;

		public const int DeliveryAddress3 = 21;

		public const int DeliveryAddress4 = 22;

		public const int DeliveryAddress5 = 23;

		public const int DeliveryAddressPostcode = 24;

		public const int DeliveryAddressCountryCode = 25;

		/// <summary>
		/// Dates and times alternate by stop: collection date 26, collection time 27, delivery date
		/// 28, delivery time 29.
		/// </summary>
		public const int CollectionDate = 26;

		public const int CollectionTime = 27;

		public const int DeliveryDate = 28;

		public const int DeliveryTime = 29;

		public const int GoodsDescription = 30;

		public const int Quantity = 31;

		public const int Weight = 32;

		public const int Volume = 33;

		public const int Notes = 34;

		public const int DeliveryInstructions = 35;

		public const int JobNumber = 36;

		/// <summary>
		/// JobValue is the highest code, so a new field would take 38 and would need a matching
		/// string constant below.
		/// </summary>
		public const int JobValue = 37;


        /// <summary>
        /// The text names follow the integer order, for example JobType = 6 pairs with
        /// JobTypeProperty holding "JobType"; renaming one side without the other breaks that
        /// pairing.
        /// </summary>
        public const string IgnoreFieldProperty = "IgnoreField" ;
        public const string PartnershipTokenProperty = "PartnershipToken" ;
        public const string JobCustomerCodeProperty = "JobCustomerCode" ;
        public const string DiaryNoteProperty = "DiaryNote" ;
        public const string InvoiceCustomerCodeProperty = "InvoiceCustomerCode" ;
        public const string DepotCodeProperty = "DepotCode" ;
        public const string JobTypeProperty = "JobType" ;
        public const string WorkTypeProperty = "WorkType" ;
        public const string DeliveryTypeProperty = "DeliveryType" ;
        public const string OrderNumberProperty = "OrderNumber" ;
        public const string Ref2Property = "Ref2" ;
        public const string Ref3Property = "Ref3" ;
        public const string CollectionAddress1Property = "CollectionAddress1" ;
        public const string CollectionAddress2Property = "CollectionAddress2" ;
        public const string CollectionAddress3Property = "CollectionAddress3" ;
        public const string CollectionAddress4Property = "CollectionAddress4" ;
        public const string CollectionAddress5Property = "CollectionAddress5" ;
        public const string CollectionAddressPostcodeProperty = "CollectionAddressPostcode" ;
        public const string CollectionAddressCountryCodeProperty = "CollectionAddressCountryCode" ;
        public const string DeliveryAddress1Property = "DeliveryAddress1" ;
        public const string DeliveryAddress2Property = "DeliveryAddress2" ;
        public const string DeliveryAddress3Property = "DeliveryAddress3" ;
        public const string DeliveryAddress4Property = "DeliveryAddress4" ;
        public const string DeliveryAddress5Property = "DeliveryAddress5" ;
        public const string DeliveryAddressPostcodeProperty = "DeliveryAddressPostcode" ;
        public const string DeliveryAddressCountryCodeProperty = "DeliveryAddressCountryCode" ;
        public const string CollectionDateProperty = "CollectionDate" ;
        public const string CollectionTimeProperty = "CollectionTime" ;
        public const string DeliveryDateProperty = "DeliveryDate" ;
        public const string DeliveryTimeProperty = "DeliveryTime" ;
        public const string GoodsDescriptionProperty = "GoodsDescription" ;
        public const string QuantityProperty = "Quantity" ;
        public const string WeightProperty = "Weight" ;
        public const string VolumeProperty = "Volume" ;
        public const string NotesProperty = "Notes" ;
        public const string DeliveryInstructionsProperty = "DeliveryInstructions" ;
        public const string JobNumberProperty = "JobNumber" ;
        public const string JobValueProperty = "JobValue" ;
    }
}
