/*
 * Holds the settings of one job geofence rule for a company: whether it applies to collection or
 * delivery, whether it reacts to entry, exit or both, and which job stage it covers. It also holds
 * the fence radius and crossing times, the status and alert to apply for each of in, late in, out
 * and late out, and the customer it belongs to. Each writable property changes its field only when
 * OnPropertyChanging accepts the value, then validates it and raises PropertyChanged. The String
 * properties turn the enums into display text and return null for values they do not list, and the
 * RuleType, FenceType and StageType setters also announce their matching String property.
 * GeofenceType is fixed at Job.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.Security;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Data;
using System.ComponentModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using System.Data.SqlTypes;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.AdvancedServices.Traffic;

namespace Pelratia.AdvancedServices.Traffic.GeoFencing
{
	/// <summary>
	/// Represents a job geofence rule
	/// </summary>
	public class FenceRule : CompanyDataObject
	{
    private JobGeofenceRuleType ruleType;
    private JobGeofenceRuleFenceType fenceType;
    private JobGeofenceRuleStageType stageType;
    /// <summary>
    /// Only this initializer writes the field and the property has no setter, so every FenceRule
    /// reports Job.
    /// </summary>
    private Pelratia.AdvancedServices.Core.GeofenceType geofenceType = Pelratia.AdvancedServices.Core.GeofenceType.Job;
    private int crossTime;
    private int crossTimeOut;
    private int fenceRadius;
    private JobGeofenceRuleStatusItem statusIn;
    private JobGeofenceRuleStatusItem statusLateIn;
    private JobGeofenceRuleStatusItem statusOut;
    private JobGeofenceRuleStatusItem statusLateOut;
    /// <summary>
    /// The four alert ids are nullable and start null, and their setters accept null.
    /// </summary>
    private long? alertIdIn;
    private long? alertIdLateIn;
    private long? alertIdOut;
    private long? alertIdLateOut;
    private int customerId;
	  private string customerReference;
	  private string customerName;
	  private bool useLocationGeneralFenceShape;
	  /// <summary>
	  /// Has no initializer, so it starts at JobGeofenceType's default value; it is separate from
	  /// geofenceType above.
	  /// </summary>
	  JobGeofenceType type;

		/// <summary>
		/// Constructor
		/// </summary>
    public FenceRule()
		{
			// The radius is 100 metres until changed, while crossTime and crossTimeOut are left at
			// 0.
			this.fenceRadius = 100;
      this.customerReference = "";
      this.customerName = "";
      // With these defaults a new rule shows RuleTypeString "Collection", a null FenceTypeString
      // because NotSet is not mapped there, and StageTypeString "All".
      this.ruleType = JobGeofenceRuleType.Collection;
      this.fenceType = JobGeofenceRuleFenceType.NotSet;
      this.stageType = JobGeofenceRuleStageType.NotSet;
      // Each of the four status slots gets its own instance with empty text and no status code, so
      // the getters return a non-null item and editing one slot's item does not change another's.
      this.statusIn = new JobGeofenceRuleStatusItem
      {
        Description = "",
        StatusExtra = "",
        StatusCode = null
      };
      this.statusLateIn = new JobGeofenceRuleStatusItem
      {
        Description = "",
        StatusExtra = "",
        StatusCode = null
      };
      this.statusOut = new JobGeofenceRuleStatusItem
      {
        Description = "",
        StatusExtra = "",
        StatusCode = null
      };
      this.statusLateOut = new JobGeofenceRuleStatusItem
      {
        Description = "",
        StatusExtra = "",
        StatusCode = null
      };
		}

    /// <summary>
    /// Rule type
    /// </summary>
    public JobGeofenceRuleType RuleType
    {
      get
      {
        return ruleType;
      }
      set
      {
        // When OnPropertyChanging refuses the value, neither RuleType nor RuleTypeString is
        // announced.
        if (OnPropertyChanging(ruleType, value))
        {
          ruleType = value;
          OnValidateProperty("RuleType");
          OnPropertyChanged("RuleType");
          // RuleTypeString is computed from ruleType, so its change is announced together with the
          // field's.
          OnPropertyChanged("RuleTypeString");
        }
      }
    }

    /// <summary>
    /// <see cref="RuleType"/> in string form
    /// </summary>
    public string RuleTypeString
    {
      get
      {
        switch(ruleType)
        {
          case JobGeofenceRuleType.Collection:
            return "Collection";
          case JobGeofenceRuleType.Delivery:
            return "Delivery";
        }
        // Reached for any value not listed, such as an integer cast to the enum that matches no
        // member.
        return null;
      }
    }

    /// <summary>
    /// <see cref="RuleType"/> in short string form
    /// </summary>
    public string RuleTypeShortString
    {
      get
      {
        switch (ruleType)
        {
          // Same mapping as RuleTypeString in single letters: Collection gives "C", Delivery gives
          // "D", and anything else gives null.
          case JobGeofenceRuleType.Collection:
            return "C";
          case JobGeofenceRuleType.Delivery:
            return "D";
        }
        return null;
      }
    }

    /// <summary>
    /// Fence type
    /// </summary>
    public JobGeofenceRuleFenceType FenceType
    {
      get
      {
        return fenceType;
      }
      set
      {
        if (OnPropertyChanging(fenceType, value))
        {
          fenceType = value;
          OnValidateProperty("FenceType");
          OnPropertyChanged("FenceType");
          OnPropertyChanged("FenceTypeString");
        }
      }
    }

    /// <summary>
    /// <see cref="FenceType"/> in string form
    /// </summary>
    public string FenceTypeString
    {
      get
      {
        switch (fenceType)
        {
          case JobGeofenceRuleFenceType.Entry:
            return "Entry";
          case JobGeofenceRuleFenceType.Exit:
            return "Exit";
          case JobGeofenceRuleFenceType.EntryAndExit:
            return "Entry and exit";
        }
        // NotSet, the constructor default, falls through to here, so a new rule shows no fence
        // type text until FenceType is set.
        return null;
      }
    }

    /// <summary>
    /// Stage type
    /// </summary>
    public JobGeofenceRuleStageType StageType
    {
      get
      {
        return stageType;
      }
      set
      {
        if (OnPropertyChanging(stageType, value))
        {
          stageType = value;
          OnValidateProperty("StageType");
          OnPropertyChanged("StageType");
          OnPropertyChanged("StageTypeString");
        }
      }
    }

    /// <summary>
    /// <see cref="StageType"/> in string form
    /// </summary>
    public string StageTypeString
    {
      get
      {
        switch (stageType)
        {
          case JobGeofenceRuleStageType.NotSet:
            // An unset stage is shown as "All" instead of null, unlike the rule and fence display
            // properties.
            return "All";
          case JobGeofenceRuleStageType.Collection:
            return "Collection";
          case JobGeofenceRuleStageType.Delivery:
            return "Delivery";
          case JobGeofenceRuleStageType.FullLoad:
            // FullLoad is shown as "Full move".
            return "Full move";
          case JobGeofenceRuleStageType.Trunk:
            return "Trunk";
        }
        return null;
      }
    }

    /// <summary>
    /// Geofence type
    /// </summary>
    public Pelratia.AdvancedServices.Core.GeofenceType GeofenceType
    {
      get { return geofenceType; }
    }

    /// <summary>
		/// The time in minutes to consider the collection cross has been made
		/// </summary>
    public int CrossTime
    {
      get
      {
        return crossTime;
      }
      set
      {
        // The setter itself applies no range check to the minutes; any value accepted by
        // OnPropertyChanging is stored.
        if (OnPropertyChanging(crossTime, value))
        {
          crossTime = value;
          OnValidateProperty("CrossTime");
          OnPropertyChanged("CrossTime");
        }
      }
    }

    /// <summary>
    /// The time in minutes to consider the collection cross out has been made
    /// </summary>
    public int CrossTimeOut
    {
      get
      {
        return crossTimeOut;
      }
      set
      {
        if (OnPropertyChanging(crossTimeOut, value))
        {
          crossTimeOut = value;
          OnValidateProperty("CrossTimeOut");
          OnPropertyChanged("CrossTimeOut");
        }
      }
    }

    /// <summary>
    /// Fence in radius in metres
    /// </summary>
    public int FenceRadius
    {
      get
      {
        return fenceRadius;
      }
      set
      {
        // The radius is not range checked here either, so zero or negative values are stored if
        // OnPropertyChanging accepts them.
        if (OnPropertyChanging(fenceRadius, value))
        {
          fenceRadius = value;
          OnValidateProperty("FenceRadius");
          OnPropertyChanged("FenceRadius");
        }
      }
    }

    /// <summary>
    /// Geofence In status
    /// </summary>
    public JobGeofenceRuleStatusItem StatusIn
    {
      get
      {
        return statusIn;
      }
      set
      {
        // Only replacing the item runs this setter; changing Description or StatusCode on the
        // existing item does not raise StatusIn notification here.
        if (OnPropertyChanging(statusIn, value))
        {
          statusIn = value;
          OnValidateProperty("StatusIn");
          OnPropertyChanged("StatusIn");
        }
      }
    }

    /// <summary>
    /// Geofence Late In status
    /// </summary>
    public JobGeofenceRuleStatusItem StatusLateIn
    {
      get
      {
        return statusLateIn;
      }
      set
      {
        if (OnPropertyChanging(statusLateIn, value))
        {
          statusLateIn = value;
          OnValidateProperty("StatusLateIn");
          OnPropertyChanged("StatusLateIn");
        }
      }
    }

    /// <summary>
    /// Geofence Out status
    /// </summary>
    public JobGeofenceRuleStatusItem StatusOut
    {
      get
      {
        return statusOut;
      }
      set
      {
        if (OnPropertyChanging(statusOut, value))
        {
          statusOut = value;
          OnValidateProperty("StatusOut");
          OnPropertyChanged("StatusOut");
        }
      }
    }

    /// <summary>
    /// Geofence Late Out status
    /// </summary>
    public JobGeofenceRuleStatusItem StatusLateOut
    {
      get
      {
        return statusLateOut;
      }
      set
      {
        if (OnPropertyChanging(statusLateOut, value))
        {
          statusLateOut = value;
          OnValidateProperty("StatusLateOut");
          OnPropertyChanged("StatusLateOut");
        }
      }
    }

    /// <summary>
    /// Alert to generate on cross in
    /// </summary>
    public long? AlertIdIn
    {
      get
      {
        return alertIdIn;
      }
      set
      {
        // Null is a valid value and is compared, validated and announced like any other id.
        if (OnPropertyChanging(alertIdIn, value))
        {
          alertIdIn = value;
          OnValidateProperty("AlertIdIn");
          OnPropertyChanged("AlertIdIn");
        }
      }
    }

    /// <summary>
    /// Alert to generate on cross late in
    /// </summary>
    public long? AlertIdLateIn
    {
      get
      {
        return alertIdLateIn;
      }
      set
      {
        if (OnPropertyChanging(alertIdLateIn, value))
        {
          alertIdLateIn = value;
          OnValidateProperty("AlertIdLateIn");
          OnPropertyChanged("AlertIdLateIn");
        }
      }
    }

    /// <summary>
    /// Alert to generate on cross out
    /// </summary>
    public long? AlertIdOut
    {
      get
      {
        return alertIdOut;
      }
      set
      {
        if (OnPropertyChanging(alertIdOut, value))
        {
          alertIdOut = value;
          OnValidateProperty("AlertIdOut");
          OnPropertyChanged("AlertIdOut");
        }
      }
    }

    /// <summary>
    /// Alert to generate on cross late out
    /// </summary>
    public long? AlertIdLateOut
    {
      get
      {
        return alertIdLateOut;
      }
      set
      {
        if (OnPropertyChanging(alertIdLateOut, value))
        {
          alertIdLateOut = value;
          OnValidateProperty("AlertIdLateOut");
          OnPropertyChanged("AlertIdLateOut");
        }
      }
    }

    /// <summary>
    /// Customer Id
    /// </summary>
    public int CustomerId
    {
      get
      {
        return customerId;
      }
      set
      {
        // CustomerId defaults to 0, while CustomerReference and CustomerName start as empty
        // strings.
        if (OnPropertyChanging(customerId, value))
        {
          customerId = value;
          OnValidateProperty("CustomerId");
          OnPropertyChanged("CustomerId");
        }
      }
    }

    /// <summary>
    /// Customer reference
    /// </summary>
    public string CustomerReference
    {
      get
      {
        return customerReference;
      }
      set
      {
        // Null is accepted here, after which the getter returns null despite the empty-string
        // default.
        if (OnPropertyChanging(customerReference, value))
        {
          customerReference = value;
          OnValidateProperty("CustomerReference");
          OnPropertyChanged("CustomerReference");
        }
      }
    }

    /// <summary>
    /// Customer name
    /// </summary>
    public string CustomerName
    {
      get
      {
        return customerName;
      }
      set
      {
        if (OnPropertyChanging(customerName, value))
        {
          customerName = value;
          OnValidateProperty("CustomerName");
          OnPropertyChanged("CustomerName");
        }
      }
    }

    /// <summary>
    /// Use the associated location's fence shape as a general fence shape
    /// </summary>
    public bool UseLocationGeneralFenceShape
    {
      get
      {
        return useLocationGeneralFenceShape;
      }
      set
      {
        // The flag starts false because the field has no initializer.
        if (OnPropertyChanging(useLocationGeneralFenceShape, value))
        {
          useLocationGeneralFenceShape = value;
          OnValidateProperty("UseLocationGeneralFenceShape");
          OnPropertyChanged("UseLocationGeneralFenceShape");
        }
      }
    }

    /// <summary>
    /// Geofence type
    /// </summary>
    public JobGeofenceType Type
    {
      get
      {
        return type;
      }
      set
      {
        // Type is independent of GeofenceType: setting it leaves GeofenceType at Job.
        if (OnPropertyChanging(type, value))
        {
          type = value;
          OnValidateProperty("Type");
          OnPropertyChanged("Type");
        }
      }
    }
  }
}
