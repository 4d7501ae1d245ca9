/*
 * Gathers the pallet-level details captured for one delivery: customer and packaging answers, a
 * list of per-pallet conformance entries, proof-of-delivery details, identifiers and the source
 * manifest. GeneratePalletData builds these objects from status changes: for each status it copies
 * the manifest, reads a pallet count from a manifest property named by a company setting, and
 * fills one PalletConformance per pallet, numbered from 1 and preset to Conformed. Every property
 * setter asks OnPropertyChanging first and only then writes, validates and announces the change.
 * The nested Type class holds the integer kinds stored in PalletDataType.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using System;
    using System.Collections.Generic;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.Spatial;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.Core;
    using System.Xml.Serialization;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using System.Reflection;
    using Pelratia.Base.Drawing;

    /// <summary>
    /// Pallet data for one delivery: customer and packaging flags, one conformance entry per
    /// pallet, and the proof details.
    /// </summary>
    public class PalletData : BaseObject
    {
        /// <summary>
        /// A plain bool, so unlike PackagingDamaged it has no unanswered state; it reads false
        /// until set.
        /// </summary>
        private bool customerNotPresent;
        public bool CustomerNotPresent
        {
            get { return this.customerNotPresent; }
            set
            {
                if (this.OnPropertyChanging(this.customerNotPresent, value))
                {
                    this.customerNotPresent = value;
                    OnValidateProperty("CustomerNotPresent");
                    OnPropertyChanged("CustomerNotPresent");
                }
            }
        }
        /// <summary>
        /// Nullable so that "not answered" is kept apart from yes and no.
        /// </summary>
        private bool? packagingDamaged;
        public bool? PackagingDamaged
        {
            get { return this.packagingDamaged; }
            set
            {
                if (this.OnPropertyChanging(this.packagingDamaged, value))
                {
                    this.packagingDamaged = value;
                    OnValidateProperty("PackagingDamaged");
                    OnPropertyChanged("PackagingDamaged");
                }
            }
        }
        /// <summary>
        /// No initializer, so it is null until set, not an empty string.
        /// </summary>
        private string packagingNotes;
        public string PackagingNotes
        {
            get { return this.packagingNotes; }
            set
            {
                if (this.OnPropertyChanging(this.packagingNotes, value))
                {
                    this.packagingNotes = value;
                    OnValidateProperty("PackagingNotes");
                    OnPropertyChanged("PackagingNotes");
                }
            }
        }

        /// <summary>
        /// Starts as an empty list, never null, so GeneratePalletData can add to it directly.
        /// </summary>
        private List<PalletConformance> palletConformanceCollection = new List<PalletConformance>();
        /// <summary>
        /// Replacing the whole list goes through the setter, but adding to or removing from the
        /// existing list raises no notification, since List&lt;T&gt; does not report its own
        /// changes.
        /// </summary>
        public List<PalletConformance> PalletConformanceCollection
        {
            get { return this.palletConformanceCollection; }
            set
            {
                if (this.OnPropertyChanging(this.palletConformanceCollection, value))
                {
                    this.palletConformanceCollection = value;
                    // The notifications use "TorvelinConformanceCollection", not the property's
                    // own name.
                    OnValidateProperty("TorvelinConformanceCollection");
                    OnPropertyChanged("TorvelinConformanceCollection");
                }
            }
        }

        /// <summary>
        /// Makes one PalletData per status with a conformance entry for each pallet counted on its
        /// manifest. A null input gives an empty list.
        /// </summary>
        public static List<PalletData> GeneratePalletData(IEnumerable<StatusChange> statuses)
        {
            // Created before the null check, so a null or empty input returns an empty list rather
            // than null.
            List<PalletData> pallets = new List<PalletData>();

            if (statuses != null)
            {
                foreach (StatusChange row in statuses)
                {
                    // The catch only rethrows, so an error on any one status ends the whole call
                    // and the caller gets none of the pallets built so far.
                    try
                    {
                        PalletData pallet = new PalletData();
                        // The manifest is taken as is; a status whose Manifest is null makes the
                        // GetType call below throw.
                        pallet.Manifest = row.Manifest;

                        // Type 1 marks entries built here from manifest quantities.
                        pallet.PalletDataType = 1;

                        // The company setting names which manifest property gives the pallet
                        // count; empty or missing falls back to TotalQuantity.
                        string quantityField = ClientDataCache.GetCompanySettingToType<string>("PalletConformanceQuantityFieldManifest", "");
                        // The setting is read again for every status; when unset it yields the
                        // empty default passed above, which this check turns into TotalQuantity.
                        if (string.IsNullOrEmpty(quantityField))
                        {
                            quantityField = "TotalQuantity";
                        }

                        // Found by name at runtime, so the named property must exist on the
                        // manifest type and hold a boxed int, or the cast throws.
                        var prop = pallet.Manifest.GetType().GetRuntimeProperty(quantityField);
                        // GetRuntimeProperty matches the name exactly, case included, so the
                        // setting must spell the property as it is declared on the manifest type.
                        var value = prop.GetValue(pallet.Manifest);

                        // A count of zero or less adds no entries, yet the pallet is still
                        // returned.
                        int totalPallets = (int)value;
                        // Example: a quantity property holding 3 gives three entries numbered 1, 2
                        // and 3, each Conformed with empty notes and IsFixed false.
                        for (int i = 0; i < totalPallets; i++)
                        {
                            // A new entry and a new code object are made for each pallet, so
                            // changing one pallet's value never affects another.
                            PalletConformance conformance = new PalletConformance();
                            // This placeholder value is replaced a few lines below; only the later
                            // assignment stays.
                            conformance.Value = new PalletConformanceCode(){Description = "<Select conformance>"};
                            // Numbers run from 1, so three pallets give 1, 2 and 3.
                            conformance.Number = i + 1;
                            // False is also the bool default; it is set here explicitly like the
                            // other fields of the entry.
                            conformance.IsFixed = false;
                            conformance.Notes = "";
                            // This replaces the class default placeholder, so BackgroundColour
                            // shows yellow only when Description is empty or equals this text.
                            conformance.UnselectedConformance = "<Select conformance>";

                            // Every pallet starts as Conformed, so its colour begins green, not
                            // yellow.
                            conformance.Value = new PalletConformanceCode() { Description = "Conformed", Code = "Conformed" };
                            pallet.PalletConformanceCollection.Add(conformance);
                        }
                        // The pallet is added only after all of its entries are built.
                        pallets.Add(pallet);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            return pallets;
        }

        #region Public Properties
        /// <summary>
        /// Stored as given; no conversion to degree-minute text happens here, unlike
        /// DeliveryData.SetLorvarixCoordinatesWithGeopoint.
        /// </summary>
        private GeoPoint location;
        public GeoPoint Location
        {
            get { return this.location; }
            set
            {
                if (this.OnPropertyChanging(this.location, value))
                {
                    this.location = value;
                    OnValidateProperty("Location");
                    OnPropertyChanged("Location");
                }
            }
        }
        private string torvelinId;
        public string TorvelinId
        {
            get { return this.torvelinId; }
            set
            {
                if (this.OnPropertyChanging(this.torvelinId, value))
                {
                    this.torvelinId = value;
                    OnValidateProperty("TorvelinId");
                    OnPropertyChanged("TorvelinId");
                }
            }
        }
        private string consignmentNumber;
        public string ConsignmentNumber
        {
            get { return this.consignmentNumber; }
            set
            {
                if (this.OnPropertyChanging(this.consignmentNumber, value))
                {
                    this.consignmentNumber = value;
                    OnValidateProperty("ConsignmentNumber");
                    OnPropertyChanged("ConsignmentNumber");
                }
            }
        }
        private string podName;
        public string PodName
        {
            get { return this.podName; }
            set
            {
                if (this.OnPropertyChanging(this.podName, value))
                {
                    this.podName = value;
                    OnValidateProperty("PodName");
                    OnPropertyChanged("PodName");
                }
            }
        }
        /// <summary>
        /// A plain DateTime, so an unset time reads as DateTime.MinValue rather than null, unlike
        /// PalletConf.PodDateTime.
        /// </summary>
        private DateTime podDateTime;
        public DateTime PodDateTime
        {
            get { return this.podDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.podDateTime, value))
                {
                    this.podDateTime = value;
                    OnValidateProperty("PodDateTime");
                    OnPropertyChanged("PodDateTime");
                }
            }
        }
        private string pinEntered;
        public string PinEntered
        {
            get { return this.pinEntered; }
            set
            {
                if (this.OnPropertyChanging(this.pinEntered, value))
                {
                    this.pinEntered = value;
                    OnValidateProperty("PinEntered");
                    OnPropertyChanged("PinEntered");
                }
            }
        }
        private string signature;
        public string Signature
        {
            get { return this.signature; }
            set
            {
                if (this.OnPropertyChanging(this.signature, value))
                {
                    this.signature = value;
                    OnValidateProperty("Signature");
                    OnPropertyChanged("Signature");
                }
            }
        }
        private string deviceId;
        public string DeviceId
        {
            get { return this.deviceId; }
            set
            {
                if (this.OnPropertyChanging(this.deviceId, value))
                {
                    this.deviceId = value;
                    OnValidateProperty("DeviceId");
                    OnPropertyChanged("DeviceId");
                }
            }
        }
        private string driverId;
        public string DriverId
        {
            get { return this.driverId; }
            set
            {
                if (this.OnPropertyChanging(this.driverId, value))
                {
                    this.driverId = value;
                    OnValidateProperty("DriverId");
                    OnPropertyChanged("DriverId");
                }
            }
        }
        private string vehicleId;
        public string VehicleId
        {
            get { return this.vehicleId; }
            set
            {
                if (this.OnPropertyChanging(this.vehicleId, value))
                {
                    this.vehicleId = value;
                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }
            }
        }


        /// <summary>
        /// Id, ReferenceId and StatusExtra have no initializer, so like the other strings in this
        /// class they are null until set.
        /// </summary>
        private string id;
        public string Id
        {
            get { return this.id; }
            set
            {
                if (this.OnPropertyChanging(this.id, value))
                {
                    this.id = value;
                    OnValidateProperty("Id");
                    OnPropertyChanged("Id");
                }
            }
        }

        private string referenceId;
        public string ReferenceId
        {
            get { return this.referenceId; }
            set
            {
                if (this.OnPropertyChanging(this.referenceId, value))
                {
                    this.referenceId = value;
                    OnValidateProperty("ReferenceId");
                    OnPropertyChanged("ReferenceId");
                }
            }
        }

        /// <summary>
        /// PalletData derives from BaseObject rather than CompanyDataObject, so the company is held
        /// in its own field here.
        /// </summary>
        private int companyId;
        public int CompanyId
        {
            get { return this.companyId; }
            set
            {
                if (this.OnPropertyChanging(this.companyId, value))
                {
                    this.companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }

        private string statusExtra;
        public string StatusExtra
        {
            get { return this.statusExtra; }
            set
            {
                if (this.OnPropertyChanging(this.statusExtra, value))
                {
                    this.statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        }

        /// <summary>
        /// The kinds of pallet data the status processing tells apart by PalletDataType: Pallet is
        /// the plain entry built from the manifest quantities; downloads and exchanges are kinds of
        /// their own.
        /// </summary>
        public static class Type
        {
            /// <summary>
            /// Pallet is taken from the ManifestLevelConformance constant of the PalletDataType
            /// type rather than a literal, while GeneratePalletData writes the literal 1 into
            /// PalletDataType.
            /// </summary>
            public const int Pallet = Pelratia.AdvancedServices.Torvelin.PalletDataType.ManifestLevelConformance;
            /// <summary>
            /// Download and exchange are fixed at 2 and 3; any new kind needs a value different
            /// from these and from Pallet.
            /// </summary>
            public const int PalletDownload = 2;
            public const int PalletExchange = 3;
        }

        /// <summary>
        /// Reads 0 until set; GeneratePalletData sets it on every object it builds.
        /// </summary>
        private int palletDataType;
        public int PalletDataType
        {
            get { return this.palletDataType; }
            set
            {
                if (this.OnPropertyChanging(this.palletDataType, value))
                {
                    this.palletDataType = value;
                    OnValidateProperty("PalletDataType");
                    OnPropertyChanged("PalletDataType");
                }
            }
        }

        /// <summary>
        /// Kept out of XML serialization, so a serialized pallet loses its manifest and has to be
        /// linked again after loading.
        /// </summary>
        private Manifest manifest;
        [XmlIgnore]
        public Manifest Manifest
        {
            get { return this.manifest; }
            set
            {
                if (this.OnPropertyChanging(this.manifest, value))
                {
                    this.manifest = value;
                    OnValidateProperty("Manifest");
                    OnPropertyChanged("Manifest");
                }
            }
        }
        #endregion
    }
}
