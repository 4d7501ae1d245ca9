/*
 * Maps one ledger account to its id and numeric nominal code.
 */
namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    public class Nominal
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("nominal_code")]
        public int NominalCode { get; set; }
    }
}
