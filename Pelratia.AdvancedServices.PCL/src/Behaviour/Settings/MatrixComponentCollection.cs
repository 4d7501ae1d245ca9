/*
 * Typed collection of MatrixComponent objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixComponentCollection : BaseObjectCollection<MatrixComponent>
    {
    } 
}
