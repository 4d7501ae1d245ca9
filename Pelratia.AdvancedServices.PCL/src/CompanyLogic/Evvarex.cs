/*
 * Holds only the numeric company identifier for one company.
 */
namespace Pelratia.AdvancedServices.CompanyLogic {
    
    public class Evvarex {
        
        public const int COMPANY_ID = 10001853;
    }
}
