/*
 * Typed collection of UserIndex entries, with no behaviour beyond what BaseObjectCollection
 * provides.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System.Xml.Serialization;

    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;


    public class UserIndexCollection : BaseObjectCollection<UserIndex>
    {
        #region constructor(s)
        #endregion constructor(s)
    }
}
