/*
 * Declares an adapter class that has only an empty public constructor and no other members.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

using Pelratia.AdvancedServices;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class PDAInspectionsAdapter
    {
        public PDAInspectionsAdapter()
        {

        }

    }
}
