/*
 * Holds one gazetteer row for a pallet network: a postcode district with its post town and county,
 * the delivery depot for it, service and surcharge exception text, and a hub identifier with a
 * flag for printing that identifier on labels. Each setter returns early when OnPropertyChanging
 * rejects the value, leaving the field and events untouched. Otherwise it stores the value,
 * validates the property and then raises PropertyChanged.
 */
namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.PalletForce
{
  using Pelratia.AdvancedServices.Core.ObjectModel;

  public class Gazetteer : CompanyDataObject
  {
    /// <summary>
    /// Like the other strings, this one gets no format or length check in its setter.
    /// </summary>
    private string postcodeDistrict;
    private string postTown;
    private string county;
    private string palletForceDeliveryDepot;
    private string serviceException;
    private string surchargeException;
    private string hubIdentifier;
    /// <summary>
    /// Kept apart from hubIdentifier, so the flag can be true while the identifier is empty.
    /// </summary>
    private bool printHubIdentifierOnLabel;

    public string PostcodeDistrict
    {
      get { return this.postcodeDistrict; }
      set
      {
        // The early return does the same check as the nested if used in the other data objects;
        // nothing after it runs for a rejected value.
        if (!this.OnPropertyChanging(this.postcodeDistrict, value)) return;
        this.postcodeDistrict = value;
        this.OnValidateProperty("PostcodeDistrict");
        this.OnPropertyChanged("PostcodeDistrict");
      }
    }

    public string PostTown
    {
      get { return this.postTown; }
      set
      {
        if (!this.OnPropertyChanging(this.postTown, value)) return;
        this.postTown = value;
        this.OnValidateProperty("PostTown");
        this.OnPropertyChanged("PostTown");
      }
    }

    public string County
    {
      get { return this.county; }
      set
      {
        if (!this.OnPropertyChanging(this.county, value)) return;
        this.county = value;
        this.OnValidateProperty("County");
        this.OnPropertyChanged("County");
      }
    }

    public string PalletForceDeliveryDepot
    {
      get { return this.palletForceDeliveryDepot; }
      set
      {
        if (!this.OnPropertyChanging(this.palletForceDeliveryDepot, value)) return;
        this.palletForceDeliveryDepot = value;
        this.OnValidateProperty("PalletForceDeliveryDepot");
        this.OnPropertyChanged("PalletForceDeliveryDepot");
      }
    }

    public string ServiceException
    {
      get { return this.serviceException; }
      set
      {
        if (!this.OnPropertyChanging(this.serviceException, value)) return;
        this.serviceException = value;
        this.OnValidateProperty("ServiceException");
        this.OnPropertyChanged("ServiceException");
      }
    }

    public string SurchargeException
    {
      get { return this.surchargeException; }
      set
      {
        if (!this.OnPropertyChanging(this.surchargeException, value)) return;
        this.surchargeException = value;
        this.OnValidateProperty("SurchargeException");
        this.OnPropertyChanged("SurchargeException");
      }
    }

    public string HubIdentifier
    {
      get { return this.hubIdentifier; }
      set
      {
        if (!this.OnPropertyChanging(this.hubIdentifier, value)) return;
        this.hubIdentifier = value;
        this.OnValidateProperty("HubIdentifier");
        this.OnPropertyChanged("HubIdentifier");
      }
    }

    public bool PrintHubIdentifierOnLabel
    {
      get { return this.printHubIdentifierOnLabel; }
      set
      {
        if (!OnPropertyChanging(this.printHubIdentifierOnLabel, value)) return;
        this.printHubIdentifierOnLabel = value;
        this.OnValidateProperty("PrintHubIdentifierOnLabel");
        this.OnPropertyChanged("PrintHubIdentifierOnLabel");
      }
    }

    /// <summary>
    /// Every string starts as "" and the flag as false, so none of these fields is null on a new
    /// row, though any string setter still accepts null.
    /// </summary>
    public Gazetteer()
    {
      this.postcodeDistrict = "";
      this.postTown = "";
      this.county = "";
      this.palletForceDeliveryDepot = "";
      this.serviceException = "";
      this.surchargeException = "";
      this.hubIdentifier = "";
      this.printHubIdentifierOnLabel = false;
    }
  }
}
