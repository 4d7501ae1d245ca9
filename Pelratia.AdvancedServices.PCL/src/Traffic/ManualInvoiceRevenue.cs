/*
 * Holds one revenue line with ids for batch, header, revenue type, driver and revenue analysis,
 * plus revenue and cost figures. Most setters ask OnPropertyChanging first and, if allowed, store
 * the value, validate it and raise a change notification. The selection properties hold picked
 * objects and are left out of XML. Two of them copy the picked object's Id into an id field that
 * is serialised. InitializeBusinessRules adds three checks that read the current revenueType, so
 * changing the type changes which selections are required.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.PurchaseLedger;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Traffic
{
  public class ManualInvoiceRevenue : CompanyDataObject
  {
    private long batchId;
    private long headerId;
    private RevenueType revenueType;
    private long revenueTypeId;
    private Vehicle selectedVehicle;
    private long driverId;
    private Driver selectedDriver;
    private Supplier selectedSupplier;
    private string details;
    private double revenuePercent;
    private double revenueValue;
    private long revenueAnalysisId;
    private double costValue;
    private CostCalculation costCalculation;
    private double costQuantity;
    private double rateOrPercentage;
    /// <summary>
    /// Created empty for each instance and never replaced in this class. It has only a getter, so
    /// callers fill it in place, and Clone's shallow copy shares this same list with the original.
    /// </summary>
    private List<RevenueIndex> availableRevenueTypeCollection = new List<RevenueIndex>();
    private RevenueAnalysis selectedRevenueAnalysis;
    private RevenueIndex selectedStageRevenueIndex;

    public long BatchId
    {
      get
      {
        return this.batchId;
      }
      set
      {
        // When OnPropertyChanging returns false the new value is dropped and neither
        // OnValidateProperty nor OnPropertyChanged runs. Every gated setter in this class follows
        // this same order: check, store, validate, notify.
        if (!this.OnPropertyChanging((object) this.batchId, (object) value))
          return;
        this.batchId = value;
        this.OnValidateProperty("BatchId");
        this.OnPropertyChanged("BatchId");
      }
    }

    public long HeaderId
    {
      get
      {
        return this.headerId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.headerId, (object) value))
          return;
        this.headerId = value;
        this.OnValidateProperty("HeaderId");
        this.OnPropertyChanged("HeaderId");
      }
    }

    public RevenueType RevenueType
    {
      get
      {
        return this.revenueType;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.revenueType, (object) value))
          return;
        this.revenueType = value;
        this.OnValidateProperty("RevenueType");
        this.OnPropertyChanged("RevenueType");
      }
    }

    /// <summary>
    /// Kept apart from RevenueType: neither setter in this class updates the other.
    /// </summary>
    public long RevenueTypeId
    {
      get
      {
        return this.revenueTypeId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.revenueTypeId, (object) value))
          return;
        this.revenueTypeId = value;
        this.OnValidateProperty("RevenueTypeId");
        this.OnPropertyChanged("RevenueTypeId");
      }
    }

    /// <summary>
    /// Not gated by OnPropertyChanging, so every assignment, even of the same vehicle, re-runs
    /// validation and raises a change. No vehicle id is stored, so with XmlIgnore the choice is
    /// absent from XML output.
    /// </summary>
    [XmlIgnore]
    public Vehicle SelectedVehicle
    {
      get
      {
        return this.selectedVehicle;
      }
      set
      {
        this.selectedVehicle = value;
        this.OnValidateProperty("SelectedVehicle");
        this.OnPropertyChanged("SelectedVehicle");
      }
    }

    public long DriverId
    {
      get
      {
        return this.driverId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.driverId, (object) value))
          return;
        this.driverId = value;
        this.OnValidateProperty("DriverId");
        this.OnPropertyChanged("DriverId");
      }
    }

    [XmlIgnore]
    public Driver SelectedDriver
    {
      get
      {
        return this.selectedDriver;
      }
      set
      {
        this.selectedDriver = value;
        // Writes driverId directly rather than through DriverId, so the DriverId gate, validation
        // and notification are skipped. Null resets the id to 0; for example, clearing a driver
        // whose Id is 42 leaves DriverId at 0.
        if (this.selectedDriver == null)
          this.driverId = 0L;
        else
          this.driverId = value.Id;
        this.OnValidateProperty("SelectedDriver");
        this.OnPropertyChanged("SelectedDriver");
      }
    }

    /// <summary>
    /// Like SelectedVehicle, this is assigned unconditionally and excluded from XML with no id
    /// copied, so the supplier rule below sees it only on this live instance.
    /// </summary>
    [XmlIgnore]
    public Supplier SelectedSupplier
    {
      get
      {
        return this.selectedSupplier;
      }
      set
      {
        this.selectedSupplier = value;
        this.OnValidateProperty("SelectedSupplier");
        this.OnPropertyChanged("SelectedSupplier");
      }
    }

    public string Details
    {
      get
      {
        return this.details;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.details, (object) value))
          return;
        this.details = value;
        this.OnValidateProperty("Details");
        this.OnPropertyChanged("Details");
      }
    }

    public double RevenuePercent
    {
      get
      {
        return this.revenuePercent;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.revenuePercent, (object) value))
          return;
        this.revenuePercent = value;
        this.OnValidateProperty("RevenuePercent");
        this.OnPropertyChanged("RevenuePercent");
      }
    }

    public double RevenueValue
    {
      get
      {
        return this.revenueValue;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.revenueValue, (object) value))
          return;
        this.revenueValue = value;
        this.OnValidateProperty("RevenueValue");
        this.OnPropertyChanged("RevenueValue");
      }
    }

    public long RevenueAnalysisId
    {
      get
      {
        return this.revenueAnalysisId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.revenueAnalysisId, (object) value))
          return;
        this.revenueAnalysisId = value;
        this.OnValidateProperty("RevenueAnalysisId");
        this.OnPropertyChanged("RevenueAnalysisId");
      }
    }

    public double CostValue
    {
      get
      {
        return this.costValue;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.costValue, (object) value))
          return;
        this.costValue = value;
        this.OnValidateProperty("CostValue");
        this.OnPropertyChanged("CostValue");
      }
    }

    public CostCalculation CostCalculation
    {
      get
      {
        return this.costCalculation;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.costCalculation, (object) value))
          return;
        this.costCalculation = value;
        this.OnValidateProperty("CostCalculation");
        this.OnPropertyChanged("CostCalculation");
      }
    }

    public double CostQuantity
    {
      get
      {
        return this.costQuantity;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.costQuantity, (object) value))
          return;
        this.costQuantity = value;
        this.OnValidateProperty("CostQuantity");
        this.OnPropertyChanged("CostQuantity");
      }
    }

    public double RateOrPercentage
    {
      get
      {
        return this.rateOrPercentage;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.rateOrPercentage, (object) value))
          return;
        this.rateOrPercentage = value;
        this.OnValidateProperty("RateOrPercentage");
        this.OnPropertyChanged("RateOrPercentage");
      }
    }

    /// <summary>
    /// Keeps revenueAnalysisId in step with the picked analysis, or 0 when null, by writing the
    /// field directly. Listeners on RevenueAnalysisId are therefore not notified, and the
    /// serialised id is what records the choice.
    /// </summary>
    [XmlIgnore]
    public RevenueAnalysis SelectedRevenueAnalysis
    {
      get
      {
        return this.selectedRevenueAnalysis;
      }
      set
      {
        this.selectedRevenueAnalysis = value;
        if (this.selectedRevenueAnalysis == null)
          this.revenueAnalysisId = 0L;
        else
          this.revenueAnalysisId = value.Id;
        this.OnValidateProperty("SelectedRevenueAnalysis");
        this.OnPropertyChanged("SelectedRevenueAnalysis");
      }
    }

    [XmlIgnore]
    public List<RevenueIndex> AvailableRevenueTypeCollection
    {
      get
      {
        return this.availableRevenueTypeCollection;
      }
    }

    [XmlIgnore]
    public RevenueIndex SelectedStageRevenueIndex
    {
      get
      {
        return this.selectedStageRevenueIndex;
      }
      set
      {
        this.selectedStageRevenueIndex = value;
        // A non-null index passes its RevenueType through the RevenueType property, so that path
        // does run the gate, validation and change event. Assigning null keeps the previous type,
        // and no OnValidateProperty call is made for this property itself.
        if (this.selectedStageRevenueIndex != null)
          this.RevenueType = this.selectedStageRevenueIndex.RevenueType;
        this.OnPropertyChanged("SelectedStageRevenueIndex");
      }
    }

    /// <summary>
    /// Plain auto-property with no notification or validation, excluded from XML.
    /// </summary>
    [XmlIgnore]
    public bool IsEditing { get; set; }

    /// <summary>
    /// Only details gets a non-null default; the other reference fields start null until assigned.
    /// </summary>
    public ManualInvoiceRevenue()
    {
      this.details = "";
    }

    /// <summary>
    /// MemberwiseClone makes a shallow copy: selected objects and the available list are shared
    /// with the original, while numeric fields are copied by value.
    /// </summary>
    public object Clone()
    {
      return this.MemberwiseClone();
    }

    public override void InitializeBusinessRules()
    {
      base.InitializeBusinessRules();
      // The lambdas read fields when they are evaluated, not when they are added, so each check
      // uses the revenueType current at validation time. The vehicle rule fails only for Vehicle
      // or Trailer lines whose vehicle IsNullOrNew; a Subcontractor line with no vehicle passes
      // it.
      this.AddBusinessRule(new BusinessRule("SelectedVehicle", "Invalid vehicle", (Func<bool>) (() =>
      {
        if ((this.revenueType == RevenueType.Vehicle || this.revenueType == RevenueType.Trailer) && this.selectedVehicle.IsNullOrNew())
          return false;
        return true;
      })));
      // A supplier is required only for Subcontractor lines; any other type passes whatever
      // SelectedSupplier holds.
      this.AddBusinessRule(new BusinessRule("SelectedSupplier", "Invalid supplier", (Func<bool>) (() =>
      {
        if (this.revenueType == RevenueType.Subcontractor && this.selectedSupplier.IsNullOrNew())
          return false;
        return true;
      })));
      // None is tested first, so a line with no revenue type never needs an analysis code. Every
      // other type, Vehicle and Subcontractor included, fails while the analysis IsNullOrNew.
      this.AddBusinessRule(new BusinessRule("SelectedRevenueAnalysis", "Invalid revenue analysis code", (Func<bool>) (() =>
      {
        if (this.revenueType == RevenueType.None)
          return true;
        if (this.selectedRevenueAnalysis.IsNullOrNew())
          return false;
        return true;
      })));
    }
  }
}
