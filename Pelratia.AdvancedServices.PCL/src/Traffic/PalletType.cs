/*
 * Describes one pallet type within a pallet network: a code and description tied to the network by
 * PalletNetworkId and SupportedNetwork, plus a UniqueId. Setters store a value only when
 * OnPropertyChanging agrees, then validate it and raise a change. A new instance starts with empty
 * strings, an Unknown network and a freshly generated UniqueId.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletType : CompanyDataObject
  {
    private long palletNetworkId;
    private SupportedPalletNetwork supportedNetwork;
    private string uniqueId;
    private string code;
    private string description;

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

    public SupportedPalletNetwork SupportedNetwork
    {
      get
      {
        return this.supportedNetwork;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.supportedNetwork, (object) value))
          return;
        this.supportedNetwork = value;
        this.OnValidateProperty("SupportedNetwork");
        this.OnPropertyChanged("SupportedNetwork");
      }
    }

    public string UniqueId
    {
      get
      {
        return this.uniqueId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.uniqueId, (object) value))
          return;
        this.uniqueId = value;
        this.OnValidateProperty("UniqueId");
        this.OnPropertyChanged("UniqueId");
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

    public string Description
    {
      get
      {
        return this.description;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.description, (object) value))
          return;
        this.description = value;
        this.OnValidateProperty("Description");
        this.OnPropertyChanged("Description");
      }
    }

    public PalletType()
    {
      this.code = "";
      this.description = "";
      this.supportedNetwork = SupportedPalletNetwork.Unknown;
      // Runs for every new object, including one built by XmlSerializer before its properties are
      // assigned, so a saved UniqueId can only arrive afterwards through the setter.
      this.uniqueId = PelratiaGuid.Generate();
    }
  }
}
