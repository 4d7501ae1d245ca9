/*
 * Describes one organisation connection returned by Xero's connections endpoint, bound to its
 * camel-case JSON names. OAuth.GetAccessToken keeps only TenantId, which later requests send in
 * the Xero-tenant-id header.
 */
using Newtonsoft.Json;
using System;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class Tenant
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("authEventId")]
        public string AuthEventId { get; set; }
        [JsonProperty("tenantId")]
        public string TenantId { get; set; }
        [JsonProperty("tenantType")]
        public string TenantType { get; set; }
        [JsonProperty("tenantName")]
        public string TenantName { get; set; }
        [JsonProperty("createdDateUtc")]
        public DateTime CreatedDateUtc { get; set; }
        [JsonProperty("updatedDateUtc")]
        public DateTime UpdatedDateUtc { get; set; }
    }
}
