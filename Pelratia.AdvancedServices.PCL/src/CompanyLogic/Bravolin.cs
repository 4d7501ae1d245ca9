/*
 * Shows a driver a reminder before leaving site when a status belonging to COMPANY_ID is selected.
 * The status's StatusExtra code picks the rule: "CA" checks the manifest jobs against a
 * comma-separated list of taking companies, and "AR" checks them against one taking-company id.
 * The message appears at most once per call, however many jobs match. It never appears when the
 * status belongs to another company or when no manifest job matches.
 */
namespace Pelratia.AdvancedServices.CompanyLogic {
    using System.Collections.Generic;
    using System.Linq;
    using Xamarin.Forms;
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Pelratia.Common.UI;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;
    using Pelratia.AdvancedServices.Jobs;
    using Pelratia.AdvancedServices.Questionnaires;
    using Pelratia.AdvancedServices.Drivers;
    using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;
    
    public static class Bravolin {
        
        public const int COMPANY_ID = 201;
        
        private const string COLLECTION_ARRIVED_STATUS = "CA";
        
        private const string COLLECTION_ARRIVED_STATUS_COMPANYID = "10297,124389,141494";
        
        private const string ARRIVED_STATUS = "AR";
        
        private const int ARRIVED_STATUS_COMPANYID = 98876;
        
        public static void ShowMessage(JobStatus selectedStatus, List<Manifest> driverManifestCollection) {
            if ((selectedStatus.CompanyId == COMPANY_ID)) {
                if ((selectedStatus.StatusExtra == COLLECTION_ARRIVED_STATUS)) {
                    // TakenBy is turned into text and compared with each entry of the split list,
                    // so entries must have no spaces. For example, TakenBy 124389 becomes
                    // "124389", which equals the second entry, so that job triggers the warning.
                    var companyCollectionToWarn = (driverManifestCollection.Where(o => COLLECTION_ARRIVED_STATUS_COMPANYID.Split(',').Contains(o.TakenBy.ToString())).Select(o => o.JobNumber)).ToList();
                    if (((companyCollectionToWarn != null) 
                                && (companyCollectionToWarn.Count > 0))) {
                        MessageWindow.Show("Please ensure that shrink wrap is sufficient around the pallet wood and the bottom layer of cases, of all pallets, before leaving site.", MessageWindowIconEnum.Information);
                    }
                }
                else {
                    if ((selectedStatus.StatusExtra == ARRIVED_STATUS)) {
                        // Here TakenBy is compared as a number against the single id.
                        var companyCollectionToWarn = (driverManifestCollection.Where(o => (o.TakenBy == ARRIVED_STATUS_COMPANYID)).Select(o => o.JobNumber)).ToList();
                        if (((companyCollectionToWarn != null) 
                                    && (companyCollectionToWarn.Count > 0))) {
                            MessageWindow.Show("Before leaving site please ensure that delivery notes are signed and marked as a clean delivery, or any discrepancy highlighted", MessageWindowIconEnum.Information);
                        }
                    }
                }
            }
        }
    }
}
