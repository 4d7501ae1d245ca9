/*
 * An internal class with no members and no declared base type.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    class POD_DownloadQueue 
    {
    }
}
