/*
 * Gathers the fields that describe one transport job: customer, invoicing, depot and type ids,
 * references, collection and delivery locations with free-text addresses, dates and times, goods
 * measures and value. It is a data holder with no methods; only the geo points and diary lines
 * have non-default initial values.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Traffic
{
    public class ImportExportJob
    {
        /// <summary>
        /// Starts at GeoPoint.Null instead of being left at the type's default, as DeliveryGeoPoint
        /// does.
        /// </summary>
        public GeoPoint CollectionGeoPoint { get; set; } = GeoPoint.Null;
        /// <summary>
        /// Diary lines start at 1 for both collection and delivery, while every other numeric
        /// property here starts at 0.
        /// </summary>
        public int CollectionDiaryLine { get; set; } = 1;
        public GeoPoint DeliveryGeoPoint { get; set; } = GeoPoint.Null;
        public int DeliveryDiaryLine { get; set; } = 1;
        public long BatchItemId { get; set; }
        public string PartnershipToken { get; set; }
        public long CustomerId { get; set; }
        public string DiaryNote { get; set; }
        public long InvoiceCustomerId { get; set; }
        public long DepotId { get; set; }
        public long JobTypeId { get; set; }
        public long WorkTypeId { get; set; }
        public long DeliveryTypeId { get; set; }
        public string OrderNumber { get; set; }
        public string Ref2 { get; set; }
        public string Ref3 { get; set; }
        public long CollectionLocationId { get; set; }
        /// <summary>
        /// Collection and delivery each take a location id plus five address lines, a postcode and
        /// a country id, mirrored field for field.
        /// </summary>
        public string CollectionAddress1 { get; set; }
        public string CollectionAddress2 { get; set; }
        public string CollectionAddress3 { get; set; }
        public string CollectionAddress4 { get; set; }
        public string CollectionAddress5 { get; set; }
        public string CollectionAddressPostcode { get; set; }
        public long CollectionAddressCountryId { get; set; }
        public long DeliveryLocationId { get; set; }
        public string DeliveryAddress1 { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryAddress3 { get; set; }
        public string DeliveryAddress4 { get; set; }
        public string DeliveryAddress5 { get; set; }
        public string DeliveryAddressPostcode { get; set; }
        public long DeliveryAddressCountryId { get; set; }
        /// <summary>
        /// Date and time are held as two separate FixedDateTime values for each end, so a caller
        /// that needs a single moment must read both.
        /// </summary>
        public FixedDateTime CollectionDate { get; set; }
        public FixedDateTime CollectionTime { get; set; }
        public FixedDateTime DeliveryDate { get; set; }
        public FixedDateTime DeliveryTime { get; set; }
        public string GoodsDescription { get; set; }
        public double Quantity { get; set; }
        public double Weight { get; set; }
        public double Volume { get; set; }
        public string Notes { get; set; }
        public string DeliveryInstructions { get; set; }
        public double JobValue { get; set; }
    }
}
