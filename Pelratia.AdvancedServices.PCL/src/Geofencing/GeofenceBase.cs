/*
 * Holds a geofence rule's rule, fence and stage type enums and turns each one into display text.
 * Each setter follows the guarded change pattern and also announces the string properties that
 * read the same field, because those getters have no setters of their own to raise events. The
 * constructor starts all three enums at NotSet.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
	public class GeofenceBase : CompanyDataObject
	{
		private JobGeofenceRuleType ruleType;
		private JobGeofenceRuleFenceType fenceType;
		private JobGeofenceRuleStageType stageType;


		#region Properties

		public JobGeofenceRuleType RuleType
		{
			get { return ruleType; }
			set
			{
				if (this.OnPropertyChanging(ruleType, value))
				{
					ruleType = value;
					this.OnValidateProperty("RuleType");
					this.OnPropertyChanged("RuleType");
					// RuleTypeString and RuleTypeShortString are computed from ruleType, so
					// without these two calls a bound label would keep showing the old text after
					// the type changed.
					this.OnPropertyChanged("RuleTypeString");
					this.OnPropertyChanged("RuleTypeShortString");
				}
			}
		}

		/// <summary>
		/// Collection and Delivery map to text; NotSet and any other value give null, so callers
		/// must handle a null label.
		/// </summary>
		public string RuleTypeString
		{
			get
			{
				switch (this.ruleType)
				{
					case JobGeofenceRuleType.Collection:
						return "Collection";
					case JobGeofenceRuleType.Delivery:
						return "Delivery";
					default:
						return null;
				}
			}
		}

		/// <summary>
		/// Example: Delivery gives "D" and Collection gives "C"; every other value, NotSet
		/// included, gives null.
		/// </summary>
		public string RuleTypeShortString
		{
			get
			{
				switch (this.ruleType)
				{
					case JobGeofenceRuleType.Collection:
						return "C";
					case JobGeofenceRuleType.Delivery:
						return "D";
					default:
						return null;
				}
			}
		}

		public JobGeofenceRuleFenceType FenceType
		{
			get { return fenceType; }
			set
			{
				if (this.OnPropertyChanging(fenceType, value))
				{
					fenceType = value;
					this.OnValidateProperty("FenceType");
					this.OnPropertyChanged("FenceType");
					// FenceTypeString reads fenceType, so it is announced here to keep bound text
					// current.
					this.OnPropertyChanged("FenceTypeString");
				}
			}
		}

		/// <summary>
		/// Entry, Exit and EntryAndExit map to text; NotSet or any other value returns null.
		/// </summary>
		public string FenceTypeString
		{
			get
			{
				switch (this.fenceType)
				{
					case JobGeofenceRuleFenceType.Entry:
						return "Entry";
					case JobGeofenceRuleFenceType.Exit:
						return "Exit";
					case JobGeofenceRuleFenceType.EntryAndExit:
						return "Entry and Exit";
					default:
						return null;
				}
			}
		}

		public JobGeofenceRuleStageType StageType
		{
			get { return stageType; }
			set
			{
				if (this.OnPropertyChanging(stageType, value))
				{
					stageType = value;
					this.OnValidateProperty("StageType");
					this.OnPropertyChanged("StageType");
					this.OnPropertyChanged("StageTypeString");
				}
			}
		}

		/// <summary>
		/// Unlike the other two mappings, NotSet has its own text here, so only values outside the
		/// five listed cases return null; FullLoad reads as "Full move".
		/// </summary>
		public string StageTypeString
		{
			get
			{
				switch (this.stageType)
				{
					case JobGeofenceRuleStageType.NotSet:
						return "No Stage Type Specified";
					case JobGeofenceRuleStageType.Collection:
						return "Collection";
					case JobGeofenceRuleStageType.Delivery:
						return "Delivery";
					case JobGeofenceRuleStageType.FullLoad:
						return "Full move";
					case JobGeofenceRuleStageType.Trunk:
						return "Trunk";
					default:
						return null;
				}
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// All three types start at NotSet, so a new object gives null for RuleTypeString and
		/// FenceTypeString but text for StageTypeString.
		/// </summary>
		public GeofenceBase() : base()
		{
			ruleType = JobGeofenceRuleType.NotSet;
			fenceType = JobGeofenceRuleFenceType.NotSet;
			stageType = JobGeofenceRuleStageType.NotSet;
		}
		#endregion
	}
}
