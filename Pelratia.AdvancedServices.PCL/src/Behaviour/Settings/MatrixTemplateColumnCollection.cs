/*
 * Typed collection of MatrixTemplateColumn objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixTemplateColumnCollection : BaseObjectCollection<MatrixTemplateColumn>
    {
    } 
}
