/*
 * Holds one geofence's job, stage, vehicle, boundary and crossing state as a bindable object on
 * top of GeofenceBase, which adds the rule, fence and stage types. Every setter writes its field
 * only when OnPropertyChanging returns true, then calls OnValidateProperty and then
 * OnPropertyChanged with the property's own name, so validation sees each accepted value before
 * listeners hear of it. The constructor gives most strings empty values, reference-typed members
 * fresh empty instances and nullable times null, and switches the inherited Active flag off, so a
 * new fence starts inactive and uncrossed.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
	/// <summary>
	/// Adds no behaviour beyond guarded properties and defaults; rule, fence and stage type and
	/// their display text come from GeofenceBase.
	/// </summary>
	public class Geofence : GeofenceBase
	{
		/// <summary>
		/// These four identifier strings start as empty strings, not null, so reading them straight
		/// after construction needs no null check unless a caller later assigns null.
		/// </summary>
		private string stageId;
		private string jobId;
		private string vehicleReg;
		private string postCode;
		/// <summary>
		/// The constructor creates a separate status item object for each of these two fields, so
		/// no two fences share one unless a caller assigns the same object to both.
		/// </summary>
		private JobGeofenceRuleStatusItem statusItem;
		private JobGeofenceRuleStatusItem statusLateItem;
		/// <summary>
		/// The nullable times stay null until set, so null rather than DateTime.MinValue is their
		/// unset state and readers must check HasValue.
		/// </summary>
		private DateTime? activeTo;
		private DateTime? fenceCreated;
		private DateTime? fenceLastUpdated;
		private int sequence;
      /// <summary>
      /// Starts as an empty collection rather than null, so code can enumerate or add points on a
      /// new fence straight away.
      /// </summary>
      private GeoPointCollection geofenceBoundary;
      /// <summary>
      /// The constructor does not assign these two ids, so they start as null.
      /// </summary>
      private long? locationId;
      private long? standardAddressFenceRuleId;
      private bool crossed;
      private bool crossedLate;
      /// <summary>
      /// Both alert counters and both crossed flags start at 0 and false in the constructor.
      /// </summary>
      private int alert;
      private int alertLate;
      private DateTime? crossTime;
      private DateTime? origDate;
      private DateTime? origTime;
      private int numMins;
      private GeoPoint pointOrg;
      private int distance;
      private DateTime? actualCrossedTime;
      private bool deleteFlag;
      /// <summary>
      /// Named as it stands; an int that the constructor sets to 0.
      /// </summary>
      private int usedMP3LatLons;
      private bool checkCollections;
      private string direction;

      private DateTime? activeFrom;

		/// <summary>
		/// The constructor does not assign stageNumber or jobNumber, so they start at 0 and null;
		/// unlike the other strings, JobNumber can be null on a new object.
		/// </summary>
		private int stageNumber;
		private string jobNumber;
		private string fenceOrigin;



		#region Properties

		/// <summary>
		/// Pattern used by every setter here: the guard receives the old and new values, and the
		/// name strings passed to OnValidateProperty and OnPropertyChanged must match the property
		/// name exactly, so renaming a property means changing both strings too.
		/// </summary>
		public string StageID
		{
			get { return stageId; }
			set
			{
				if (this.OnPropertyChanging(stageId, value))
				{
					stageId = value;
					this.OnValidateProperty("StageID");
					this.OnPropertyChanged("StageID");
				}
			}
		}

		public string JobId
		{
			get { return jobId; }
			set
			{
				if (this.OnPropertyChanging(jobId, value))
				{
					jobId = value;
					this.OnValidateProperty("JobId");
					this.OnPropertyChanged("JobId");
				}
			}
		}

		public string VehicleReg
		{
			get { return vehicleReg; }
			set
			{
				if (this.OnPropertyChanging(vehicleReg, value))
				{
					vehicleReg = value;
					this.OnValidateProperty("VehicleReg");
					this.OnPropertyChanged("VehicleReg");
				}
			}
		}

		public string PostCode
		{
			get { return postCode; }
			set
			{
				if (this.OnPropertyChanging(postCode, value))
				{
					postCode = value;
					this.OnValidateProperty("PostCode");
					this.OnPropertyChanged("PostCode");
				}
			}
		}

		public JobGeofenceRuleStatusItem StatusItem
		{
			get { return statusItem; }
			set
			{
				if (this.OnPropertyChanging(statusItem, value))
				{
					statusItem = value;
					this.OnValidateProperty("StatusItem");
					this.OnPropertyChanged("StatusItem");
				}
			}
		}

		public JobGeofenceRuleStatusItem StatusLateItem
		{
			get { return statusLateItem; }
			set
			{
				if (this.OnPropertyChanging(statusLateItem, value))
				{
					statusLateItem = value;
					this.OnValidateProperty("StatusLateItem");
					this.OnPropertyChanged("StatusLateItem");
				}
			}
		}
		public DateTime? ActiveTo
		{
			get { return activeTo; }
			set
			{
				if (this.OnPropertyChanging(activeTo, value))
				{
					activeTo = value;
					this.OnValidateProperty("ActiveTo");
					this.OnPropertyChanged("ActiveTo");
				}
			}
		}

		public DateTime? FenceCreated
		{
			get { return fenceCreated; }
			set
			{
				if (this.OnPropertyChanging(fenceCreated, value))
				{
					fenceCreated = value;
					this.OnValidateProperty("FenceCreated");
					this.OnPropertyChanged("FenceCreated");
				}
			}
		}

		public DateTime? FenceLastUpdated
		{
			get { return fenceLastUpdated; }
			set
			{
				if (this.OnPropertyChanging(fenceLastUpdated, value))
				{
					fenceLastUpdated = value;
					this.OnValidateProperty("FenceLastUpdated");
					this.OnPropertyChanged("FenceLastUpdated");
				}
			}
		}

		public int Sequence
		{
			get { return sequence; }
			set
			{
				if (this.OnPropertyChanging(sequence, value))
				{
					sequence = value;
					this.OnValidateProperty("Sequence");
					this.OnPropertyChanged("Sequence");
				}
			}
		}

      public GeoPointCollection GeofenceBoundary
      {
         get { return geofenceBoundary; }
         set
         {
            if (this.OnPropertyChanging(geofenceBoundary, value))
            {
               geofenceBoundary = value;
               this.OnValidateProperty("GeofenceBoundary");
               this.OnPropertyChanged("GeofenceBoundary");
            }
         }
      }

      public long? LocationId
      {
         get { return locationId; }
         set
         {
            if (this.OnPropertyChanging(locationId, value))
            {
               locationId = value;
               this.OnValidateProperty("LocationId");
               this.OnPropertyChanged("LocationId");
            }
         }
      }

      /// <summary>
      /// The property is spelled with a lowercase f while the field uses an uppercase F; the
      /// strings passed on follow the property's spelling, which is the name listeners look up.
      /// </summary>
      public long? StandardAddressfenceRuleId
      {
         get { return standardAddressFenceRuleId; }
         set
         {
            if (this.OnPropertyChanging(standardAddressFenceRuleId, value))
            {
               standardAddressFenceRuleId = value;
               this.OnValidateProperty("StandardAddressfenceRuleId");
               this.OnPropertyChanged("StandardAddressfenceRuleId");
            }
         }
      }

		public bool Crossed
		{
			get { return crossed; }
			set
			{
				if (this.OnPropertyChanging(crossed, value))
				{
					crossed = value;
					this.OnValidateProperty("Crossed");
					this.OnPropertyChanged("Crossed");
				}
			}
		}

		public bool CrossedLate
		{
			get { return crossedLate; }
			set
			{
				if (this.OnPropertyChanging(crossedLate, value))
				{
					crossedLate = value;
					this.OnValidateProperty("CrossedLate");
					this.OnPropertyChanged("CrossedLate");
				}
			}
		}

		public int Alert
		{
			get { return alert; }
			set
			{
				if (this.OnPropertyChanging(alert, value))
				{
					alert = value;
					this.OnValidateProperty("Alert");
					this.OnPropertyChanged("Alert");
				}
			}
		}

		public int AlertLate
		{
			get { return alertLate; }
			set
			{
				if (this.OnPropertyChanging(alertLate, value))
				{
					alertLate = value;
					this.OnValidateProperty("AlertLate");
					this.OnPropertyChanged("AlertLate");
				}
			}
		}

		public DateTime? CrossTime
		{
			get { return crossTime; }
			set
			{
				if (this.OnPropertyChanging(crossTime, value))
				{
					crossTime = value;
					this.OnValidateProperty("CrossTime");
					this.OnPropertyChanged("CrossTime");
				}
			}
		}

		public DateTime? OrigDate
		{
			get { return origDate; }
			set
			{
				if (this.OnPropertyChanging(origDate, value))
				{
					origDate = value;
					this.OnValidateProperty("OrigDate");
					this.OnPropertyChanged("OrigDate");
				}
			}
		}

		public DateTime? OrigTime
		{
			get { return origTime; }
			set
			{
				if (this.OnPropertyChanging(origTime, value))
				{
					origTime = value;
					this.OnValidateProperty("OrigTime");
					this.OnPropertyChanged("OrigTime");
				}
			}
		}

		public int NumMins
		{
			get { return numMins; }
			set
			{
				if (this.OnPropertyChanging(numMins, value))
				{
					numMins = value;
					this.OnValidateProperty("NumMins");
					this.OnPropertyChanged("NumMins");
				}
			}
		}

		/// <summary>
		/// Starts as a new GeoPoint rather than null, so readers of a fresh fence get a point
		/// object.
		/// </summary>
		public GeoPoint PointOrg
		{
			get { return pointOrg; }
			set
			{
				if (this.OnPropertyChanging(pointOrg, value))
				{
					pointOrg = value;
					this.OnValidateProperty("PointOrg");
					this.OnPropertyChanged("PointOrg");
				}
			}
		}

		public int Distance
		{
			get { return distance; }
			set
			{
				if (this.OnPropertyChanging(distance, value))
				{
					distance = value;
					this.OnValidateProperty("Distance");
					this.OnPropertyChanged("Distance");
				}
			}
		}

		public bool DeleteFlag
		{
			get { return deleteFlag; }
			set
			{
				if (this.OnPropertyChanging(deleteFlag, value))
				{
					deleteFlag = value;
					this.OnValidateProperty("DeleteFlag");
					this.OnPropertyChanged("DeleteFlag");
				}
			}
		}

		public int UsedMP3LatLons
		{
			get { return usedMP3LatLons; }
			set
			{
				if (this.OnPropertyChanging(usedMP3LatLons, value))
				{
					usedMP3LatLons = value;
					this.OnValidateProperty("UsedMP3LatLons");
					this.OnPropertyChanged("UsedMP3LatLons");
				}
			}
		}

		public bool CheckCollections
		{
			get { return checkCollections; }
			set
			{
				if (this.OnPropertyChanging(checkCollections, value))
				{
					checkCollections = value;
					this.OnValidateProperty("CheckCollections");
					this.OnPropertyChanged("CheckCollections");
				}
			}
		}

		public string Direction
		{
			get { return direction; }
			set
			{
				if (this.OnPropertyChanging(direction, value))
				{
					direction = value;
					this.OnValidateProperty("Direction");
					this.OnPropertyChanged("Direction");
				}
			}
		}

		public DateTime? ActualCrossedTime
		{
			get { return actualCrossedTime; }
			set
			{
				if (this.OnPropertyChanging(actualCrossedTime, value))
				{
					actualCrossedTime = value;
					this.OnValidateProperty("ActualCrossedTime");
					this.OnPropertyChanged("ActualCrossedTime");
				}
			}
		}

		public DateTime? ActiveFrom
		{
			get { return activeFrom; }
			set
			{
				if (this.OnPropertyChanging(activeFrom, value))
				{
					activeFrom = value;
					this.OnValidateProperty("ActiveFrom");
					this.OnPropertyChanged("ActiveFrom");
				}
			}
		}



		public int StageNumber
		{
			get { return stageNumber; }
			set
			{
				if (this.OnPropertyChanging(stageNumber, value))
				{
					stageNumber = value;
					this.OnValidateProperty("StageNumber");
					this.OnPropertyChanged("StageNumber");
				}
			}
		}

		public string JobNumber
		{
			get { return jobNumber; }
			set
			{
				if (this.OnPropertyChanging(jobNumber, value))
				{
					jobNumber = value;
					this.OnValidateProperty("JobNumber");
					this.OnPropertyChanged("JobNumber");
				}
			}
		}

		public string FenceOrigin
		{
			get { return fenceOrigin; }
			set
			{
				if (this.OnPropertyChanging(fenceOrigin, value))
				{
					fenceOrigin = value;
					this.OnValidateProperty("FenceOrigin");
					this.OnPropertyChanged("FenceOrigin");
				}
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// The base constructor runs first, so the rule, fence and stage types are already NotSet
		/// before the fields below are filled.
		/// </summary>
		public Geofence() : base()
		{
			// Fields are assigned directly rather than through the setters, so no change or
			// validation calls run while the object is built.
			stageId = "";
		   jobId = "";
		   vehicleReg = "";
		   postCode = "";

			statusItem = new JobGeofenceRuleStatusItem();
			statusLateItem = new JobGeofenceRuleStatusItem();

         activeTo = default(DateTime?);
         fenceCreated = default(DateTime?);
         fenceLastUpdated = default(DateTime?);

			sequence = 0;

			// Active is declared outside this class, so it is set through the inherited member; a
			// new fence starts inactive.
			this.Active = false;

         geofenceBoundary = new GeoPointCollection();
         alert = 0;
         crossed = false;

         alertLate = 0;
         crossedLate = false;

         pointOrg = new GeoPoint();
         distance = 0;

         crossTime = default(DateTime?);
         origDate = default(DateTime?);
         origTime = default(DateTime?);
			numMins = 0;

			deleteFlag = false;

			usedMP3LatLons = 0;
			checkCollections = false;
			direction = "";

			actualCrossedTime = default(DateTime?);


         activeFrom = default(DateTime?);


			// fenceOrigin gets an empty string while jobNumber is left at null.
			fenceOrigin = "";
		}
		#endregion
	}
}
