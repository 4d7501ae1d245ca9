/*
 * Obsolete typed collection of Subcontractor items; using it raises an obsolete warning.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    [Obsolete("Replaced by the purchase account")]
    public class SubcontractorCollection : BaseObjectCollection<Subcontractor>
    {
    }
}
