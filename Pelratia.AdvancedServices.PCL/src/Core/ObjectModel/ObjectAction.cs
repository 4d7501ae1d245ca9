/*
 * Lists the actions that can be taken on an object: add, edit or delete.
 */
namespace Pelratia.AdvancedServices.Core.ObjectModel
{
    public enum ObjectAction
    {
        Add = 0,
        Edit = 1,
        Delete = 2
    }
}
