/*
 * Declares an empty internal class whose constructor does nothing.
 */
namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    class CalendarTelerikModel
    {
        public CalendarTelerikModel()
        {

        }
    }
}
