namespace Pelratia.AdvancedServices.Drivers
{
  using System;
  using System.Data;
  using Base.DataAccess;
  using Base.ObjectModel;
  using Core;
  using Core.ObjectModel;
  using System.Collections.Generic;
  using System.Xml.Linq;

  /// <summary>
  /// Provides driver functions to the ManifestLoadDetails
  /// </summary>
  public class ManifestLoadDetails : CompanyDataObject
  {
    #region private variables

    private string loadId;
    private string loadRef;
    private string depot1Code;
    private string depot1Description;
    private string depot2Code;
    private string depot2Description;
    private string categoryCode;
    private string categoryDescription;
    private string categoryReference;
    private DateTime loadDate;
    private DateTime loadStartTime;
    private DateTime loadEndDate;
    private DateTime loadEndTime;
    private int loadOrder;
    private int shift;
    private int loadOrder2;
    private int carryOver;
    private string unitCode;
    private string unitName;
    private string ownVehicle;
    private string driverCode;
    private string driverName;
    private string trailerCode;
    private string subcontractorUnitCode;
    private string subcontractorUnitName;
    private string revenueLine1Description;
    private string revenueLine2Description;
    private decimal setPoint1;
    private decimal setPoint2;
    private decimal setPoint3;
    private double loadTotalQuantity;
    private double loadTotalDistance;
    private double loadTotalVolume;
    private double loadTotalWeight;
    private string loadNotes;
    private string loadInstructions;

    #endregion

    #region properties

    /// <summary>
    /// Gets or sets the LoadId property value.
    /// <para>The Load Id</para>
    /// </summary>
    public string LoadId
    {
      get { return loadId; }
      set
      {
        // OnPropertyChanging decides whether the new value is accepted. When it returns false, the
        // field keeps its old value and neither validation nor the changed notification runs.
        // Every property setter in this class follows this same sequence: the field is stored
        // first, then validation runs, then the changed notification is raised, so validation and
        // listeners always see the new value.
        if (OnPropertyChanging(LoadId, value))
        {
          loadId = value;
          OnValidateProperty("LoadId");
          OnPropertyChanged("LoadId");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadRef property value.
    /// <para>The Load Ref</para>
    /// </summary>
    public string LoadRef
    {
      get { return loadRef; }
      set
      {
        if (OnPropertyChanging(LoadRef, value))
        {
          loadRef = value;
          OnValidateProperty("LoadRef");
          OnPropertyChanged("LoadRef");
        }
      }
    }

    /// <summary>
    /// Gets or sets the Depot1Code property value.
    /// <para>The Depot 1 Code</para>
    /// </summary>
    public string Depot1Code
    {
      get { return depot1Code; }
      set
      {
        if (OnPropertyChanging(Depot1Code, value))
        {
          depot1Code = value;
          OnValidateProperty("Depot1Code");
          OnPropertyChanged("Depot1Code");
        }
      }
    }

    /// <summary>
    /// Gets or sets the Depot1Description property value.
    /// <para>The Depot 1 Description</para>
    /// </summary>
    public string Depot1Description
    {
      get { return depot1Description; }
      set
      {
        if (OnPropertyChanging(Depot1Description, value))
        {
          depot1Description = value;
          OnValidateProperty("Depot1Description");
          OnPropertyChanged("Depot1Description");
        }
      }
    }

    /// <summary>
    /// Gets or sets the Depot2Code property value.
    /// <para>The Depot 2 Code</para>
    /// </summary>
    public string Depot2Code
    {
      get { return depot2Code; }
      set
      {
        if (OnPropertyChanging(Depot2Code, value))
        {
          depot2Code = value;
          OnValidateProperty("Depot2Code");
          OnPropertyChanged("Depot2Code");
        }
      }
    }

    /// <summary>
    /// Gets or sets the Depot2Description property value.
    /// <para>The Depot 2 Description</para>
    /// </summary>
    public string Depot2Description
    {
      get { return depot2Description; }
      set
      {
        if (OnPropertyChanging(Depot2Description, value))
        {
          depot2Description = value;
          OnValidateProperty("Depot2Description");
          OnPropertyChanged("Depot2Description");
        }
      }
    }

    /// <summary>
    /// Gets or sets the CategoryCode property value.
    /// <para>The Category Code</para>
    /// </summary>
    public string CategoryCode
    {
      get { return categoryCode; }
      set
      {
        if (OnPropertyChanging(CategoryCode, value))
        {
          categoryCode = value;
          OnValidateProperty("CategoryCode");
          OnPropertyChanged("CategoryCode");
        }
      }
    }

    /// <summary>
    /// Gets or sets the CategoryDescription property value.
    /// <para>The Category Description</para>
    /// </summary>
    public string CategoryDescription
    {
      get { return categoryDescription; }
      set
      {
        if (OnPropertyChanging(CategoryDescription, value))
        {
          categoryDescription = value;
          OnValidateProperty("CategoryDescription");
          OnPropertyChanged("CategoryDescription");
        }
      }
    }

    /// <summary>
    /// Gets or sets the CategoryReference property value.
    /// <para>The Category Reference</para>
    /// </summary>
    public string CategoryReference
    {
      get { return categoryReference; }
      set
      {
        if (OnPropertyChanging(CategoryReference, value))
        {
          categoryReference = value;
          OnValidateProperty("CategoryReference");
          OnPropertyChanged("CategoryReference");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadDate property value.
    /// <para>The Load Date</para>
    /// </summary>
    public DateTime LoadDate
    {
      get { return loadDate; }
      set
      {
        // DateTime is a value type, so a load that has never been set holds DateTime.MinValue
        // rather than null, and that is the value Save writes.
        if (OnPropertyChanging(LoadDate, value))
        {
          loadDate = value;
          OnValidateProperty("LoadDate");
          OnPropertyChanged("LoadDate");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadStartTime property value.
    /// <para>The Load Start Time</para>
    /// </summary>
    public DateTime LoadStartTime
    {
      get { return loadStartTime; }
      set
      {
        if (OnPropertyChanging(LoadStartTime, value))
        {
          loadStartTime = value;
          OnValidateProperty("LoadStartTime");
          OnPropertyChanged("LoadStartTime");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadEndDate property value.
    /// <para>The Load End Date</para>
    /// </summary>
    public DateTime LoadEndDate
    {
      get { return loadEndDate; }
      set
      {
        if (OnPropertyChanging(LoadEndDate, value))
        {
          loadEndDate = value;
          OnValidateProperty("LoadEndDate");
          OnPropertyChanged("LoadEndDate");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadEndTime property value.
    /// <para>The Load End Time</para>
    /// </summary>
    public DateTime LoadEndTime
    {
      get { return loadEndTime; }
      set
      {
        if (OnPropertyChanging(LoadEndTime, value))
        {
          loadEndTime = value;
          OnValidateProperty("LoadEndTime");
          OnPropertyChanged("LoadEndTime");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadOrder property value.
    /// <para>The Load Order</para>
    /// </summary>
    public int LoadOrder
    {
      get { return loadOrder; }
      set
      {
        if (OnPropertyChanging(LoadOrder, value))
        {
          loadOrder = value;
          OnValidateProperty("LoadOrder");
          OnPropertyChanged("LoadOrder");
        }
      }
    }

    /// <summary>
    /// Gets or sets the Shift property value.
    /// <para>The Shift</para>
    /// </summary>
    public int Shift
    {
      get { return shift; }
      set
      {
        if (OnPropertyChanging(Shift, value))
        {
          shift = value;
          OnValidateProperty("Shift");
          OnPropertyChanged("Shift");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadOrder2 property value.
    /// <para>The Load Order 2</para>
    /// </summary>
    public int LoadOrder2
    {
      get { return loadOrder2; }
      set
      {
        if (OnPropertyChanging(LoadOrder2, value))
        {
          loadOrder2 = value;
          OnValidateProperty("LoadOrder2");
          OnPropertyChanged("LoadOrder2");
        }
      }
    }

    /// <summary>
    /// Gets or sets the CarryOver property value.
    /// <para>The Carry Over</para>
    /// </summary>
    public int CarryOver
    {
      get { return carryOver; }
      set
      {
        if (OnPropertyChanging(CarryOver, value))
        {
          carryOver = value;
          OnValidateProperty("CarryOver");
          OnPropertyChanged("CarryOver");
        }
      }
    }

    /// <summary>
    /// Gets or sets the UnitCode property value.
    /// <para>The Unit Code</para>
    /// </summary>
    public string UnitCode
    {
      get { return unitCode; }
      set
      {
        if (OnPropertyChanging(UnitCode, value))
        {
          unitCode = value;
          OnValidateProperty("UnitCode");
          OnPropertyChanged("UnitCode");
        }
      }
    }

    /// <summary>
    /// Gets or sets the UnitName property value.
    /// <para>The Unit Name</para>
    /// </summary>
    public string UnitName
    {
      get { return unitName; }
      set
      {
        if (OnPropertyChanging(UnitName, value))
        {
          unitName = value;
          OnValidateProperty("UnitName");
          OnPropertyChanged("UnitName");
        }
      }
    }

    /// <summary>
    /// Gets or sets the OwnVehicle property value.
    /// <para>The Own Vehicle</para>
    /// </summary>
    public string OwnVehicle
    {
      get { return ownVehicle; }
      set
      {
        if (OnPropertyChanging(OwnVehicle, value))
        {
          ownVehicle = value;
          OnValidateProperty("OwnVehicle");
          OnPropertyChanged("OwnVehicle");
        }
      }
    }

    /// <summary>
    /// Gets or sets the DriverCode property value.
    /// <para>The Driver Code</para>
    /// </summary>
    public string DriverCode
    {
      get { return driverCode; }
      set
      {
        if (OnPropertyChanging(DriverCode, value))
        {
          driverCode = value;
          OnValidateProperty("DriverCode");
          OnPropertyChanged("DriverCode");
        }
      }
    }

    /// <summary>
    /// Gets or sets the DriverName property value.
    /// <para>The Driver Name</para>
    /// </summary>
    public string DriverName
    {
      get { return driverName; }
      set
      {
        if (OnPropertyChanging(DriverName, value))
        {
          driverName = value;
          OnValidateProperty("DriverName");
          OnPropertyChanged("DriverName");
        }
      }
    }

    /// <summary>
    /// Gets or sets the TrailerCode property value.
    /// <para>The Trailer Code</para>
    /// </summary>
    public string TrailerCode
    {
      get { return trailerCode; }
      set
      {
        if (OnPropertyChanging(TrailerCode, value))
        {
          trailerCode = value;
          OnValidateProperty("TrailerCode");
          OnPropertyChanged("TrailerCode");
        }
      }
    }

    /// <summary>
    /// Gets or sets the SubcontractorUnitCode property value.
    /// <para>The Subcontractor Unit Code</para>
    /// </summary>
    public string SubcontractorUnitCode
    {
      get { return subcontractorUnitCode; }
      set
      {
        if (OnPropertyChanging(SubcontractorUnitCode, value))
        {
          subcontractorUnitCode = value;
          OnValidateProperty("SubcontractorUnitCode");
          OnPropertyChanged("SubcontractorUnitCode");
        }
      }
    }

    /// <summary>
    /// Gets or sets the SubcontractorUnitName property value.
    /// <para>The Subcontractor Unit Name</para>
    /// </summary>
    public string SubcontractorUnitName
    {
      get { return subcontractorUnitName; }
      set
      {
        if (OnPropertyChanging(SubcontractorUnitName, value))
        {
          subcontractorUnitName = value;
          OnValidateProperty("SubcontractorUnitName");
          OnPropertyChanged("SubcontractorUnitName");
        }
      }
    }

    /// <summary>
    /// Gets or sets the RevenueLine1Description property value.
    /// <para>The Revenue Line 1 Description</para>
    /// </summary>
    public string RevenueLine1Description
    {
      get { return revenueLine1Description; }
      set
      {
        if (OnPropertyChanging(RevenueLine1Description, value))
        {
          revenueLine1Description = value;
          OnValidateProperty("RevenueLine1Description");
          OnPropertyChanged("RevenueLine1Description");
        }
      }
    }

    /// <summary>
    /// Gets or sets the RevenueLine2Description property value.
    /// <para>The Revenue Line 2 Description</para>
    /// </summary>
    public string RevenueLine2Description
    {
      get { return revenueLine2Description; }
      set
      {
        if (OnPropertyChanging(RevenueLine2Description, value))
        {
          revenueLine2Description = value;
          OnValidateProperty("RevenueLine2Description");
          OnPropertyChanged("RevenueLine2Description");
        }
      }
    }

    /// <summary>
    /// Gets or sets the SetPoint1 property value.
    /// <para>The Set Point 1</para>
    /// </summary>
    public decimal SetPoint1
    {
      get { return setPoint1; }
      set
      {
        if (OnPropertyChanging(SetPoint1, value))
        {
          setPoint1 = value;
          OnValidateProperty("SetPoint1");
          OnPropertyChanged("SetPoint1");
        }
      }
    }

    /// <summary>
    /// Gets or sets the SetPoint2 property value.
    /// <para>The Set Point 2</para>
    /// </summary>
    public decimal SetPoint2
    {
      get { return setPoint2; }
      set
      {
        if (OnPropertyChanging(SetPoint2, value))
        {
          setPoint2 = value;
          OnValidateProperty("SetPoint2");
          OnPropertyChanged("SetPoint2");
        }
      }
    }

    /// <summary>
    /// Gets or sets the SetPoint3 property value.
    /// <para>The Set Point 3</para>
    /// </summary>
    public decimal SetPoint3
    {
      get { return setPoint3; }
      set
      {
        if (OnPropertyChanging(SetPoint3, value))
        {
          setPoint3 = value;
          OnValidateProperty("SetPoint3");
          OnPropertyChanged("SetPoint3");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadTotalQuantity property value.
    /// <para>The Load Total Quantity</para>
    /// </summary>
    public double LoadTotalQuantity
    {
      get { return loadTotalQuantity; }
      set
      {
        if (OnPropertyChanging(LoadTotalQuantity, value))
        {
          loadTotalQuantity = value;
          OnValidateProperty("LoadTotalQuantity");
          OnPropertyChanged("LoadTotalQuantity");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadTotalDistance property value.
    /// <para>The Load Total Distance</para>
    /// </summary>
    public double LoadTotalDistance
    {
      get { return loadTotalDistance; }
      set
      {
        if (OnPropertyChanging(LoadTotalDistance, value))
        {
          loadTotalDistance = value;
          OnValidateProperty("LoadTotalDistance");
          OnPropertyChanged("LoadTotalDistance");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadTotalVolume property value.
    /// <para>The Load Total Volume</para>
    /// </summary>
    public double LoadTotalVolume
    {
      get { return loadTotalVolume; }
      set
      {
        if (OnPropertyChanging(LoadTotalVolume, value))
        {
          loadTotalVolume = value;
          OnValidateProperty("LoadTotalVolume");
          OnPropertyChanged("LoadTotalVolume");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadTotalWeight property value.
    /// <para>The Load Total Weight</para>
    /// </summary>
    public double LoadTotalWeight
    {
      get { return loadTotalWeight; }
      set
      {
        if (OnPropertyChanging(LoadTotalWeight, value))
        {
          loadTotalWeight = value;
          OnValidateProperty("LoadTotalWeight");
          OnPropertyChanged("LoadTotalWeight");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadNotes property value.
    /// <para>The Load Notes</para>
    /// </summary>
    public string LoadNotes
    {
      get { return loadNotes; }
      set
      {
        if (OnPropertyChanging(LoadNotes, value))
        {
          loadNotes = value;
          OnValidateProperty("LoadNotes");
          OnPropertyChanged("LoadNotes");
        }
      }
    }

    /// <summary>
    /// Gets or sets the LoadInstructions property value.
    /// <para>The Load Instructions</para>
    /// </summary>
    public string LoadInstructions
    {
      get { return loadInstructions; }
      set
      {
        if (OnPropertyChanging(LoadInstructions, value))
        {
          loadInstructions = value;
          OnValidateProperty("LoadInstructions");
          OnPropertyChanged("LoadInstructions");
        }
      }
    }

    #endregion

    #region  constructors

    // no constructors defined


    #endregion

    #region SQL queries

    // INSERT SQL query
    public const string InsertSql = "INSERT INTO [ManifestLoadDetails] ([Id],[CompanyId],[LoadId],[LoadRef],[Depot1Code],[Depot1Description],[Depot2Code],[Depot2Description],[CategoryCode],[CategoryDescription],[CategoryReference],[LoadDate],[LoadStartTime],[LoadEndDate],[LoadEndTime],[LoadOrder],[Shift],[LoadOrder2],[CarryOver],[UnitCode],[UnitName],[OwnVehicle],[DriverCode],[DriverName],[TrailerCode],[SubcontractorUnitCode],[SubcontractorUnitName],[RevenueLine1Description],[RevenueLine2Description],[SetPoint1],[SetPoint2],[SetPoint3],[LoadTotalQuantity],[LoadTotalDistance],[LoadTotalVolume],[LoadTotalWeight],[LoadNotes],[LoadInstructions]) VALUES ";

    // DELETE SQL query
    public const string DeleteSql = "DELETE FROM ManifestLoadDetails WHERE LoadId=@LoadId;";

    #endregion

    #region methods

    /// <summary>
    /// Fetches a ManifestLoadDetails using the specified id.
    /// </summary>
    public static ManifestLoadDetails Fetch(long id)
    {
      // Fetches with no transaction; the cast to IDbTransaction selects the two-argument overload
      // unambiguously.
      return Fetch(id, (IDbTransaction)null);
    }

    /// <summary>
    /// Fetches a ManifestLoadDetails using the specified id.
    /// </summary>
    public static ManifestLoadDetails Fetch(long id, IDbTransaction transaction)
    {
      using (var cmd = DatabaseCommand.Create())
      {
        // Selects every column so that LoadFromReader can read them by ordinal.
        cmd.CommandText = "SELECT * FROM ManifestLoadDetails WHERE Id=@Id";

        // BigInt matches the BIGINT Id column and the long id.
        DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = id;

        // A null transaction selects the overload that takes no transaction, so the read runs
        // outside any open transaction.
        if (transaction == null)
          return BaseObject.Fetch<ManifestLoadDetails>(cmd);
        else
          return BaseObject.Fetch<ManifestLoadDetails>(cmd, transaction);
      }
    }

    /// <summary>
    /// Fetches a ManifestLoadDetails using the specified manifest load id.
    /// </summary>
    public static ManifestLoadDetails Fetch(string loadId)
    {
      using (var cmd = DatabaseCommand.Create())
      {
        // No transaction is passed, so this read runs outside any transaction the caller holds. If
        // several rows share the load id, only one object is returned.
        cmd.CommandText = "SELECT * FROM ManifestLoadDetails WHERE LoadId=@LoadId;";

        // The parameter length of 50 matches the VARCHAR(50) LoadId column.
        DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.VarChar, 50).Value = loadId;

        return BaseObject.Fetch<ManifestLoadDetails>(cmd);
      }
    }

    /// <summary>
    /// Deletes the database record of this ManifestLoadDetails.
    /// </summary>
    public void Delete()
    {
      using (var cmd = DatabaseCommand.Create())
      {
        cmd.CommandText = DeleteSql;

        // The delete matches on LoadId rather than on Id. Every row sharing this load id is
        // removed, not only the row this object was read from. A null loadId gives a null
        // parameter value.
        DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.VarChar, 50).Value = loadId;

        // Runs inside this object's Transaction, so the delete commits or rolls back with the rest
        // of that transaction.
        DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
      }
    }

    /// <summary>
    /// Saves this ManifestLoadDetails to the database, replacing any record with the same id.
    /// </summary>
    public override void Save()
    {
      try
      {
        using (var cmd = DatabaseCommand.Create())
        {
          // The delete and the insert run as one command, so a row that already has this Id is
          // removed before the new one is written. Saving the same object twice therefore leaves
          // one row, not two. The column list must stay in step with InsertSql, CreateTableCommand
          // and the ordinals read in LoadFromReader.
          cmd.CommandText = "DELETE FROM ManifestLoadDetails WHERE Id = @Id;INSERT INTO [ManifestLoadDetails] ([Id],[CompanyId],[LoadId],[LoadRef],[Depot1Code],[Depot1Description],[Depot2Code],[Depot2Description],[CategoryCode],[CategoryDescription],[CategoryReference],[LoadDate],[LoadStartTime],[LoadEndDate],[LoadEndTime],[LoadOrder],[Shift],[LoadOrder2],[CarryOver],[UnitCode],[UnitName],[OwnVehicle],[DriverCode],[DriverName],[TrailerCode],[SubcontractorUnitCode],[SubcontractorUnitName],[RevenueLine1Description],[RevenueLine2Description],[SetPoint1],[SetPoint2],[SetPoint3],[LoadTotalQuantity],[LoadTotalDistance],[LoadTotalVolume],[LoadTotalWeight],[LoadNotes],[LoadInstructions]) VALUES (@Id,@CompanyId,@LoadId,@LoadRef,@Depot1Code,@Depot1Description,@Depot2Code,@Depot2Description,@CategoryCode,@CategoryDescription,@CategoryReference,@LoadDate,@LoadStartTime,@LoadEndDate,@LoadEndTime,@LoadOrder,@Shift,@LoadOrder2,@CarryOver,@UnitCode,@UnitName,@OwnVehicle,@DriverCode,@DriverName,@TrailerCode,@SubcontractorUnitCode,@SubcontractorUnitName,@RevenueLine1Description,@RevenueLine2Description,@SetPoint1,@SetPoint2,@SetPoint3,@LoadTotalQuantity,@LoadTotalDistance,@LoadTotalVolume,@LoadTotalWeight,@LoadNotes,@LoadInstructions);";

          DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
          DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
          // Parameter types and lengths follow the column definitions in CreateTableCommand. If a
          // length changes in one place, change it in the other as well.
          DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.VarChar, 50).Value = loadId;
          DatabaseCommand.Add(cmd.Parameters, "@LoadRef", SqlDbType.VarChar, 50).Value = loadRef;
          DatabaseCommand.Add(cmd.Parameters, "@Depot1Code", SqlDbType.VarChar, 10).Value = depot1Code;
          DatabaseCommand.Add(cmd.Parameters, "@Depot1Description", SqlDbType.NVarChar, 50).Value = depot1Description;
          DatabaseCommand.Add(cmd.Parameters, "@Depot2Code", SqlDbType.VarChar, 10).Value = depot2Code;
          DatabaseCommand.Add(cmd.Parameters, "@Depot2Description", SqlDbType.NVarChar, 50).Value = depot2Description;
          DatabaseCommand.Add(cmd.Parameters, "@CategoryCode", SqlDbType.VarChar, 10).Value = categoryCode;
          DatabaseCommand.Add(cmd.Parameters, "@CategoryDescription", SqlDbType.NVarChar, 50).Value = categoryDescription;
          DatabaseCommand.Add(cmd.Parameters, "@CategoryReference", SqlDbType.NVarChar, 60).Value = categoryReference;
          DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = loadDate;
          DatabaseCommand.Add(cmd.Parameters, "@LoadStartTime", SqlDbType.DateTime).Value = loadStartTime;
          DatabaseCommand.Add(cmd.Parameters, "@LoadEndDate", SqlDbType.DateTime).Value = loadEndDate;
          DatabaseCommand.Add(cmd.Parameters, "@LoadEndTime", SqlDbType.DateTime).Value = loadEndTime;
          DatabaseCommand.Add(cmd.Parameters, "@LoadOrder", SqlDbType.Int).Value = loadOrder;
          DatabaseCommand.Add(cmd.Parameters, "@Shift", SqlDbType.Int).Value = shift;
          DatabaseCommand.Add(cmd.Parameters, "@LoadOrder2", SqlDbType.Int).Value = loadOrder2;
          DatabaseCommand.Add(cmd.Parameters, "@CarryOver", SqlDbType.Int).Value = carryOver;
          DatabaseCommand.Add(cmd.Parameters, "@UnitCode", SqlDbType.VarChar, 12).Value = unitCode;
          DatabaseCommand.Add(cmd.Parameters, "@UnitName", SqlDbType.NVarChar, 50).Value = unitName;
          // Char of length 1 matches the OwnVehicle CHAR(1) column.
          DatabaseCommand.Add(cmd.Parameters, "@OwnVehicle", SqlDbType.Char, 1).Value = ownVehicle;
          DatabaseCommand.Add(cmd.Parameters, "@DriverCode", SqlDbType.VarChar, 6).Value = driverCode;
          // This and the other name and description parameters typed NVarChar hold text stored in
          // the table's NVARCHAR columns.
          DatabaseCommand.Add(cmd.Parameters, "@DriverName", SqlDbType.NVarChar, 50).Value = driverName;
          DatabaseCommand.Add(cmd.Parameters, "@TrailerCode", SqlDbType.VarChar, 12).Value = trailerCode;
          DatabaseCommand.Add(cmd.Parameters, "@SubcontractorUnitCode", SqlDbType.VarChar, 12).Value = subcontractorUnitCode;
          DatabaseCommand.Add(cmd.Parameters, "@SubcontractorUnitName", SqlDbType.NVarChar, 50).Value = subcontractorUnitName;
          DatabaseCommand.Add(cmd.Parameters, "@RevenueLine1Description", SqlDbType.NVarChar, 50).Value = revenueLine1Description;
          DatabaseCommand.Add(cmd.Parameters, "@RevenueLine2Description", SqlDbType.NVarChar, 50).Value = revenueLine2Description;
          // The decimal set point is passed through a Float parameter even though the column is
          // NUMERIC(10,2).
          DatabaseCommand.Add(cmd.Parameters, "@SetPoint1", SqlDbType.Float).Value = setPoint1;
          DatabaseCommand.Add(cmd.Parameters, "@SetPoint2", SqlDbType.Float).Value = setPoint2;
          DatabaseCommand.Add(cmd.Parameters, "@SetPoint3", SqlDbType.Float).Value = setPoint3;
          // The totals are doubles that go to FLOAT columns, so they round-trip as binary floating
          // point.
          DatabaseCommand.Add(cmd.Parameters, "@LoadTotalQuantity", SqlDbType.Float).Value = loadTotalQuantity;
          DatabaseCommand.Add(cmd.Parameters, "@LoadTotalDistance", SqlDbType.Float).Value = loadTotalDistance;
          DatabaseCommand.Add(cmd.Parameters, "@LoadTotalVolume", SqlDbType.Float).Value = loadTotalVolume;
          DatabaseCommand.Add(cmd.Parameters, "@LoadTotalWeight", SqlDbType.Float).Value = loadTotalWeight;
          // A size of int.MaxValue matches the NVARCHAR({0}) notes and instructions columns, which
          // CreateTableCommand also formats with int.MaxValue.
          DatabaseCommand.Add(cmd.Parameters, "@LoadNotes", SqlDbType.NVarChar, int.MaxValue).Value = loadNotes;
          DatabaseCommand.Add(cmd.Parameters, "@LoadInstructions", SqlDbType.NVarChar, int.MaxValue).Value = loadInstructions;

          // Uses this object's Transaction, so the replace commits or rolls back together with
          // other work in it.
          DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
        }
      }
      catch(Exception ex)
      {
        // Any exception from building or running the command is written to the application log and
        // then rethrown, so the caller sees that the row was not stored.
        Application.WriteLog(ex);
        throw;
      }
    }

    /// <summary>
    /// Generates an insert SQL statement from the Xml.
    /// </summary>
    public static string GenerateInsert(XElement xml)
    {
      // Each key is a column name mapped to the CLR type used to read that column's value from the
      // XML. The entries follow the same column order as InsertSql and the table definition; keep
      // all three aligned when a column is added. A duplicate key makes Dictionary.Add throw
      // ArgumentException.
      var dictionary = new Dictionary<object, Type>();

      dictionary.Add("Id", typeof(long));
      dictionary.Add("CompanyId", typeof(int));
      dictionary.Add("LoadId", typeof(string));
      dictionary.Add("LoadRef", typeof(string));
      dictionary.Add("Depot1Code", typeof(string));
      dictionary.Add("Depot1Description", typeof(string));
      dictionary.Add("Depot2Code", typeof(string));
      dictionary.Add("Depot2Description", typeof(string));
      dictionary.Add("CategoryCode", typeof(string));
      dictionary.Add("CategoryDescription", typeof(string));
      dictionary.Add("CategoryReference", typeof(string));
      dictionary.Add("LoadDate", typeof(DateTime));
      dictionary.Add("LoadStartTime", typeof(DateTime));
      dictionary.Add("LoadEndDate", typeof(DateTime));
      dictionary.Add("LoadEndTime", typeof(DateTime));
      dictionary.Add("LoadOrder", typeof(int));
      dictionary.Add("Shift", typeof(int));
      dictionary.Add("LoadOrder2", typeof(int));
      dictionary.Add("CarryOver", typeof(int));
      dictionary.Add("UnitCode", typeof(string));
      dictionary.Add("UnitName", typeof(string));
      dictionary.Add("OwnVehicle", typeof(string));
      dictionary.Add("DriverCode", typeof(string));
      dictionary.Add("DriverName", typeof(string));
      dictionary.Add("TrailerCode", typeof(string));
      dictionary.Add("SubcontractorUnitCode", typeof(string));
      dictionary.Add("SubcontractorUnitName", typeof(string));
      dictionary.Add("RevenueLine1Description", typeof(string));
      dictionary.Add("RevenueLine2Description", typeof(string));
      dictionary.Add("SetPoint1", typeof(decimal));
      dictionary.Add("SetPoint2", typeof(decimal));
      dictionary.Add("SetPoint3", typeof(decimal));
      dictionary.Add("LoadTotalQuantity", typeof(double));
      dictionary.Add("LoadTotalDistance", typeof(double));
      dictionary.Add("LoadTotalVolume", typeof(double));
      dictionary.Add("LoadTotalWeight", typeof(double));
      dictionary.Add("LoadNotes", typeof(string));
      dictionary.Add("LoadInstructions", typeof(string));
      // The conversion of XML values into SQL text is done by SqlHelper.GenerateInsert; this
      // method only supplies the column-to-type map.
      return SqlHelper.GenerateInsert(xml, dictionary);
    }

    /// <summary>
    /// Updates the current object's properties with the specified reader's values.
    /// </summary>
    public override void LoadFromReader(IDataReader reader)
    {
        // Columns are read by position, not by name, and the fetch queries use SELECT *. This
        // relies on the table's column order matching the order declared in CreateTableCommand: Id
        // at 0, CompanyId at 1, LoadId at 2, and so on up to LoadInstructions at 37. Adding or
        // moving a column in the table without changing these indexes shifts every later value.
        Id = DataField.GetValue<Int64>(reader[0]);
        CompanyId = DataField.GetValue<Int32>(reader[1]);
        // Backing fields are assigned directly rather than through the properties. Loading a row
        // raises no change, validation or changed notifications, and OnPropertyChanging cannot
        // veto any value.
        loadId = DataField.GetValue<String>(reader[2]);
        loadRef = DataField.GetValue<String>(reader[3]);
        depot1Code = DataField.GetValue<String>(reader[4]);
        depot1Description = DataField.GetValue<String>(reader[5]);
        depot2Code = DataField.GetValue<String>(reader[6]);
        depot2Description = DataField.GetValue<String>(reader[7]);
        categoryCode = DataField.GetValue<String>(reader[8]);
        categoryDescription = DataField.GetValue<String>(reader[9]);
        categoryReference = DataField.GetValue<String>(reader[10]);
        loadDate = DataField.GetValue<DateTime>(reader[11]);
        loadStartTime = DataField.GetValue<DateTime>(reader[12]);
        loadEndDate = DataField.GetValue<DateTime>(reader[13]);
        loadEndTime = DataField.GetValue<DateTime>(reader[14]);
        loadOrder = DataField.GetValue<Int32>(reader[15]);
        shift = DataField.GetValue<Int32>(reader[16]);
        loadOrder2 = DataField.GetValue<Int32>(reader[17]);
        carryOver = DataField.GetValue<Int32>(reader[18]);
        unitCode = DataField.GetValue<String>(reader[19]);
        unitName = DataField.GetValue<String>(reader[20]);
        ownVehicle = DataField.GetValue<String>(reader[21]);
        driverCode = DataField.GetValue<String>(reader[22]);
        driverName = DataField.GetValue<String>(reader[23]);
        trailerCode = DataField.GetValue<String>(reader[24]);
        subcontractorUnitCode = DataField.GetValue<String>(reader[25]);
        subcontractorUnitName = DataField.GetValue<String>(reader[26]);
        revenueLine1Description = DataField.GetValue<String>(reader[27]);
        revenueLine2Description = DataField.GetValue<String>(reader[28]);
        // The set points are read as Decimal, matching the NUMERIC(10,2) columns and the decimal
        // properties.
        setPoint1 = DataField.GetValue<Decimal>(reader[29]);
        setPoint2 = DataField.GetValue<Decimal>(reader[30]);
        setPoint3 = DataField.GetValue<Decimal>(reader[31]);
        loadTotalQuantity = DataField.GetValue<Double>(reader[32]);
        loadTotalDistance = DataField.GetValue<Double>(reader[33]);
        loadTotalVolume = DataField.GetValue<Double>(reader[34]);
        loadTotalWeight = DataField.GetValue<Double>(reader[35]);
        loadNotes = DataField.GetValue<String>(reader[36]);
        loadInstructions = DataField.GetValue<String>(reader[37]);
    }

    /// <summary>
    /// The create SQL table command.
    /// </summary>
    public static string CreateTableCommand()
    {
      // Both {0} placeholders are filled with int.MaxValue. For example, LoadNotes becomes
      // NVARCHAR(2147483647). The column order here is the order that LoadFromReader's ordinals
      // depend on. SetPoint columns are NUMERIC(10,2), so stored values keep two decimal places:
      // for example, 3.456 is held to two places.
      return string.Format("CREATE TABLE ManifestLoadDetails(Id BIGINT, CompanyId INT, LoadId VARCHAR(50), LoadRef VARCHAR(50), Depot1Code VARCHAR(10), Depot1Description NVARCHAR(50), Depot2Code VARCHAR(10), Depot2Description NVARCHAR(50), CategoryCode VARCHAR(10), CategoryDescription NVARCHAR(50), CategoryReference NVARCHAR(60), LoadDate DATETIME, LoadStartTime DATETIME, LoadEndDate DATETIME, LoadEndTime DATETIME, LoadOrder INT, Shift INT, LoadOrder2 INT, CarryOver INT, UnitCode VARCHAR(12), UnitName NVARCHAR(50), OwnVehicle CHAR(1), DriverCode VARCHAR(6), DriverName NVARCHAR(50), TrailerCode VARCHAR(12), SubcontractorUnitCode VARCHAR(12), SubcontractorUnitName NVARCHAR(50), RevenueLine1Description NVARCHAR(50), RevenueLine2Description NVARCHAR(50), SetPoint1 NUMERIC(10,2), SetPoint2 NUMERIC(10,2), SetPoint3 NUMERIC(10,2), LoadTotalQuantity FLOAT, LoadTotalDistance FLOAT, LoadTotalVolume FLOAT, LoadTotalWeight FLOAT, LoadNotes NVARCHAR({0}), LoadInstructions NVARCHAR({0}) );", int.MaxValue);
    }

    /// <summary>
    /// The create SQL table indexes command.
    /// </summary>
    public static string CreateTableIndexesCommand()
    {
      // Indexes LoadId because both Fetch(string) and Delete filter on it. The index is not
      // unique, so duplicate load ids are allowed.
      return "CREATE INDEX [IX_ManifestLoadDetails_LoadId] ON [ManifestLoadDetails] ([LoadId] ASC);";
    }

    /// <summary>
    /// Creates the table clear command.
    /// </summary>
    public static string ClearTableCommand()
    {
      // Removes every row for all companies without dropping the table or its index.
      return "DELETE FROM ManifestLoadDetails;";
    }

    #endregion
  }
}
