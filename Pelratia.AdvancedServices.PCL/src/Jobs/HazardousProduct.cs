/*
 * Holds one hazardous product record as a set of properties built on BaseObject. Every property
 * setter follows the same sequence: it passes the current and new values to OnPropertyChanging,
 * and only if that returns true does it store the value, then call OnValidateProperty and then
 * OnPropertyChanged with the property's name. The constructor writes its string defaults straight
 * into the fields, bypassing that sequence, and then calls MarkClean. Validate runs the base
 * validation and turns any collected errors into a thrown exception.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  using System;
  using Pelratia.Base.ObjectModel;
  
  /// <summary>
  /// Outside the constructor, the fields are only written through the property setters below; the
  /// constructor is the one place that assigns them directly.
  /// </summary>
  public class HazardousProduct : BaseObject
  {
    /// <summary>
    /// Numeric fields such as this one are never set in the constructor, so a new instance starts
    /// with zero in each int, decimal and short field.
    /// </summary>
    private int uid;
    private string code;
    private string product;
    private int unCode;
    private string aDRClass;
    private string subClass;
    private string aDRLetter;
    private string chemicalName;
    /// <summary>
    /// Stored as decimal, so a FlashPoint value keeps exact decimal digits; its default of 0 cannot
    /// be told apart from an explicitly assigned zero.
    /// </summary>
    private decimal flashPoint;
    private string notes;
    private string unitCode;
    private string visInPack;
    private decimal specWgtM3;
    private decimal specWgtLt;
    private decimal specWgtLm;
    private decimal kgUnit;
    private decimal m3Unit;
    private decimal lmUnit;
    private string active;
    private string primaryHazard;
    private string secondHazard;
    private string actionCode;
    private string methodCode;
    private string controlApproach;
    private string tunnelCode;
    /// <summary>
    /// Held as short, so PackingGroup only accepts values from -32768 to 32767, and callers holding
    /// an int must cast.
    /// </summary>
    private short packingGroup;
    private int companyId;
    private string aDRCode;

    /// <summary>
    /// Uid starts at zero, and nothing in this class assigns it except this setter.
    /// </summary>
    public int Uid
    {
      get
      {
        return this.uid;
      }

      // This gated pattern is shared by every property: the result of OnPropertyChanging, given
      // the old and new value, decides the whole update, so when it returns false the field keeps
      // its old value and neither validation nor the change notification runs.
      set
      {
        if (this.OnPropertyChanging(this.uid, value))
        {
          this.uid = value;
          // Validation runs after the field is stored, so OnValidateProperty sees the new value;
          // the name string must be kept in step with the property name when renaming, since
          // nothing checks it at compile time.
          this.OnValidateProperty("Uid");
          // The change notification comes last, after the value has been stored and validated.
          this.OnPropertyChanged("Uid");
        }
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
        // Code starts as an empty string rather than null, so a read before any assignment returns
        // an empty string.
        if (this.OnPropertyChanging(this.code, value))
        {
          this.code = value;
          this.OnValidateProperty("Code");
          this.OnPropertyChanged("Code");
        }
      }
    }

    public string Product
    {
      get
      {
        return this.product;
      }

      set
      {
        if (this.OnPropertyChanging(this.product, value))
        {
          this.product = value;
          this.OnValidateProperty("Product");
          this.OnPropertyChanged("Product");
        }
      }
    }

    public int UnCode
    {
      get
      {
        return this.unCode;
      }

      set
      {
        // UnCode is an int, so leading zeros in a source value are not kept.
        if (this.OnPropertyChanging(this.unCode, value))
        {
          this.unCode = value;
          this.OnValidateProperty("UnCode");
          this.OnPropertyChanged("UnCode");
        }
      }
    }

    public string ADRClass
    {
      get
      {
        return this.aDRClass;
      }

      set
      {
        if (this.OnPropertyChanging(this.aDRClass, value))
        {
          this.aDRClass = value;
          this.OnValidateProperty("ADRClass");
          this.OnPropertyChanged("ADRClass");
        }
      }
    }

    public string SubClass
    {
      get
      {
        return this.subClass;
      }

      set
      {
        if (this.OnPropertyChanging(this.subClass, value))
        {
          this.subClass = value;
          this.OnValidateProperty("SubClass");
          this.OnPropertyChanged("SubClass");
        }
      }
    }

    public string ADRLetter
    {
      get
      {
        return this.aDRLetter;
      }

      set
      {
        if (this.OnPropertyChanging(this.aDRLetter, value))
        {
          this.aDRLetter = value;
          this.OnValidateProperty("ADRLetter");
          this.OnPropertyChanged("ADRLetter");
        }
      }
    }

    public string ChemicalName
    {
      get
      {
        return this.chemicalName;
      }

      set
      {
        if (this.OnPropertyChanging(this.chemicalName, value))
        {
          this.chemicalName = value;
          this.OnValidateProperty("ChemicalName");
          this.OnPropertyChanged("ChemicalName");
        }
      }
    }

    public decimal FlashPoint
    {
      get
      {
        return this.flashPoint;
      }

      set
      {
        if (this.OnPropertyChanging(this.flashPoint, value))
        {
          this.flashPoint = value;
          this.OnValidateProperty("FlashPoint");
          this.OnPropertyChanged("FlashPoint");
        }
      }
    }

    public string Notes
    {
      get
      {
        return this.notes;
      }

      set
      {
        if (this.OnPropertyChanging(this.notes, value))
        {
          this.notes = value;
          this.OnValidateProperty("Notes");
          this.OnPropertyChanged("Notes");
        }
      }
    }

    public string UnitCode
    {
      get
      {
        return this.unitCode;
      }

      set
      {
        if (this.OnPropertyChanging(this.unitCode, value))
        {
          this.unitCode = value;
          this.OnValidateProperty("UnitCode");
          this.OnPropertyChanged("UnitCode");
        }
      }
    }

    public string VisInPack
    {
      get
      {
        return this.visInPack;
      }

      set
      {
        if (this.OnPropertyChanging(this.visInPack, value))
        {
          this.visInPack = value;
          this.OnValidateProperty("VisInPack");
          this.OnPropertyChanged("VisInPack");
        }
      }
    }

    public decimal SpecWgtM3
    {
      get
      {
        return this.specWgtM3;
      }

      set
      {
        // The three SpecWgt values are independent fields, and setting one does not recompute the
        // others.
        if (this.OnPropertyChanging(this.specWgtM3, value))
        {
          this.specWgtM3 = value;
          this.OnValidateProperty("SpecWgtM3");
          this.OnPropertyChanged("SpecWgtM3");
        }
      }
    }

    public decimal SpecWgtLt
    {
      get
      {
        return this.specWgtLt;
      }

      set
      {
        if (this.OnPropertyChanging(this.specWgtLt, value))
        {
          this.specWgtLt = value;
          this.OnValidateProperty("SpecWgtLt");
          this.OnPropertyChanged("SpecWgtLt");
        }
      }
    }

    public decimal SpecWgtLm
    {
      get
      {
        return this.specWgtLm;
      }

      set
      {
        if (this.OnPropertyChanging(this.specWgtLm, value))
        {
          this.specWgtLm = value;
          this.OnValidateProperty("SpecWgtLm");
          this.OnPropertyChanged("SpecWgtLm");
        }
      }
    }

    public decimal KgUnit
    {
      get
      {
        return this.kgUnit;
      }

      set
      {
        // KgUnit, M3Unit and LmUnit are likewise stored exactly as given, with no conversion
        // between them.
        if (this.OnPropertyChanging(this.kgUnit, value))
        {
          this.kgUnit = value;
          this.OnValidateProperty("KgUnit");
          this.OnPropertyChanged("KgUnit");
        }
      }
    }

    public decimal M3Unit
    {
      get
      {
        return this.m3Unit;
      }

      set
      {
        if (this.OnPropertyChanging(this.m3Unit, value))
        {
          this.m3Unit = value;
          this.OnValidateProperty("M3Unit");
          this.OnPropertyChanged("M3Unit");
        }
      }
    }

    public decimal LmUnit
    {
      get
      {
        return this.lmUnit;
      }

      set
      {
        if (this.OnPropertyChanging(this.lmUnit, value))
        {
          this.lmUnit = value;
          this.OnValidateProperty("LmUnit");
          this.OnPropertyChanged("LmUnit");
        }
      }
    }

    public string Active
    {
      get
      {
        return this.active;
      }

      set
      {
        // Active is a string, not a bool, so any text can be stored; this class does not interpret
        // it.
        if (this.OnPropertyChanging(this.active, value))
        {
          this.active = value;
          this.OnValidateProperty("Active");
          this.OnPropertyChanged("Active");
        }
      }
    }

    public string PrimaryHazard
    {
      get
      {
        return this.primaryHazard;
      }

      set
      {
        if (this.OnPropertyChanging(this.primaryHazard, value))
        {
          this.primaryHazard = value;
          this.OnValidateProperty("PrimaryHazard");
          this.OnPropertyChanged("PrimaryHazard");
        }
      }
    }

    public string SecondHazard
    {
      get
      {
        return this.secondHazard;
      }

      set
      {
        if (this.OnPropertyChanging(this.secondHazard, value))
        {
          this.secondHazard = value;
          this.OnValidateProperty("SecondHazard");
          this.OnPropertyChanged("SecondHazard");
        }
      }
    }

    public string ActionCode
    {
      get
      {
        return this.actionCode;
      }

      set
      {
        if (this.OnPropertyChanging(this.actionCode, value))
        {
          this.actionCode = value;
          this.OnValidateProperty("ActionCode");
          this.OnPropertyChanged("ActionCode");
        }
      }
    }

    public string MethodCode
    {
      get
      {
        return this.methodCode;
      }

      set
      {
        if (this.OnPropertyChanging(this.methodCode, value))
        {
          this.methodCode = value;
          this.OnValidateProperty("MethodCode");
          this.OnPropertyChanged("MethodCode");
        }
      }
    }

    public string ControlApproach
    {
      get
      {
        return this.controlApproach;
      }

      set
      {
        if (this.OnPropertyChanging(this.controlApproach, value))
        {
          this.controlApproach = value;
          this.OnValidateProperty("ControlApproach");
          this.OnPropertyChanged("ControlApproach");
        }
      }
    }

    public string TunnelCode
    {
      get
      {
        return this.tunnelCode;
      }

      set
      {
        if (this.OnPropertyChanging(this.tunnelCode, value))
        {
          this.tunnelCode = value;
          this.OnValidateProperty("TunnelCode");
          this.OnPropertyChanged("TunnelCode");
        }
      }
    }

    public short PackingGroup
    {
      get
      {
        return this.packingGroup;
      }

      set
      {
        if (this.OnPropertyChanging(this.packingGroup, value))
        {
          this.packingGroup = value;
          this.OnValidateProperty("PackingGroup");
          this.OnPropertyChanged("PackingGroup");
        }
      }
    }

    public int CompanyId
    {
      get
      {
        return this.companyId;
      }

      set
      {
        if (this.OnPropertyChanging(this.companyId, value))
        {
          this.companyId = value;
          this.OnValidateProperty("CompanyId");
          this.OnPropertyChanged("CompanyId");
        }
      }
    }

    public string ADRCode
    {
      get
      {
        return this.aDRCode;
      }

      set
      {
        // ADRCode, ADRClass and ADRLetter are each set on their own, and none is derived from
        // another.
        if (this.OnPropertyChanging(this.aDRCode, value))
        {
          this.aDRCode = value;
          this.OnValidateProperty("ADRCode");
          this.OnPropertyChanged("ADRCode");
        }
      }
    }

    /// <summary>
    /// Unlike the per-property checks, this override throws. After base.Validate runs, any entries
    /// in Errors become an Exception carrying ErrorMessage(), so callers must catch it rather than
    /// inspect a return value.
    /// </summary>
    public override void Validate()
    {
      base.Validate();
      // The count is checked only after the base validation, so errors it adds are included; with
      // zero errors the method returns normally.
      if (this.Errors.Count > 0)
      {
        // This throws the general Exception type, so a caller that catches only a narrower
        // exception type will not handle it.
        throw new Exception(this.ErrorMessage());
      }
    }
    
    /// <summary>
    /// Sets every string field to an empty string directly through the fields, so the change,
    /// validation and notification calls in the setters do not run during construction.
    /// </summary>
    public HazardousProduct()
    {
      this.code = "";
      this.product = "";
      this.aDRClass = "";
      this.subClass = "";
      this.aDRLetter = "";
      this.chemicalName = "";
      this.notes = "";
      this.unitCode = "";
      this.visInPack = "";
      this.active = "";
      this.primaryHazard = "";
      this.secondHazard = "";
      this.actionCode = "";
      this.methodCode = "";
      this.controlApproach = "";
      this.tunnelCode = "";
      this.aDRCode = "";
    
      // MarkClean is called last, once all defaults are in place, so later assignments through the
      // setters are the first changes made after it.
      this.MarkClean();
    }
  }
}
