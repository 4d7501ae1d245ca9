/*
 * Describes one service level within a pallet network: a code, a description, detail text and a
 * surcharge string, tied to its network by PalletNetworkId and SupportedNetwork. Setters store
 * only when OnPropertyChanging agrees, then validate and notify. A lazily built, unserialised list
 * supplies two text choices, and ToString joins code and description.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletNetworkServiceLevel : CompanyDataObject
  {
    private long palletNetworkId;
    private SupportedPalletNetwork supportedNetwork;
    private string code;
    private string description;
    private string detail;
    private string surcharge;
    private List<string> tPNSurchargeValueCollection;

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

    public string Detail
    {
      get
      {
        return this.detail;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.detail, (object) value))
          return;
        this.detail = value;
        this.OnValidateProperty("Detail");
        this.OnPropertyChanged("Detail");
      }
    }

    public string Surcharge
    {
      get
      {
        return this.surcharge;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.surcharge, (object) value))
          return;
        this.surcharge = value;
        this.OnValidateProperty("Surcharge");
        this.OnPropertyChanged("Surcharge");
      }
    }

    [XmlIgnore]
    public List<string> TPNSurchargeValueCollection
    {
      get
      {
        // Built on first read and reused afterwards, so every caller gets the same list instance
        // and adding to it changes what later readers see. Because it is excluded from XML, a
        // deserialised object rebuilds it on first read.
        if (this.tPNSurchargeValueCollection == null)
        {
          this.tPNSurchargeValueCollection = new List<string>();
          this.tPNSurchargeValueCollection.Add("Yes");
          this.tPNSurchargeValueCollection.Add("No");
        }
        return this.tPNSurchargeValueCollection;
      }
    }

    /// <summary>
    /// detail is left null, unlike the other strings.
    /// </summary>
    public PalletNetworkServiceLevel()
    {
      this.code = "";
      this.description = "";
      this.supportedNetwork = SupportedPalletNetwork.Unknown;
      this.surcharge = "";
    }

    public override string ToString()
    {
      string str = this.code;
      // Description is appended only when it is non-empty. Code "NXT" with "Next day" gives "NXT -
      // Next day", and with "" gives just "NXT". A null code concatenates as empty, giving " -
      // Next day".
      if (!string.IsNullOrEmpty(this.description))
        str = str + " - " + this.description;
      return str;
    }
  }
}
