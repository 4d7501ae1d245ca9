
/*
 * Trailer page adds nothing to InspectionDisplayPage beyond a parameterless constructor.
 */
namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    public class TrailerDisplayPage : InspectionDisplayPage
    {
        public TrailerDisplayPage ()
        {
        }
    }
}
