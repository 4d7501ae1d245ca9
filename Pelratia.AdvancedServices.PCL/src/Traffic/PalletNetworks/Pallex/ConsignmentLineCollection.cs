#region Using Directives

using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
    /// <summary>
    /// The consignment line collection class.
    /// </summary>
    /// <seealso cref="Pelratia.Base.ObjectModel.BaseObjectCollection{ConsignmentLine}" />
    public class ConsignmentLineCollection : BaseObjectCollection<ConsignmentLine>
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="ConsignmentLineCollection"/> class.
        /// </summary>
        public ConsignmentLineCollection() { }

        #endregion
    }
}
