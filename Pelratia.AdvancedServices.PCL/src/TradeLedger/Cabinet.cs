/*
 * A data object pairing a CabinetType with a description, with setters that check, validate and
 * announce each change.
 */
namespace Pelratia.AdvancedServices.TradeLedger
{
  using Pelratia.AdvancedServices.Core.ObjectModel;

  public class Cabinet : DataObject
  {
    private CabinetType cabinetType;
    private string description;

    public Cabinet()
    {
      // CabinetType starts as NotSet until a caller picks one.
      this.cabinetType = CabinetType.NotSet;
      // Starting from an empty string means ToString returns "" rather than null for a new
      // cabinet.
      this.description = "";
    }

    public CabinetType CabinetType
    {
      get
      {
        return this.cabinetType;
      }
      set
      {
        if (this.OnPropertyChanging(this.cabinetType, value))
        {
          this.cabinetType = value;
          this.OnValidateProperty("CabinetType");
          this.OnPropertyChanged("CabinetType");
        }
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
        if (this.OnPropertyChanging(this.description, value))
        {
          this.description = value;
          this.OnValidateProperty("Description");
          this.OnPropertyChanged("Description");
        }
      }
    }

    public override string ToString()
    {
      return this.description;
    }
  }
}
