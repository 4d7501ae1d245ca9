/*
 * A typed collection of Gazetteer rows with no behaviour of its own.
 */
namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.PalletForce
{
  using Pelratia.Base.ObjectModel;

  public class GazetteerCollection : BaseObjectCollection<Gazetteer>
  {
    public GazetteerCollection()
    {
    }
  }
}
