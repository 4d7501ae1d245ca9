namespace Pelratia.AdvancedServices.Torvelin
{
    using Pelratia.Base.ObjectModel;
    using Pelratia.AdvancedServices.Core.Localisation;

    /// <summary>
    /// Typed collection of PalletData.
    /// </summary>
    public class PalletDataCollection : BaseObjectCollection<PalletData>
    {
    }
}
