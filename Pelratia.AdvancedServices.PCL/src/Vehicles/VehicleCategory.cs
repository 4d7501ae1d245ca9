/*
 * Holds a vehicle category as a code and a name. Each setter passes through the base class's
 * change check, then validation, then change notification, so bound views see updates.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
  public class VehicleCategory: CompanyDataObject
  {
    string code;
    string name = string.Empty;

    public string Code
    {
      get
      { return code; }
      set
      {
        if (OnPropertyChanging(code, value))
        {
          code = value;
          OnValidateProperty("Code");
          OnPropertyChanged("Code");
        }
      }
    }

    public string Name
    {
      get
      { return name; }
      set
      {
        if (OnPropertyChanging(name, value))
        {
          name = value;
          OnValidateProperty("Name");
          OnPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    /// Shows the code, not the name, so a category in a list displays as its code. This returns
    /// null until Code is set, because code has no initializer, unlike name.
    /// </summary>
    public override string ToString()
    {
      return code;
    }
  }
}
