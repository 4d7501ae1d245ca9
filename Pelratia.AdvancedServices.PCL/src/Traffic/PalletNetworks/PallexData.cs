/*
 * Holds one pallet-network consignment as a bindable object built on CompanyDataObject. Each
 * stored value sits behind a property whose setter passes through the base class's change check,
 * validation hook and change notice, always in that order. The constructor fills most text fields
 * with empty strings and sets the consignment type to 1. It also gives the input period and
 * manifest date fixed starting values and creates a new, empty line list, so a fresh record reads
 * the same way before any setter runs. ConsignmentTypeString is derived from the type, and the
 * ConsignmentType setter raises an extra notice to keep it in step. The line list skips the setter
 * pattern, so changes to it never reach validation or listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    /// <summary>
    /// A consignment record for a pallet network, holding addresses, contacts, opening times,
    /// services, pallet counts by size, weights, dates, price and piece lines. Every settable
    /// scalar property follows the same order: it stores the value only when OnPropertyChanging
    /// returns true, then validates, then notifies. Validation runs before notification, so
    /// listeners see the new value together with its validation result.
    /// </summary>
    public class PallexData : CompanyDataObject
    {
        /// <summary>
        /// The constructor does not set this, so a new record holds 0 until a caller assigns a
        /// transfer id through the property.
        /// </summary>
        private Int64 jobStageNetworkTransferId;
        private string consignmentId;
        private bool softDeleted;
        /// <summary>
        /// A plain int with no range check in its setter. The constructor sets it to 1, so a new
        /// record reads as "Collection" through ConsignmentTypeString.
        /// </summary>
        private int consignmentType;
        private string consignmentNo;
        private string barcode;
        /// <summary>
        /// Nullable, but the constructor assigns a fixed date, so this field is null only when a
        /// caller sets null explicitly.
        /// </summary>
        private DateTime? proposedManifestDate;
        private string colService;
        private string delService;
        private string custAccCode;
        private string specialInstructions;
        private string collectionAddressStreet1;
        private string collectionAddressStreet2;
        private string collectionAddressStreet3;
        private string collectionAddressCity;
        private string collectionAddressCounty;
        private string collectionAddressPostcode;
        private string collectionPostArea;
        private string colName;
        /// <summary>
        /// The constructor leaves this untouched, so a new record holds null here, unlike the
        /// manifest date above it.
        /// </summary>
        private DateTime? collectionReqDate;
        private bool restrictedAccessCol;
        private string deliveryAddressStreet1;
        private string deliveryAddressStreet2;
        private string deliveryAddressStreet3;
        private string deliveryAddressCity;
        private string deliveryAddressCounty;
        private string deliveryAddressPostcode;
        private string deliveryPostArea;
        private string delName;
        private bool restrictedAccessDel;
        private bool bookInRequired;
        private string hub;
        /// <summary>
        /// This and the counts that follow keep their language default of 0 unless the constructor
        /// names them. No total is derived from them anywhere in this class.
        /// </summary>
        private Int32 fullPallets;
        private Int32 halfPallets;
        private Int32 qtrPallets;
        private Int32 bundles;
        private string colTel;
        private string colOpen;
        private string colClose;
        private string delTel;
        private string delOpen;
        private string delClose;
        private string customerRef;
        private bool tailLiftCol;
        private bool tailLiftDel;
        /// <summary>
        /// Not set by the constructor, so it starts at 0.
        /// </summary>
        private Int32 totalWeight;
        private string cURN;
        private bool limitedQuantities;

        /// <summary>
        /// Never assigned in the constructor, so a new record has no due date.
        /// </summary>
        private DateTime? delDueDate;

        private string palletType;
        private Int32 oversize;
        private bool security;
        /// <summary>
        /// The only string field that the constructor seeds with a non-empty value ("D").
        /// </summary>
        private string inputPeriod;
        private Int32 megaFull;
        private Int32 fullLight;
        private Int32 miniQtrPallets;
        private Int32 p7Pallets;
        private Int32 p8Pallets;
        private string bundleDesc;
        /// <summary>
        /// This contact field and the next one are not among the strings that the constructor
        /// seeds, so both start as null rather than empty text.
        /// </summary>
        private string deliveryAddressContact;
        private string collectionAddressContact;
        /// <summary>
        /// Created once in the constructor through the property. Callers can later swap it for any
        /// list, or for null.
        /// </summary>
        private List<ConsignmentLine> pallexConsignmentLineCollection;
        private bool ownJob;
        /// <summary>
        /// Starts at decimal zero. The setter puts no sign or scale limit on it.
        /// </summary>
        private decimal customerPrice;

        /// <summary>
        /// A 64-bit identifier. Its setter follows the same guard, validate and notify sequence as
        /// every other scalar property here.
        /// </summary>
        public Int64 JobStageNetworkTransferId
        {
            get { return jobStageNetworkTransferId; }
            set
            {
                // The field is written only when OnPropertyChanging returns true. When it returns
                // false, nothing is stored, validated or notified.
                if (OnPropertyChanging(jobStageNetworkTransferId, value))
                {
                    jobStageNetworkTransferId = value;
                    // Property names are passed as literal strings. Renaming a property without
                    // updating these strings leaves validation and bindings pointing at the old
                    // name.
                    OnValidateProperty("JobStageNetworkTransferId");
                    OnPropertyChanged("JobStageNetworkTransferId");

                }
            }
        }

        /// <summary>
        /// Starts as empty text. Setting null stores null, because the setter does not swap null
        /// for an empty string.
        /// </summary>
        public string ConsignmentId
        {
            get { return consignmentId; }
            set
            {
                // The field is updated only when the change check allows it. It starts as an empty
                // string rather than null.
                if (OnPropertyChanging(consignmentId, value))
                {
                    consignmentId = value;
                    OnValidateProperty("ConsignmentId");
                    OnPropertyChanged("ConsignmentId");

                }
            }
        }

        /// <summary>
        /// A stored flag only. Nothing in this class reads it to hide, skip or filter the record,
        /// and it starts false.
        /// </summary>
        public bool SoftDeleted
        {
            get { return softDeleted; }
            set
            {
                if (OnPropertyChanging(softDeleted, value))
                {
                    softDeleted = value;
                    OnValidateProperty("SoftDeleted");
                    OnPropertyChanged("SoftDeleted");

                }
            }
        }

        /// <summary>
        /// Any Int32 is stored. Only 1 and 2 get their own labels in ConsignmentTypeString, and
        /// every other value shows as "Both".
        /// </summary>
        public Int32 ConsignmentType
        {
            get { return consignmentType; }
            set
            {
                // The field is written, validated and notified only when the change check returns
                // true.
                if (OnPropertyChanging(consignmentType, value))
                {
                    consignmentType = value;
                    OnValidateProperty("ConsignmentType");
                    OnPropertyChanged("ConsignmentType");
                    // ConsignmentTypeString is derived from this field, so bound views must be
                    // told it changed too. If this line is removed, a screen showing the text
                    // keeps the old label after the type changes.
                    OnPropertyChanged("ConsignmentTypeString");
                }
            }
        }

        /// <summary>
        /// Read-only text for consignmentType: 1 gives "Collection", 2 gives "Delivery", and every
        /// other value, including 0 and negatives, gives "Both". It has no backing field, so the
        /// ConsignmentType setter raises a change notice for it by name.
        /// </summary>
        public string ConsignmentTypeString
        {
            // The label is worked out again on each read and never cached, so it always matches
            // the current field, even right after construction.
            get
            { 
                // Any value outside 1 and 2 falls to "Both". For example, 3 displays as "Both",
                // the same as a type that was never set to 1 or 2.
                switch(consignmentType)
                {
                    case 1:
                        return "Collection" ;
                    case 2:
                        return "Delivery";
                    default:
                        return "Both";
                }
            }
        }

        /// <summary>
        /// Starts as empty text. The setter stores whatever is passed, including null or
        /// whitespace, once the change check allows it.
        /// </summary>
        public string ConsignmentNo
        {
            get { return consignmentNo; }
            set
            {
                if (OnPropertyChanging(consignmentNo, value))
                {
                    consignmentNo = value;
                    OnValidateProperty("ConsignmentNo");
                    OnPropertyChanged("ConsignmentNo");

                }
            }
        }

        /// <summary>
        /// Kept apart from the line list: setting this barcode does not touch
        /// PallexConsignmentLineCollection, and editing the list does not change this value.
        /// </summary>
        public string Barcode
        {
            get { return barcode; }
            set
            {
                if (OnPropertyChanging(barcode, value))
                {
                    barcode = value;
                    OnValidateProperty("Barcode");
                    OnPropertyChanged("Barcode");
                }
            }
        }

        /// <summary>
        /// Reading it on a new record returns the constructor's fixed date, not null, so code that
        /// tests for a missing date must not rely on null alone.
        /// </summary>
        public DateTime? ProposedManifestDate
        {
            get { return proposedManifestDate; }
            set
            {
                // The field is nullable, so null is a value callers can set.
                if (OnPropertyChanging(proposedManifestDate, value))
                {
                    proposedManifestDate = value;
                    OnValidateProperty("ProposedManifestDate");
                    OnPropertyChanged("ProposedManifestDate");

                }
            }
        }

        /// <summary>
        /// Collection and delivery services are stored independently. Changing one raises a notice
        /// only under its own name.
        /// </summary>
        public string ColService
        {
            get { return colService; }
            set
            {
                if (OnPropertyChanging(colService, value))
                {
                    colService = value;
                    OnValidateProperty("ColService");
                    OnPropertyChanged("ColService");

                }
            }
        }

        /// <summary>
        /// Starts as empty text, matching ColService.
        /// </summary>
        public string DelService
        {
            get { return delService; }
            set
            {
                if (OnPropertyChanging(delService, value))
                {
                    delService = value;
                    OnValidateProperty("DelService");
                    OnPropertyChanged("DelService");

                }
            }
        }

        /// <summary>
        /// Seeded with empty text in the second block of constructor assignments, not in the main
        /// string block.
        /// </summary>
        public string CustAccCode
        {
            get { return custAccCode; }
            set
            {
                if (OnPropertyChanging(custAccCode, value))
                {
                    custAccCode = value;
                    OnValidateProperty("CustAccCode");
                    OnPropertyChanged("CustAccCode");

                }
            }
        }

        /// <summary>
        /// Free text that starts empty. No length limit is applied by the setter.
        /// </summary>
        public string SpecialInstructions
        {
            get { return specialInstructions; }
            set
            {
                if (OnPropertyChanging(specialInstructions, value))
                {
                    specialInstructions = value;
                    OnValidateProperty("SpecialInstructions");
                    OnPropertyChanged("SpecialInstructions");

                }
            }
        }

        /// <summary>
        /// The collection address is split into separate fields that mirror the delivery fields
        /// further down. Each one is set, validated and notified on its own, and nothing in this
        /// class joins them together.
        /// </summary>
        public string CollectionAddressStreet1
        {
            get { return collectionAddressStreet1; }
            set
            {
                if (OnPropertyChanging(collectionAddressStreet1, value))
                {
                    collectionAddressStreet1 = value;
                    OnValidateProperty("CollectionAddressStreet1");
                    OnPropertyChanged("CollectionAddressStreet1");

                }
            }
        }

        /// <summary>
        /// Empty by default, like every other collection address line.
        /// </summary>
        public string CollectionAddressStreet2
        {
            get { return collectionAddressStreet2; }
            set
            {
                if (OnPropertyChanging(collectionAddressStreet2, value))
                {
                    collectionAddressStreet2 = value;
                    OnValidateProperty("CollectionAddressStreet2");
                    OnPropertyChanged("CollectionAddressStreet2");

                }
            }
        }

        /// <summary>
        /// Empty by default. Setting this does not move or clear the other street lines.
        /// </summary>
        public string CollectionAddressStreet3
        {
            get { return collectionAddressStreet3; }
            set
            {
                if (OnPropertyChanging(collectionAddressStreet3, value))
                {
                    collectionAddressStreet3 = value;
                    OnValidateProperty("CollectionAddressStreet3");
                    OnPropertyChanged("CollectionAddressStreet3");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string CollectionAddressCity
        {
            get { return collectionAddressCity; }
            set
            {
                if (OnPropertyChanging(collectionAddressCity, value))
                {
                    collectionAddressCity = value;
                    OnValidateProperty("CollectionAddressCity");
                    OnPropertyChanged("CollectionAddressCity");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string CollectionAddressCounty
        {
            get { return collectionAddressCounty; }
            set
            {
                if (OnPropertyChanging(collectionAddressCounty, value))
                {
                    collectionAddressCounty = value;
                    OnValidateProperty("CollectionAddressCounty");
                    OnPropertyChanged("CollectionAddressCounty");

                }
            }
        }

        /// <summary>
        /// Stored as the text it is given. The setter does no formatting or case change.
        /// </summary>
        public string CollectionAddressPostcode
        {
            get { return collectionAddressPostcode; }
            set
            {
                if (OnPropertyChanging(collectionAddressPostcode, value))
                {
                    collectionAddressPostcode = value;
                    OnValidateProperty("CollectionAddressPostcode");
                    OnPropertyChanged("CollectionAddressPostcode");

                }
            }
        }

        /// <summary>
        /// Stored separately from the postcode. Setting CollectionAddressPostcode does not update
        /// this field, so a caller must keep the two consistent.
        /// </summary>
        public string CollectionPostArea
        {
            get { return collectionPostArea; }
            set
            {
                if (OnPropertyChanging(collectionPostArea, value))
                {
                    collectionPostArea = value;
                    OnValidateProperty("CollectionPostArea");
                    OnPropertyChanged("CollectionPostArea");

                }
            }
        }

        /// <summary>
        /// Starts as empty text, which differs from CollectionAddressContact, which starts as null.
        /// </summary>
        public string ColName
        {
            get { return colName; }
            set
            {
                if (OnPropertyChanging(colName, value))
                {
                    colName = value;
                    OnValidateProperty("ColName");
                    OnPropertyChanged("ColName");

                }
            }
        }

        /// <summary>
        /// The field is nullable, so a collection date can be absent.
        /// </summary>
        public DateTime? CollectionReqDate
        {
            get { return collectionReqDate; }
            set
            {
                if (OnPropertyChanging(collectionReqDate, value))
                {
                    collectionReqDate = value;
                    OnValidateProperty("CollectionReqDate");
                    OnPropertyChanged("CollectionReqDate");

                }
            }
        }

        /// <summary>
        /// The constructor assigns false explicitly. This is the same as the language default.
        /// </summary>
        public bool RestrictedAccessCol
        {
            get { return restrictedAccessCol; }
            set
            {
                if (OnPropertyChanging(restrictedAccessCol, value))
                {
                    restrictedAccessCol = value;
                    OnValidateProperty("RestrictedAccessCol");
                    OnPropertyChanged("RestrictedAccessCol");

                }
            }
        }

        /// <summary>
        /// The first of the delivery address fields, which are laid out and seeded the same way as
        /// the collection ones.
        /// </summary>
        public string DeliveryAddressStreet1
        {
            get { return deliveryAddressStreet1; }
            set
            {
                if (OnPropertyChanging(deliveryAddressStreet1, value))
                {
                    deliveryAddressStreet1 = value;
                    OnValidateProperty("DeliveryAddressStreet1");
                    OnPropertyChanged("DeliveryAddressStreet1");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string DeliveryAddressStreet2
        {
            get { return deliveryAddressStreet2; }
            set
            {
                if (OnPropertyChanging(deliveryAddressStreet2, value))
                {
                    deliveryAddressStreet2 = value;
                    OnValidateProperty("DeliveryAddressStreet2");
                    OnPropertyChanged("DeliveryAddressStreet2");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string DeliveryAddressStreet3
        {
            get { return deliveryAddressStreet3; }
            set
            {
                if (OnPropertyChanging(deliveryAddressStreet3, value))
                {
                    deliveryAddressStreet3 = value;
                    OnValidateProperty("DeliveryAddressStreet3");
                    OnPropertyChanged("DeliveryAddressStreet3");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string DeliveryAddressCity
        {
            get { return deliveryAddressCity; }
            set
            {
                if (OnPropertyChanging(deliveryAddressCity, value))
                {
                    deliveryAddressCity = value;
                    OnValidateProperty("DeliveryAddressCity");
                    OnPropertyChanged("DeliveryAddressCity");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string DeliveryAddressCounty
        {
            get { return deliveryAddressCounty; }
            set
            {
                if (OnPropertyChanging(deliveryAddressCounty, value))
                {
                    deliveryAddressCounty = value;
                    OnValidateProperty("DeliveryAddressCounty");
                    OnPropertyChanged("DeliveryAddressCounty");

                }
            }
        }

        /// <summary>
        /// Stored as the text it is given, with no formatting, like the collection postcode.
        /// </summary>
        public string DeliveryAddressPostcode
        {
            get { return deliveryAddressPostcode; }
            set
            {
                if (OnPropertyChanging(deliveryAddressPostcode, value))
                {
                    deliveryAddressPostcode = value;
                    OnValidateProperty("DeliveryAddressPostcode");
                    OnPropertyChanged("DeliveryAddressPostcode");

                }
            }
        }

        /// <summary>
        /// Independent of DeliveryAddressPostcode. Neither setter updates the other.
        /// </summary>
        public string DeliveryPostArea
        {
            get { return deliveryPostArea; }
            set
            {
                if (OnPropertyChanging(deliveryPostArea, value))
                {
                    deliveryPostArea = value;
                    OnValidateProperty("DeliveryPostArea");
                    OnPropertyChanged("DeliveryPostArea");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string DelName
        {
            get { return delName; }
            set
            {
                if (OnPropertyChanging(delName, value))
                {
                    delName = value;
                    OnValidateProperty("DelName");
                    OnPropertyChanged("DelName");

                }
            }
        }

        /// <summary>
        /// Explicitly set false in the constructor, as its collection counterpart is.
        /// </summary>
        public bool RestrictedAccessDel
        {
            get { return restrictedAccessDel; }
            set
            {
                if (OnPropertyChanging(restrictedAccessDel, value))
                {
                    restrictedAccessDel = value;
                    OnValidateProperty("RestrictedAccessDel");
                    OnPropertyChanged("RestrictedAccessDel");

                }
            }
        }

        /// <summary>
        /// Not named in the constructor, so it relies on the language default of false.
        /// </summary>
        public bool BookInRequired
        {
            get { return bookInRequired; }
            set
            {
                if (OnPropertyChanging(bookInRequired, value))
                {
                    bookInRequired = value;
                    OnValidateProperty("BookInRequired");
                    OnPropertyChanged("BookInRequired");

                }
            }
        }

        /// <summary>
        /// Starts as empty text. The setter stores any string it is given.
        /// </summary>
        public string Hub
        {
            get { return hub; }
            set
            {
                if (OnPropertyChanging(hub, value))
                {
                    hub = value;
                    OnValidateProperty("Hub");
                    OnPropertyChanged("Hub");

                }
            }
        }

        /// <summary>
        /// The setter accepts any Int32, including negative values. Any range rule must come from
        /// validation.
        /// </summary>
        public Int32 FullPallets
        {
            get { return fullPallets; }
            set
            {
                if (OnPropertyChanging(fullPallets, value))
                {
                    fullPallets = value;
                    OnValidateProperty("FullPallets");
                    OnPropertyChanged("FullPallets");

                }
            }
        }

        /// <summary>
        /// Starts at 0 because the constructor does not set it. No range is enforced by the setter.
        /// </summary>
        public Int32 HalfPallets
        {
            get { return halfPallets; }
            set
            {
                if (OnPropertyChanging(halfPallets, value))
                {
                    halfPallets = value;
                    OnValidateProperty("HalfPallets");
                    OnPropertyChanged("HalfPallets");

                }
            }
        }

        /// <summary>
        /// Starts at 0. It is counted separately from MiniQtrPallets.
        /// </summary>
        public Int32 QtrPallets
        {
            get { return qtrPallets; }
            set
            {
                if (OnPropertyChanging(qtrPallets, value))
                {
                    qtrPallets = value;
                    OnValidateProperty("QtrPallets");
                    OnPropertyChanged("QtrPallets");

                }
            }
        }

        /// <summary>
        /// Set to 0 in the constructor. BundleDesc holds its text separately, and nothing checks
        /// that the two agree.
        /// </summary>
        public Int32 Bundles
        {
            get { return bundles; }
            set
            {
                if (OnPropertyChanging(bundles, value))
                {
                    bundles = value;
                    OnValidateProperty("Bundles");
                    OnPropertyChanged("Bundles");

                }
            }
        }

        /// <summary>
        /// Starts as empty text. No phone format is enforced here.
        /// </summary>
        public string ColTel
        {
            get { return colTel; }
            set
            {
                if (OnPropertyChanging(colTel, value))
                {
                    colTel = value;
                    OnValidateProperty("ColTel");
                    OnPropertyChanged("ColTel");

                }
            }
        }

        /// <summary>
        /// Opening and closing times are kept as plain strings, not parsed times. The setters never
        /// compare them, so a closing time earlier than the opening time is stored as given.
        /// </summary>
        public string ColOpen
        {
            get { return colOpen; }
            set
            {
                if (OnPropertyChanging(colOpen, value))
                {
                    colOpen = value;
                    OnValidateProperty("ColOpen");
                    OnPropertyChanged("ColOpen");

                }
            }
        }

        /// <summary>
        /// Starts as empty text, like ColOpen.
        /// </summary>
        public string ColClose
        {
            get { return colClose; }
            set
            {
                if (OnPropertyChanging(colClose, value))
                {
                    colClose = value;
                    OnValidateProperty("ColClose");
                    OnPropertyChanged("ColClose");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string DelTel
        {
            get { return delTel; }
            set
            {
                if (OnPropertyChanging(delTel, value))
                {
                    delTel = value;
                    OnValidateProperty("DelTel");
                    OnPropertyChanged("DelTel");

                }
            }
        }

        /// <summary>
        /// Stored as text, with no check against DelClose.
        /// </summary>
        public string DelOpen
        {
            get { return delOpen; }
            set
            {
                if (OnPropertyChanging(delOpen, value))
                {
                    delOpen = value;
                    OnValidateProperty("DelOpen");
                    OnPropertyChanged("DelOpen");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string DelClose
        {
            get { return delClose; }
            set
            {
                if (OnPropertyChanging(delClose, value))
                {
                    delClose = value;
                    OnValidateProperty("DelClose");
                    OnPropertyChanged("DelClose");

                }
            }
        }

        /// <summary>
        /// Starts as empty text.
        /// </summary>
        public string CustomerRef
        {
            get { return customerRef; }
            set
            {
                if (OnPropertyChanging(customerRef, value))
                {
                    customerRef = value;
                    OnValidateProperty("CustomerRef");
                    OnPropertyChanged("CustomerRef");

                }
            }
        }

        /// <summary>
        /// Not set in the constructor, so a new record starts false.
        /// </summary>
        public bool TailLiftCol
        {
            get { return tailLiftCol; }
            set
            {
                if (OnPropertyChanging(tailLiftCol, value))
                {
                    tailLiftCol = value;
                    OnValidateProperty("TailLiftCol");
                    OnPropertyChanged("TailLiftCol");

                }
            }
        }

        /// <summary>
        /// Not set in the constructor, so a new record starts false.
        /// </summary>
        public bool TailLiftDel
        {
            get { return tailLiftDel; }
            set
            {
                if (OnPropertyChanging(tailLiftDel, value))
                {
                    tailLiftDel = value;
                    OnValidateProperty("TailLiftDel");
                    OnPropertyChanged("TailLiftDel");

                }
            }
        }

        /// <summary>
        /// This is a whole-number weight. The setter puts no limit on the range of values it
        /// stores.
        /// </summary>
        public Int32 TotalWeight
        {
            // Because the type is Int32, fractions cannot be held. A weight of 12.5 would have to
            // be rounded by the caller before it is set.
            get { return totalWeight; }
            set
            {
                if (OnPropertyChanging(totalWeight, value))
                {
                    totalWeight = value;
                    OnValidateProperty("TotalWeight");
                    OnPropertyChanged("TotalWeight");

                }
            }
        }

        /// <summary>
        /// Starts as empty text in the main string block of the constructor.
        /// </summary>
        public string CURN
        {
            get { return cURN; }
            set
            {
                if (OnPropertyChanging(cURN, value))
                {
                    cURN = value;
                    OnValidateProperty("CURN");
                    OnPropertyChanged("CURN");

                }
            }
        }


        /// <summary>
        /// Whether or not to apply limitations on the quantities of pallets/packets
        /// </summary>
        public bool LimitedQuantities
        {
            get { return limitedQuantities; }
            set
            {
                // The flag is only stored here. No count property in this class reads it or clamps
                // its value when it is true.
                if (OnPropertyChanging(limitedQuantities, value))
                {
                    limitedQuantities = value;
                    OnValidateProperty("LimitedQuantities");
                    OnPropertyChanged("LimitedQuantities");

                }
            }
        }




        /// <summary>
        /// Starts as null. The setter does not check it against CollectionReqDate or
        /// ProposedManifestDate.
        /// </summary>
        public DateTime? DelDueDate
        {
            get { return delDueDate; }
            set
            {
                if (OnPropertyChanging(delDueDate, value))
                {
                    delDueDate = value;
                    OnValidateProperty("DelDueDate");
                    OnPropertyChanged("DelDueDate");

                }
            }
        }


        /// <summary>
        /// PalletType indicates the type of pallet being moved.
        /// </summary>
        public string PalletType
        {
            // Starts as empty text. It is not linked to the numeric pallet counts, so setting one
            // never changes the others.
            get { return palletType; }
            set
            {
                if (OnPropertyChanging(palletType, value))
                {
                    palletType = value;
                    OnValidateProperty("PalletType");
                    OnPropertyChanged("PalletType");

                }
            }
        }

        /// <summary>
        /// A count that starts at 0. The constructor does not name it.
        /// </summary>
        public Int32 Oversize
        {
            get { return oversize; }
            set
            {
                if (OnPropertyChanging(oversize, value))
                {
                    oversize = value;
                    OnValidateProperty("Oversize");
                    OnPropertyChanged("Oversize");

                }
            }
        }

        /// <summary>
        /// The constructor sets false explicitly, which repeats the default.
        /// </summary>
        public bool Security
        {
            get { return security; }
            set
            {
                if (OnPropertyChanging(security, value))
                {
                    security = value;
                    OnValidateProperty("Security");
                    OnPropertyChanged("Security");

                }
            }
        }

        /// <summary>
        /// The setter accepts any string, including null or empty. The constructor's "D" applies
        /// only until the first accepted change.
        /// </summary>
        public string InputPeriod
        {
            get { return inputPeriod; }
            set
            {
                if (OnPropertyChanging(inputPeriod, value))
                {
                    inputPeriod = value;
                    OnValidateProperty("InputPeriod");
                    OnPropertyChanged("InputPeriod");

                }
            }
        }

        /// <summary>
        /// Another per-size count. It starts at 0 because the constructor does not name it.
        /// </summary>
        public Int32 MegaFull
        {
            get { return megaFull; }
            set
            {
                if (OnPropertyChanging(megaFull, value))
                {
                    megaFull = value;
                    OnValidateProperty("MegaFull");
                    OnPropertyChanged("MegaFull");

                }
            }
        }

        /// <summary>
        /// Starts at 0. It is not set in the constructor.
        /// </summary>
        public Int32 FullLight
        {
            get { return fullLight; }
            set
            {
                if (OnPropertyChanging(fullLight, value))
                {
                    fullLight = value;
                    OnValidateProperty("FullLight");
                    OnPropertyChanged("FullLight");

                }
            }
        }

        /// <summary>
        /// Explicitly zeroed in the constructor.
        /// </summary>
        public Int32 MiniQtrPallets
        {
            get { return miniQtrPallets; }
            set
            {
                if (OnPropertyChanging(miniQtrPallets, value))
                {
                    miniQtrPallets = value;
                    OnValidateProperty("MiniQtrPallets");
                    OnPropertyChanged("MiniQtrPallets");

                }
            }
        }

        /// <summary>
        /// Explicitly zeroed in the constructor, together with P8Pallets.
        /// </summary>
        public Int32 P7Pallets
        {
            get { return p7Pallets; }
            set
            {
                if (OnPropertyChanging(p7Pallets, value))
                {
                    p7Pallets = value;
                    OnValidateProperty("P7Pallets");
                    OnPropertyChanged("P7Pallets");

                }
            }
        }

        /// <summary>
        /// Explicitly zeroed in the constructor.
        /// </summary>
        public Int32 P8Pallets
        {
            get { return p8Pallets; }
            set
            {
                if (OnPropertyChanging(p8Pallets, value))
                {
                    p8Pallets = value;
                    OnValidateProperty("P8Pallets");
                    OnPropertyChanged("P8Pallets");

                }
            }
        }

        /// <summary>
        /// Starts as empty text. It is set in the second constructor block beside the bundle count.
        /// </summary>
        public string BundleDesc
        {
            get { return bundleDesc; }
            set
            {
                if (OnPropertyChanging(bundleDesc, value))
                {
                    bundleDesc = value;
                    OnValidateProperty("BundleDesc");
                    OnPropertyChanged("BundleDesc");

                }
            }
        }

        /// <summary>
        /// Unlike the other delivery strings, this one starts as null, because the constructor does
        /// not seed it.
        /// </summary>
        public string DeliveryAddressContact
        {
            get { return deliveryAddressContact; }
            set
            {
                if (OnPropertyChanging(deliveryAddressContact, value))
                {
                    deliveryAddressContact = value;
                    OnValidateProperty("DeliveryAddressContact");
                    OnPropertyChanged("DeliveryAddressContact");

                }
            }
        }

        /// <summary>
        /// Starts as null, because the constructor does not seed it.
        /// </summary>
        public string CollectionAddressContact
        {
            get { return collectionAddressContact; }
            set
            {
                if (OnPropertyChanging(collectionAddressContact, value))
                {
                    collectionAddressContact = value;
                    OnValidateProperty("CollectionAddressContact");
                    OnPropertyChanged("CollectionAddressContact");

                }
            }
        }

        /// <summary>
        /// Explicitly set false in the constructor.
        /// </summary>
        public bool OwnJob
        {
            get { return ownJob; }
            set
            {
                if (OnPropertyChanging(ownJob, value))
                {
                    ownJob = value;
                    OnValidateProperty("OwnJob");
                    OnPropertyChanged("OwnJob");

                }
            }
        }

        public decimal CustomerPrice
        {
            get { return customerPrice; }
            set
            {
                // The value is stored as decimal, so a price keeps exact decimal digits without
                // binary rounding.
                if (OnPropertyChanging(customerPrice, value))
                {
                    customerPrice = value;
                    OnValidateProperty("CustomerPrice");
                    OnPropertyChanged("CustomerPrice");

                }
            }
        }


        /// <summary>
        /// Barcodes of all consignment pieces - and other details
        /// </summary>
        public List<ConsignmentLine> PallexConsignmentLineCollection
        {
            // Returns the list itself, not a copy. Adding or removing lines through it changes
            // this record directly, and no change notice or validation is raised.
            get
            {
                // Callers reading this on a new record get the empty list created by the
                // constructor. After a null assignment they get null.
                return pallexConsignmentLineCollection;
            }
            // This replaces the list without a change check, validation or notification. A null
            // passed here is stored as it stands.
            set
            {
                pallexConsignmentLineCollection = value;
            }
        }

        /// <summary>
        /// Sets the starting values so that a new record is ready to bind and serialise before any
        /// field is set. Assignments here go to the backing fields, so no change, validation or
        /// notification calls are raised during construction.
        /// </summary>
        public PallexData()
        {
            //Default control values
            consignmentType = 1;

            //Empty default for strings
            //Doing this ensures that empty elements in results get written as empty, rather than missing
            consignmentId = "";
            // Each of these fields keeps its empty string until a setter with an accepted change
            // replaces it.
            consignmentNo = "";
            colService = "";
            delService = "";
            specialInstructions = "";
            collectionAddressStreet1 = "";
            collectionAddressStreet2 = "";
            collectionAddressStreet3 = "";
            collectionAddressCity = "";
            collectionAddressCounty = "";
            collectionAddressPostcode = "";
            collectionPostArea = "";
            colName = "";
            deliveryAddressStreet1 = "";
            deliveryAddressStreet2 = "";
            deliveryAddressStreet3 = "";
            deliveryAddressCity = "";
            deliveryAddressCounty = "";
            deliveryAddressPostcode = "";
            deliveryPostArea = "";
            delName = "";
            // Opening and closing times start as empty text, not as a time of day.
            colTel = "";
            colOpen = "";
            colClose = "";
            delTel = "";
            delOpen = "";
            delClose = "";
            customerRef = "";
            cURN = "";
            palletType = "";
            // InputPeriod starts as "D" instead of empty. This is the only string here that gets a
            // non-empty default.
            inputPeriod = "D";

            //Zero default for integers & bool
            security = false;
            // The numeric and boolean assignments in this block repeat the language defaults. The
            // string assignments among them set empty text instead of null.
            miniQtrPallets = 0;
            p7Pallets = 0;
            p8Pallets = 0;
            bundles = 0;
           // These two strings are seeded here among the number defaults rather than in the main
           // string block.
           bundleDesc = "";
           custAccCode = "";
            restrictedAccessCol = false;
            restrictedAccessDel = false;
            barcode = "";
            ownJob = false;
            // Starts the hub as empty text so it reads the same as the other seeded strings.
            hub = "";
            // The decimal literal 0 gives a price of zero with no fractional digits.
            customerPrice = 0;

            // The proposed manifest date starts with a fixed value instead of null. A new record
            // therefore always carries a date in this field until a caller replaces it.
            proposedManifestDate = new DateTime(2001, 1, 1);

            // This goes through the property, which has no change check, so nothing is raised.
            // Every new record starts with its own empty list of lines, not a null one.
            PallexConsignmentLineCollection = new List<ConsignmentLine>();
        }

    }
}
