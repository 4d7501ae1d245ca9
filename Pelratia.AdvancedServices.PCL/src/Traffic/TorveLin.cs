/*
 * Holds one barcode line for a job: JobId, a LineNumber, a generated BarcodeGuid, the barcode
 * text, and size and type strings. Setters store a value only when OnPropertyChanging allows it,
 * then validate and notify. Clone returns a shallow copy through ICloneable.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using System;

namespace Pelratia.AdvancedServices.Traffic
{
  public class TorveLin : CompanyDataObject, ICloneable
  {
    private long jobId;
    private int lineNumber;
    private string barcodeGuid;
    private string barcode;
    private string size;
    private string type;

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

    public int LineNumber
    {
      get
      {
        return this.lineNumber;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.lineNumber, (object) value))
          return;
        this.lineNumber = value;
        this.OnValidateProperty("LineNumber");
        this.OnPropertyChanged("LineNumber");
      }
    }

    public string BarcodeGuid
    {
      get
      {
        return this.barcodeGuid;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.barcodeGuid, (object) value))
          return;
        this.barcodeGuid = value;
        this.OnValidateProperty("BarcodeGuid");
        this.OnPropertyChanged("BarcodeGuid");
      }
    }

    public string Barcode
    {
      get
      {
        return this.barcode;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.barcode, (object) value))
          return;
        this.barcode = value;
        this.OnValidateProperty("Barcode");
        this.OnPropertyChanged("Barcode");
      }
    }

    public string Size
    {
      get
      {
        return this.size;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.size, (object) value))
          return;
        this.size = value;
        this.OnValidateProperty("Size");
        this.OnPropertyChanged("Size");
      }
    }

    public string Type
    {
      get
      {
        return this.type;
      }
      set
      {
        if (!this.OnPropertyChanging((object) this.type, (object) value))
          return;
        this.type = value;
        this.OnValidateProperty("Type");
        this.OnPropertyChanged("Type");
      }
    }

    public TorveLin()
    {
      // Each constructed line gets its own BarcodeGuid from PelratiaGuid.Generate, and the other
      // strings start empty rather than null.
      this.barcodeGuid = PelratiaGuid.Generate();
      this.barcode = "";
      this.size = "";
      this.type = "";
    }

    /// <summary>
    /// MemberwiseClone copies the BarcodeGuid string as is, so a clone keeps the original's
    /// BarcodeGuid and LineNumber until new values are assigned.
    /// </summary>
    public object Clone()
    {
      return this.MemberwiseClone();
    }
  }
}
