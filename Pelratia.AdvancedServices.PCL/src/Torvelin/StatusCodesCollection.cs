/*
 * Typed collection of StatusCodes objects, adding only an empty constructor.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using Pelratia.Base.ObjectModel;

    public class StatusCodesCollection : BaseObjectCollection<StatusCodes>
    {
        public StatusCodesCollection()
        {

        }
    }
}
