/*
 * Records how many pallets of one type, given by code and description, belong to the job
 * identified by JobId. Setters follow the gate, store, validate, notify order, and Clone returns a
 * shallow copy through ICloneable.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Traffic
{
  public class PalletNetworkQuantity : CompanyDataObject, ICloneable
  {
    private long jobId;
    private string palletTypeCode;
    private string palletTypeDescription;
    private int palletQuantity;

    public long JobId
    {
      get
      {
        return this.jobId;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.jobId, (object) value))
          return;
        this.jobId = value;
        this.OnValidateProperty("JobId");
        this.OnPropertyChanged("JobId");
      }
    }

    public string PalletTypeCode
    {
      get
      {
        return this.palletTypeCode;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.palletTypeCode, (object) value))
          return;
        this.palletTypeCode = value;
        this.OnValidateProperty("PalletTypeCode");
        this.OnPropertyChanged("PalletTypeCode");
      }
    }

    public string PalletTypeDescription
    {
      get
      {
        return this.palletTypeDescription;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.palletTypeDescription, (object) value))
          return;
        this.palletTypeDescription = value;
        this.OnValidateProperty("PalletTypeDescription");
        this.OnPropertyChanged("PalletTypeDescription");
      }
    }

    /// <summary>
    /// There is no range check in this class, so a zero or negative count is stored as given
    /// whenever OnPropertyChanging allows it.
    /// </summary>
    public int PalletQuantity
    {
      get
      {
        return this.palletQuantity;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.palletQuantity, (object) value))
          return;
        this.palletQuantity = value;
        this.OnValidateProperty("PalletQuantity");
        this.OnPropertyChanged("PalletQuantity");
      }
    }

    /// <summary>
    /// Both strings start empty rather than null.
    /// </summary>
    public PalletNetworkQuantity()
    {
      this.palletTypeCode = "";
      this.palletTypeDescription = "";
    }

    /// <summary>
    /// The fields declared here are numbers or immutable strings, so changing them on the copy
    /// leaves the original's values unchanged.
    /// </summary>
    public object Clone()
    {
      return this.MemberwiseClone();
    }
  }
}
