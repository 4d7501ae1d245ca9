/*
 * Names two email template kinds with fixed integer values: Invoice is 0 and PartnerRequest is 1.
 */
namespace Pelratia.AdvancedServices.TradeLedger
{
	public enum EmailTemplateType 
	{
		Invoice = 0,
		PartnerRequest = 1
	}
}
