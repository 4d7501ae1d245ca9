/*
 * Lightweight vehicle record for selection lists, carrying registration, trailer flag, fleet
 * group, customer reference and UI state such as selection, a tri-state check, status colour and
 * enabled flags. Changes to CheckState raise both a dedicated event and a property notification.
 * Registration and IsTrailer update silently. Save inserts a row into the same Vehicles table that
 * VehicleCollection fills, defaulting the columns this class lacks. LoadFromReader writes several
 * fields directly, so loading raises no check-state events.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Vehicles
{
  public class VehicleIndex : CompanyDataObject, IVehicle, ICloneable
  {

    /// <summary>
    /// Raised only when CheckState actually changes value; assigning the same value fires only
    /// PropertyChanged.
    /// </summary>
    public event EventHandler CheckStateChanged;

    /// <summary>
    /// Nullable for tri-state use, but starts as false rather than null.
    /// </summary>
    private bool? checkState = false;

    private bool isSelected;
    private string registration = string.Empty;
    private bool isTrailer = false;
    private FleetGroup fleetGroup;
	  private string customerReference;

    [XmlIgnore]
    public bool IsSelected
    {
      get { return isSelected; }
      set
      {
        isSelected = value;
        OnPropertyChanged("IsSelected");
        // Also notifies Image, so anything bound to that name refreshes when selection changes.
        OnPropertyChanged("Image");
      }
    }

    [XmlIgnore]
    public bool? CheckState
    {
      get { return checkState; }
      set
      {
        // Nullable comparison counts null to false as a change. The event fires before
        // PropertyChanged.
        bool? oldState = checkState;
        checkState = value;
        if (checkState != oldState && CheckStateChanged != null)
        {
          CheckStateChanged(this, new EventArgs());
        }
        OnPropertyChanged("CheckState");
      }
    }

    private string statusColor;

    public string StatusColor
    {
      get { return statusColor; }
      set
      {
        statusColor = value;
        OnPropertyChanged("StatusColor");
        // StatusBrush is notified too, so a binding derived from the colour refreshes.
        OnPropertyChanged("StatusBrush");
      }
    }

		private bool isEnabled;
    public bool IsEnabled
    {
      get { return isEnabled; }
      set
      {
        isEnabled = value;
        OnPropertyChanged("IsEnabled");
      }
    }

    private bool contextMenuVisibility = false;

		[XmlIgnore]
    public bool ContextMenuVisibility
    {
      get { return contextMenuVisibility; }
      set
      {
        contextMenuVisibility = value;
        OnPropertyChanged("ContextMenuVisibility");
      }
    }


		public string Registration
		{
			get
			{ return registration; }
			set
			{
				// Unlike FleetGroup and CustomerReference, this setter stores the value with no
				// validation or notification; IsTrailer behaves the same way.
				if (OnPropertyChanging(registration, value))
				{
					registration = value;
				}
			}
		}

		public bool IsTrailer
		{
			get
			{ return isTrailer; }
			set
			{
				if (OnPropertyChanging(isTrailer, value))
				{
					isTrailer = value;
				}
			}
		}

    public FleetGroup FleetGroup
    {
      get
      { return fleetGroup; }
      set
      {
        if (OnPropertyChanging(fleetGroup, value))
        {
          fleetGroup = value;
          OnValidateProperty("FleetGroup");
          OnPropertyChanged("FleetGroup");
        }
      }
    }

    public string CustomerReference
    {
      get
      { return customerReference; }
      set
      {
        if (OnPropertyChanging(customerReference, value))
        {
          customerReference = value;
          OnValidateProperty("CustomerReference");
          OnPropertyChanged("CustomerReference");
        }
      }
    }
	

    public VehicleIndex()
		{
			registration = string.Empty;
			// Created up front so Save and LoadFromReader can use FleetGroup.Id and GroupName
			// without a null check.
			fleetGroup = new FleetGroup();
	    customerReference = string.Empty;
		}

    public override string ToString()
    {
      return registration;
    }

    /// <summary>
    /// Hides the base Clone. The copy shares the same FleetGroup instance and the current
    /// CheckStateChanged subscribers, because MemberwiseClone copies those references.
    /// </summary>
    public new object Clone()
    {
      return (VehicleIndex)MemberwiseClone();
    }
	

		/// <summary>
		/// Always inserts, never updates, and does not change IsNew. Description is written as
		/// empty text and LocationHistoryCheckState as false, and a null CheckState is passed as a
		/// null parameter value.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (var cmd = DatabaseCommand.Create())
				{
					cmd.CommandText +=
						"INSERT INTO Vehicles (Id, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState)" +
						"VALUES (@Id, @Registration, @Description, @IsTrailer, @FleetId, @FleetName, @CheckState, @LocationHistoryCheckState);";

					DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
					DatabaseCommand.Add(cmd.Parameters, "@Registration", SqlDbType.NVarChar, 50).Value = Registration;
					DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 50).Value = "";
					DatabaseCommand.Add(cmd.Parameters, "@IsTrailer", SqlDbType.Bit).Value = IsTrailer;
					DatabaseCommand.Add(cmd.Parameters, "@FleetId", SqlDbType.BigInt).Value = FleetGroup.Id;
					DatabaseCommand.Add(cmd.Parameters, "@FleetName", SqlDbType.NVarChar, 50).Value = FleetGroup.GroupName;
					DatabaseCommand.Add(cmd.Parameters, "@CheckState", SqlDbType.Bit).Value = CheckState;
					DatabaseCommand.Add(cmd.Parameters, "@LocationHistoryCheckState", SqlDbType.Bit).Value = false;
					DatabaseCommand.ExecuteNonQuery(cmd,Transaction);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// isTrailer and checkState are set on the fields, so neither CheckStateChanged nor any
		/// notification fires. FleetGroup is edited in place, which also changes any clone sharing
		/// that instance.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<long>(reader["Id"]);
			Registration = DataField.GetValue<string>(reader["Registration"]);
			isTrailer = DataField.GetValue<bool>(reader["IsTrailer"]);
			fleetGroup.Id = DataField.GetValue<long>(reader["FleetId"]);
			fleetGroup.GroupName = DataField.GetValue<string>(reader["FleetName"]);
			checkState = DataField.GetValue<bool>(reader["CheckState"]);
		}


    /// <summary>
    /// Explicit implementation that forwards to the base IsNew, exposing it through IVehicle.
    /// </summary>
    bool IVehicle.IsNew
    {
      get
      {
        return IsNew;
      }
      set
      {
        IsNew = value;
      }
    }

  }
}
