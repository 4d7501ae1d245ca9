/*
 * Typed collection of MatrixTemplateColumnRange objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixTemplateColumnRangeCollection : BaseObjectCollection<MatrixTemplateColumnRange>
    {
    }
}
