/*
 * Models one hazardous goods entry as a company-scoped data object whose settable properties all
 * follow one sequence: OnPropertyChanging decides whether the new value is taken, then the field
 * is written, validation runs and a change notification is raised, in that order. The two account
 * codes have no setters and are fixed by the two-argument constructor. The CustomerReference and
 * CustomerName getters swap the stored value for fixed text when the record's CompanyId equals
 * Application.CompanyId, so what a caller reads can differ from what was set. Clone returns a
 * memberwise copy, and HazardousGoodsCollection groups entries with no members of its own.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// One goods entry under a UN code; HazardousUNCodes holds these in its
    /// HazardousGoodsCollection.
    /// </summary>
    public class HazardousGoods : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// Numeric reference to a UN code, held alongside the text reference in unCodeGuid; neither
        /// setter updates the other, so keeping the two consistent is up to the caller.
        /// </summary>
        private long uNCodeId;
        /// <summary>
        /// Both account codes are written only by the constructors, so they raise no change
        /// notification and run no validation.
        /// </summary>
        private string haulierAccountCode;
        private string customerAccountCode;
        private string uniqueGuid;
        /// <summary>
        /// This field, properShippingName, technicalName, customerReference and customerName are
        /// not set by either constructor, so they start null while the other strings start empty;
        /// code that compares or formats them should allow for null.
        /// </summary>
        private string unCodeGuid;
        private string properShippingName;
        private string technicalName;
        private long customerId;
        /// <summary>
        /// Kept exactly as assigned even while the CustomerReference getter reads "ALL", so the
        /// stored value reappears if CompanyId later differs from Application.CompanyId.
        /// </summary>
        private string customerReference;
        private string customerName;
        private string tradeName;
        private string packingGroup;
        private string tunnelCode;
        private string transportCategory;
        private bool environmentHazard;
        private bool marinePollutant;
        private double flashpointMin;
        private double flashpointMax;
        private double usualPackageWeight;
        private string usualPackageType;
        private string usualUnitOfMeasure;

        public long UNCodeId
        {
            get
            {
                return uNCodeId;
            }
            set
            {
                // Sequence shared by every setter: when OnPropertyChanging returns false the field
                // keeps its old value and nothing else runs; when it returns true the field is
                // written first, so anything OnValidateProperty reads through the property already
                // sees the new value, and OnPropertyChanged comes last.
                if (OnPropertyChanging(uNCodeId, value))
                {
                    uNCodeId = value;
                    // Property names are passed as string literals, so renaming a property means
                    // changing these strings too, or validation and notifications will carry the
                    // old name.
                    OnValidateProperty("UNCodeId");
                    OnPropertyChanged("UNCodeId");
                }
            }
        }

        /// <summary>
        /// Read-only; it can only be set through the two-argument constructor.
        /// </summary>
        public string HaulierAccountCode
        {
            get
            {
                return haulierAccountCode;
            }
        }

        /// <summary>
        /// Read-only like HaulierAccountCode: empty after the default constructor and set only by
        /// the two-argument one.
        /// </summary>
        public string CustomerAccountCode
        {
            get
            {
                return customerAccountCode;
            }
        }

        public string UniqueGuid
        {
            get
            {
                return uniqueGuid;
            }
            set
            {
                if (OnPropertyChanging(uniqueGuid, value))
                {
                    uniqueGuid = value;
                    OnValidateProperty("UniqueGuid");
                    OnPropertyChanged("UniqueGuid");
                }
            }
        }

        public string UnCodeGuid
        {
            get
            {
                return unCodeGuid;
            }
            set
            {
                if (OnPropertyChanging(unCodeGuid, value))
                {
                    unCodeGuid = value;
                    OnValidateProperty("UnCodeGuid");
                    OnPropertyChanged("UnCodeGuid");
                }
            }
        }

        public string ProperShippingName
        {
            get
            {
                return properShippingName;
            }
            set
            {
                if (OnPropertyChanging(properShippingName, value))
                {
                    properShippingName = value;
                    OnValidateProperty("ProperShippingName");
                    OnPropertyChanged("ProperShippingName");
                }
            }
        }

        public string TechnicalName
        {
            get
            {
                return technicalName;
            }
            set
            {
                if (OnPropertyChanging(technicalName, value))
                {
                    technicalName = value;
                    OnValidateProperty("TechnicalName");
                    OnPropertyChanged("TechnicalName");
                }
            }
        }

        /// <summary>
        /// Not masked like CustomerReference and CustomerName, so for application-company rows this
        /// still returns the stored number.
        /// </summary>
        public long CustomerId
        {
            get
            {
                return customerId;
            }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        public string CustomerReference
        {
            get
            {
                // Rows owned by the application's own company act as shared entries, so the stored
                // reference is hidden and "ALL" is shown instead.
                if (CompanyId == Application.CompanyId)
                {
                    // Example: with Application.CompanyId 5 and CompanyId 5 this returns "ALL"
                    // even after CustomerReference was set to "C100"; with CompanyId 7 it returns
                    // "C100", and null if it was never set.
                    return "ALL";
                }
                return customerReference;
            }
            set
            {
                if (OnPropertyChanging(customerReference, value))
                {
                    // The value is stored whatever CompanyId is, so a reference set on an
                    // application-company row stays hidden until CompanyId changes.
                    customerReference = value;
                    OnValidateProperty("CustomerReference");
                    OnPropertyChanged("CustomerReference");
                }
            }
        }

        public string CustomerName
        {
            get
            {
                // Same shared-entry rule as CustomerReference: the application's own company shows
                // "All customers" whatever name is stored.
                if (CompanyId == Application.CompanyId)
                {
                    return "All customers";
                }
                // The CompanyId check runs on each read rather than being stored, so the result
                // follows the current CompanyId.
                return customerName;
            }
            set
            {
                if (OnPropertyChanging(customerName, value))
                {
                    customerName = value;
                    OnValidateProperty("CustomerName");
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        public string TradeName
        {
            get
            {
                return tradeName;
            }
            set
            {
                if (OnPropertyChanging(tradeName, value))
                {
                    tradeName = value;
                    OnValidateProperty("TradeName");
                    OnPropertyChanged("TradeName");
                }
            }
        }

        public string PackingGroup
        {
            get
            {
                return packingGroup;
            }
            set
            {
                if (OnPropertyChanging(packingGroup, value))
                {
                    packingGroup = value;
                    OnValidateProperty("PackingGroup");
                    OnPropertyChanged("PackingGroup");
                }
            }
        }

        public string TunnelCode
        {
            get
            {
                return tunnelCode;
            }
            set
            {
                if (OnPropertyChanging(tunnelCode, value))
                {
                    tunnelCode = value;
                    OnValidateProperty("TunnelCode");
                    OnPropertyChanged("TunnelCode");
                }
            }
        }

        public string TransportCategory
        {
            get
            {
                return transportCategory;
            }
            set
            {
                if (OnPropertyChanging(transportCategory, value))
                {
                    transportCategory = value;
                    OnValidateProperty("TransportCategory");
                    OnPropertyChanged("TransportCategory");
                }
            }
        }

        public bool EnvironmentHazard
        {
            get
            {
                return environmentHazard;
            }
            set
            {
                if (OnPropertyChanging(environmentHazard, value))
                {
                    environmentHazard = value;
                    OnValidateProperty("EnvironmentHazard");
                    OnPropertyChanged("EnvironmentHazard");
                }
            }
        }

        public bool MarinePollutant
        {
            get
            {
                return marinePollutant;
            }
            set
            {
                if (OnPropertyChanging(marinePollutant, value))
                {
                    marinePollutant = value;
                    OnValidateProperty("MarinePollutant");
                    OnPropertyChanged("MarinePollutant");
                }
            }
        }

        /// <summary>
        /// FlashpointMin and FlashpointMax are not checked against each other here, so Min may
        /// exceed Max unless a business rule enforces it.
        /// </summary>
        public double FlashpointMin
        {
            get
            {
                return flashpointMin;
            }
            set
            {
                if (OnPropertyChanging(flashpointMin, value))
                {
                    flashpointMin = value;
                    OnValidateProperty("FlashpointMin");
                    OnPropertyChanged("FlashpointMin");
                }
            }
        }

        public double FlashpointMax
        {
            get
            {
                return flashpointMax;
            }
            set
            {
                if (OnPropertyChanging(flashpointMax, value))
                {
                    flashpointMax = value;
                    OnValidateProperty("FlashpointMax");
                    OnPropertyChanged("FlashpointMax");
                }
            }
        }

        /// <summary>
        /// Weight, package type and unit of measure are plain stored values; no unit conversion or
        /// range check happens here, so zero or negative weights are accepted.
        /// </summary>
        public double UsualPackageWeight
        {
            get
            {
                return usualPackageWeight;
            }
            set
            {
                if (OnPropertyChanging(usualPackageWeight, value))
                {
                    usualPackageWeight = value;
                    OnValidateProperty("UsualPackageWeight");
                    OnPropertyChanged("UsualPackageWeight");
                }
            }
        }

        public string UsualPackageType
        {
            get
            {
                return usualPackageType;
            }
            set
            {
                if (OnPropertyChanging(usualPackageType, value))
                {
                    usualPackageType = value;
                    OnValidateProperty("UsualPackageType");
                    OnPropertyChanged("UsualPackageType");
                }
            }
        }

        public string UsualUnitOfMeasure
        {
            get
            {
                return usualUnitOfMeasure;
            }
            set
            {
                if (OnPropertyChanging(usualUnitOfMeasure, value))
                {
                    usualUnitOfMeasure = value;
                    OnValidateProperty("UsualUnitOfMeasure");
                    OnPropertyChanged("UsualUnitOfMeasure");
                }
            }
        }

        /// <summary>
        /// A new GUID is generated for every instance, including ones later filled from stored
        /// data, so loaders must overwrite UniqueGuid.
        /// </summary>
        public HazardousGoods() : base()
        {
            uniqueGuid = PelratiaGuid.Generate();
            tradeName = "";
            packingGroup = "";
            tunnelCode = "";
            transportCategory = "";
            usualPackageType = "";
            // These zeros equal the C# defaults for double and are written out only for clarity;
            // an untouched flashpoint range therefore reads 0 to 0 rather than empty.
            flashpointMin = 0;
            flashpointMax = 0;
            usualPackageWeight = 0;
            usualUnitOfMeasure = "";
            // Account codes default to empty; only the two-argument constructor overwrites them
            // after this body has run.
            haulierAccountCode = "";
            customerAccountCode = "";
        }

        /// <summary>
        /// A shallow copy: value fields and string references are copied, but the clone keeps the
        /// same UniqueGuid, so two objects share one identity until it is reset.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone also copies every field inherited from CompanyDataObject, so
            // whatever the base stores for Id and CompanyId is carried over, as are the read-only
            // account codes, which cannot otherwise be set on an existing instance.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Chains to the default constructor first, so a fresh GUID and empty defaults exist before
        /// the account codes are set.
        /// </summary>
        public HazardousGoods(string haulierAccountCode, string customerAccountCode) : this()
        {
            // Assigned after this() returns, so these values replace the empty defaults; no check
            // is made, so passing null leaves a code null.
            this.haulierAccountCode = haulierAccountCode;
            this.customerAccountCode = customerAccountCode;
        }
    }

    /// <summary>
    /// Adds nothing to BaseObjectCollection; HazardousUNCodes keeps its goods in an
    /// ObservableCollection of HazardousGoods, not in this type.
    /// </summary>
    public class HazardousGoodsCollection : BaseObjectCollection<HazardousGoods>
    {
    }
}
