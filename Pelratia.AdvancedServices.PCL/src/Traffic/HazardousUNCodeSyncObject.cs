/*
 * Carries one UN code record with its shipping names, ADR classes, customer identifiers, and
 * active and deletion state. A list of HazardousGoodsSyncObject entries sits beneath it, so a UN
 * code and its goods travel together as one object graph.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class HazardousUNCodeSyncObject
    {
        public long Id { get; set; }
        public string UniqueGuid { get; set; }
        public string UNCode { get; set; }
        public string HaulierAccountCode { get; set; }
        public int CompanyId { get; set; }
        public long CustomerId { get; set; }
        public string CustomerAccountCode { get; set; }
        public string CustomerReference { get; set; }
        public string CustomerName { get; set; }
        public string ProperShippingName { get; set; }
        public string TechnicalName { get; set; }
        public string ADRClass { get; set; }
        public string ExplosiveClass { get; set; }
        public string ADRSubClasses { get; set; }
        public bool Active { get; set; }
        public DateTime? DateTimeUpdated { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DeletionDate { get; set; }
        public List<HazardousGoodsSyncObject> HazardousGoodsCollection { get; set; }

        public HazardousUNCodeSyncObject()
        {
            // The list is created here so entries can be added to a new object at once; the public
            // setter still lets callers replace it, including with null.
            this.HazardousGoodsCollection = new List<HazardousGoodsSyncObject>();
        }
    }
}
