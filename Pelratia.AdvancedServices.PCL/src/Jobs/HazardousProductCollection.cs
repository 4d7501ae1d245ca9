/*
 * A typed collection of HazardousProduct items, whose behaviour all comes from
 * BaseObjectCollection.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  using Pelratia.Base.ObjectModel;
  
  public class HazardousProductCollection : BaseObjectCollection<HazardousProduct>
  {
    #region Constructors
    public HazardousProductCollection() : base() { }
    #endregion //Constructors
  }
}
