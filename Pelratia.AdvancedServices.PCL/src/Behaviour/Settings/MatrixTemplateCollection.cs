/*
 * Typed collection of MatrixTemplate objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixTemplateCollection : BaseObjectCollection<MatrixTemplate>
    {
    }
}
