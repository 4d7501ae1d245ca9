/*
 * A plain carrier for one hazardous goods record. It holds customer and haulier identifiers,
 * packing, tunnel and transport classification, hazard flags, a flashpoint range and usual package
 * details. It has only auto-properties and no behaviour.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class HazardousGoodsSyncObject
    {
        public long Id { get; set; }
        public string UniqueGuid { get; set; }
        public int CompanyId { get; set; }
        public long CustomerId { get; set; }
        public string HaulierAccountCode { get; set; }
        public string CustomerAccountCode { get; set; }
        public string CustomerReference { get; set; }
        public string CustomerName { get; set; }
        public string TradeName { get; set; }
        public string PackingGroup { get; set; }
        public string TunnelCode { get; set; }
        public string TransportCategory { get; set; }
        public bool EnvironmentHazard { get; set; }
        public bool MarinePollutant { get; set; }
        public double FlashpointMin { get; set; }
        public double FlashpointMax { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no update time; the non-nullable values default to 0,
        /// false or null.
        /// </summary>
        public DateTime? DateTimeUpdated { get; set; }
        public bool Active { get; set; }
        public double UsualPackageWeight { get; set; }
        public string UsualPackageType { get; set; }
    }
}
