using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Drivers
{

    /// <summary>
    /// Represents a collection of ManifestLoadDetails objects.
    /// </summary>
    public class ManifestLoadDetailsCollection : BaseObjectCollection<ManifestLoadDetails>
    {
        #region "Constructors"
        /// <summary>
        /// Constructs an instance of <see cref="ManifestLoadDetailsCollection">ManifestLoadDetailsCollection</see>
        /// </summary>
        public ManifestLoadDetailsCollection() : base()
        { }
        #endregion
    }
}
