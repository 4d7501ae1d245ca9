/*
 * Links a code and a name within one pallet network, identified by PalletNetworkId, to a
 * ProgressId. Each property is stored only when OnPropertyChanging allows it, and is then
 * validated and announced. Both ids start at 0 until they are set.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletNetworkProgressCode : CompanyDataObject
  {
    private long palletNetworkId;
    private string code;
    private string name;
    private long progressId;

    public long PalletNetworkId
    {
      get
      {
        return this.palletNetworkId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.palletNetworkId, (object) value))
          return;
        this.palletNetworkId = value;
        this.OnValidateProperty("PalletNetworkId");
        this.OnPropertyChanged("PalletNetworkId");
      }
    }

    public string Code
    {
      get
      {
        return this.code;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.code, (object) value))
          return;
        this.code = value;
        this.OnValidateProperty("Code");
        this.OnPropertyChanged("Code");
      }
    }

    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.name, (object) value))
          return;
        this.name = value;
        this.OnValidateProperty("Name");
        this.OnPropertyChanged("Name");
      }
    }

    public long ProgressId
    {
      get
      {
        return this.progressId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.progressId, (object) value))
          return;
        this.progressId = value;
        this.OnValidateProperty("ProgressId");
        this.OnPropertyChanged("ProgressId");
      }
    }

    /// <summary>
    /// Code and Name start as empty strings, not null, on every new instance.
    /// </summary>
    public PalletNetworkProgressCode()
    {
      this.code = "";
      this.name = "";
    }
  }
}
