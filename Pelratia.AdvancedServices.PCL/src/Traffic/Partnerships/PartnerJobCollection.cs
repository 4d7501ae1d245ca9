/*
 * Provides a typed BaseObjectCollection of PartnerJob objects with only a parameterless
 * constructor.
 */
namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    public class PartnerJobCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<PartnerJob>
    {
        #region "Construction"
        public PartnerJobCollection() : base()
        { }
        #endregion
    }
}
