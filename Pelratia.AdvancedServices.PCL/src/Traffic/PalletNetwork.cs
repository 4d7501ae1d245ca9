/*
 * Describes one configured pallet network: code, description, the supported network it uses,
 * username, password and URL strings, send and receive flags, a depot number, and four child
 * collections of pallet types, service levels, progress codes and sizes. Scalar setters ask
 * OnPropertyChanging before they store, validate and notify. SupportedNetwork also refreshes the
 * derived SupportedNetworkName. CheckState is a separate, unserialised tri-state flag that raises
 * CheckStateChanged only when its value really changes.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletNetwork : CompanyDataObject
  {
    private string code;
    private string description;
    private SupportedPalletNetwork supportedNetwork;
    /// <summary>
    /// The collections are created at declaration, so none is null on a new instance, though their
    /// setters can replace them with any value.
    /// </summary>
    private SuspendableObservableCollection<PalletType> palletTypeCollection = new SuspendableObservableCollection<PalletType>();
    private SuspendableObservableCollection<PalletNetworkServiceLevel> palletNetworkServiceLevelCollection = new SuspendableObservableCollection<PalletNetworkServiceLevel>();
    private SuspendableObservableCollection<PalletNetworkProgressCode> palletNetworkProgressCodeCollection = new SuspendableObservableCollection<PalletNetworkProgressCode>();
    private bool singleRowRates;
    private long subcontractorId;
    private string username;
    private string password;
    private string url;
    private bool receiveJobs;
    private bool sendJobs;
    private string depotNumber;
    private SuspendableObservableCollection<PalletSize> palletSizeCollection = new SuspendableObservableCollection<PalletSize>();
    private long standardJobId;
    /// <summary>
    /// Starts as false rather than null, so a first assignment of null counts as a change and fires
    /// CheckStateChanged.
    /// </summary>
    private bool? checkState = new bool?(false);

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
        // SupportedNetworkName has no setter and is computed from supportedNetwork, so its change
        // must be raised here or bound text would keep the old name.
        this.OnPropertyChanged("SupportedNetworkName");
      }
    }

    [XmlIgnore]
    public string SupportedNetworkName
    {
      get
      {
        // Any value without its own case, Unknown included, yields "Unknown". One display text
        // differs from its member name by a hyphen, so the returned text is not always the enum
        // member's name.
        switch (this.supportedNetwork)
        {
          case SupportedPalletNetwork.TPN:
            return "TPN";
          case SupportedPalletNetwork.Palletways:
            return "Palletways";
          case SupportedPalletNetwork.Pallex:
            return "Pall-Ex";
          case SupportedPalletNetwork.Torvelin:
            return "Torvelin";
          case SupportedPalletNetwork.UPN:
            return "UPN";
          case SupportedPalletNetwork.Palletforce:
            return "Palletforce";
          case SupportedPalletNetwork.Hazchem:
            return "Hazchem";
          case SupportedPalletNetwork.Fortec:
            return "Fortec";
          case SupportedPalletNetwork.PartnerLink:
            return "PartnerLink";
          default:
            return "Unknown";
        }
      }
    }

    public SuspendableObservableCollection<PalletType> PalletTypeCollection
    {
      get
      {
        return this.palletTypeCollection;
      }
      // The three collection setters here replace the instance without the OnPropertyChanging gate
      // and without validation; only PalletSizeCollection goes through both.
      set
      {
        this.palletTypeCollection = value;
        this.OnPropertyChanged("PalletTypeCollection");
      }
    }

    public SuspendableObservableCollection<PalletNetworkServiceLevel> PalletNetworkServiceLevelCollection
    {
      get
      {
        return this.palletNetworkServiceLevelCollection;
      }
      set
      {
        this.palletNetworkServiceLevelCollection = value;
        this.OnPropertyChanged("PalletNetworkServiceLevelCollection");
      }
    }

    public SuspendableObservableCollection<PalletNetworkProgressCode> PalletNetworkProgressCodeCollection
    {
      get
      {
        return this.palletNetworkProgressCodeCollection;
      }
      set
      {
        this.palletNetworkProgressCodeCollection = value;
        this.OnPropertyChanged("PalletNetworkProgressCodeCollection");
      }
    }

    public bool SingleRowRates
    {
      get
      {
        return this.singleRowRates;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.singleRowRates, (object) value))
          return;
        this.singleRowRates = value;
        this.OnValidateProperty("SingleRowRates");
        this.OnPropertyChanged("SingleRowRates");
      }
    }

    public long SubcontractorId
    {
      get
      {
        return this.subcontractorId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.subcontractorId, (object) value))
          return;
        this.subcontractorId = value;
        this.OnValidateProperty("SubcontractorId");
        this.OnPropertyChanged("SubcontractorId");
      }
    }

    public string Username
    {
      get
      {
        return this.username;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.username, (object) value))
          return;
        this.username = value;
        this.OnValidateProperty("Username");
        this.OnPropertyChanged("Username");
      }
    }

    public string Password
    {
      get
      {
        return this.password;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.password, (object) value))
          return;
        this.password = value;
        this.OnValidateProperty("Password");
        this.OnPropertyChanged("Password");
      }
    }

    public string Url
    {
      get
      {
        return this.url;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.url, (object) value))
          return;
        this.url = value;
        this.OnValidateProperty("Url");
        this.OnPropertyChanged("Url");
      }
    }

    public bool ReceiveJobs
    {
      get
      {
        return this.receiveJobs;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.receiveJobs, (object) value))
          return;
        this.receiveJobs = value;
        this.OnValidateProperty("ReceiveJobs");
        this.OnPropertyChanged("ReceiveJobs");
      }
    }

    public bool SendJobs
    {
      get
      {
        return this.sendJobs;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.sendJobs, (object) value))
          return;
        this.sendJobs = value;
        this.OnValidateProperty("SendJobs");
        this.OnPropertyChanged("SendJobs");
      }
    }

    public string DepotNumber
    {
      get
      {
        return this.depotNumber;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.depotNumber, (object) value))
          return;
        this.depotNumber = value;
        this.OnValidateProperty("DepotNumber");
        this.OnPropertyChanged("DepotNumber");
      }
    }

    public SuspendableObservableCollection<PalletSize> PalletSizeCollection
    {
      get
      {
        return this.palletSizeCollection;
      }
      set
      {
        // Unlike the other collection setters, this one can be refused by OnPropertyChanging and
        // is validated after it is stored.
        if (!this.OnPropertyChanging((object) this.palletSizeCollection, (object) value))
          return;
        this.palletSizeCollection = value;
        this.OnValidateProperty("PalletSizeCollection");
        this.OnPropertyChanged("PalletSizeCollection");
      }
    }

    public long StandardJobId
    {
      get
      {
        return this.standardJobId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.standardJobId, (object) value))
          return;
        this.standardJobId = value;
        this.OnValidateProperty("StandardJobId");
        this.OnPropertyChanged("StandardJobId");
      }
    }

    [XmlIgnore]
    public bool? CheckState
    {
      get
      {
        return this.checkState;
      }
      set
      {
        bool? nullable1 = this.checkState;
        this.checkState = value;
        bool? nullable2 = this.checkState;
        bool? nullable3 = nullable1;
        // The change test compares both the value and HasValue. False to null fires the event
        // (same default value, different HasValue), while null to null or true to true does not.
        // PropertyChanged for CheckState is raised on every assignment regardless.
        if ((nullable2.GetValueOrDefault() != nullable3.GetValueOrDefault() ? 1 : (nullable2.HasValue != nullable3.HasValue ? 1 : 0)) != 0 && this.CheckStateChanged != null)
          this.CheckStateChanged((object) this, new EventArgs());
        this.OnPropertyChanged("CheckState");
      }
    }

    /// <summary>
    /// Raised only from the CheckState setter, after the new value is stored, so handlers read the
    /// updated state.
    /// </summary>
    public event EventHandler CheckStateChanged;

    /// <summary>
    /// Strings start empty and the network starts as Unknown, so SupportedNetworkName reads
    /// "Unknown". SubcontractorId and StandardJobId start at 0.
    /// </summary>
    public PalletNetwork()
    {
      this.code = "";
      this.description = "";
      this.supportedNetwork = SupportedPalletNetwork.Unknown;
      this.username = "";
      this.password = "";
      this.url = "";
      this.depotNumber = "";
    }

    /// <summary>
    /// The copy is shallow: the four child collections are shared, so an edit to one list shows in
    /// both. The CheckStateChanged delegate field is copied too, so the original's subscribers also
    /// hear the clone's CheckState changes.
    /// </summary>
    public object Clone()
    {
      return this.MemberwiseClone();
    }
  }
}
