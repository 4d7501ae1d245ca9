namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    /// <summary>
    /// A typed collection of PartnerJobTorveLin with no extra behaviour.
    /// </summary>
    public class PartnerJobTorveLinCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<PartnerJobTorveLin>
    {
        #region "Construction"
        public PartnerJobTorveLinCollection() : base()
        { }
        #endregion
    }
}
