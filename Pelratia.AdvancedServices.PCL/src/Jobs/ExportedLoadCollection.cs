/*
 * Groups ExportedLoad objects using the shared base collection behaviour, adding nothing.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public class ExportedLoadCollection:Pelratia.Base.ObjectModel.BaseObjectCollection<ExportedLoad>
    {
    }
}
