using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core.UI
{
    /// <summary>
    /// Represents a collection of user-defined-fields.
    /// </summary>
    public class UserDefinedFieldCollection : BaseObjectCollection<UserDefinedField>
    {
    }
}
