/*
 * Carries the latest readings from one unit: current and Life sets of CAN item, J1587 and
 * tachograph start and end status collections, plus the times when J1939, J1587, tachograph start
 * and ignition data last changed. Setters for the unit id, the CAN and J1587 collections and
 * TachographStartLifeCollection go through the base class change and validation hooks. The
 * remaining properties assign directly and raise no notification. Two display-string properties
 * turn an update time into text that gains more exclamation marks the older the time is.
 */
#region

using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Vehicles
{
	public class UnitDataReceived : CompanyDataObject
	{
		private long unitId;
		private CanItemStatusCollection canItemCollection;
		private CanItemStatusCollection canItemLifeCollection;
		private J1587StatusCollection j1587Collection;
		private J1587StatusCollection j1587LifeCollection;
		private TachographStatusCollection tachographStartCollection;
		private TachographStatusCollection tachographStartLifeCollection;
		private TachographStatusCollection tachographEndCollection;
		private TachographStatusCollection tachographEndLifeCollection;
		private DateTime? j1939UpdatedDate;
		private DateTime? j1587UpdatedDate;
		private DateTime? tachoStartUpdatedDate;
		private DateTime? ignitionLastChangeDate;
		private string canMissingItemText;

		public long UnitId
		{
			get
			{
				return unitId;
			}
			set
			{
				if (OnPropertyChanging(unitId, value))
				{
					unitId = value;
					OnValidateProperty("UnitId");
					OnPropertyChanged("UnitId");
				}
			}
		}

		public CanItemStatusCollection CanItemCollection
		{
			get
			{
				return canItemCollection;
			}
			set
			{
				if (OnPropertyChanging(canItemCollection, value))
				{
					canItemCollection = value;
					OnValidateProperty("CanItemCollection");
					OnPropertyChanged("CanItemCollection");
				}
			}
		}

		public CanItemStatusCollection CanItemLifeCollection
		{
			get
			{
				return canItemLifeCollection;
			}
			set
			{
				if (OnPropertyChanging(canItemLifeCollection, value))
				{
					canItemLifeCollection = value;
					OnValidateProperty("CanItemLifeCollection");
					OnPropertyChanged("CanItemLifeCollection");
				}
			}
		}

		public J1587StatusCollection J1587Collection
		{
			get
			{
				return j1587Collection;
			}
			set
			{
				if (OnPropertyChanging(j1587Collection, value))
				{
					j1587Collection = value;
					OnValidateProperty("J1587Collection");
					OnPropertyChanged("J1587Collection");
				}
			}
		}

		public J1587StatusCollection J1587LifeCollection
		{
			get
			{
				return j1587LifeCollection;
			}
			set
			{
				if (OnPropertyChanging(j1587LifeCollection, value))
				{
					j1587LifeCollection = value;
					OnValidateProperty("J1587LifeCollection");
					OnPropertyChanged("J1587LifeCollection");
				}
			}
		}

		public TachographStatusCollection TachographStartCollection
		{
			get
			{
				return tachographStartCollection;
			}
			set
			{
				// Plain assignment: unlike TachographStartLifeCollection, replacing this
				// collection raises no change notification, skips validation and accepts null.
				tachographStartCollection = value;
			}
		}

		public TachographStatusCollection TachographStartLifeCollection
		{
			get
			{
				return tachographStartLifeCollection;
			}
			set
			{
				if (OnPropertyChanging(tachographStartLifeCollection, value))
				{
					tachographStartLifeCollection = value;
					OnValidateProperty("TachographStartLifeCollection");
					OnPropertyChanged("TachographStartLifeCollection");
				}
			}
		}

		public TachographStatusCollection TachographEndCollection
		{
			get
			{
				return tachographEndCollection;
			}
			set
			{
				tachographEndCollection = value;
			}
		}

		public TachographStatusCollection TachographEndLifeCollection
		{
			get
			{
				return tachographEndLifeCollection;
			}
			set
			{
				tachographEndLifeCollection = value;
			}
		}

		public DateTime? J1939UpdatedDate
		{
			get
			{
				return j1939UpdatedDate;
			}
			set
			{
				j1939UpdatedDate = value;
			}
		}

		public DateTime? J1587UpdatedDate
		{
			get
			{
				return j1587UpdatedDate;
			}
			set
			{
				j1587UpdatedDate = value;
			}
		}

		public DateTime? TachoStartUpdatedDate
		{
			get
			{
				return tachoStartUpdatedDate;
			}
			set
			{
				tachoStartUpdatedDate = value;
			}
		}

		public DateTime? IgnitionLastChangeDate
		{
			get
			{
				return ignitionLastChangeDate;
			}
			set
			{
				ignitionLastChangeDate = value;
			}
		}

		public string CanMissingItemText
		{
			get
			{
				return canMissingItemText;
			}
			set
			{
				canMissingItemText = value;
			}
		}

		/// <summary>
		/// XmlIgnore keeps this derived text out of XML serialization, since its value depends on
		/// the current time.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string J1939UpdatedDateDisplayString
		{
			get
			{
				// No date gives an empty string rather than a bare suffix.
				if (!j1939UpdatedDate.HasValue)
				{
					return "";
				}
				// Age is measured against DateTime.UtcNow, so the stored time is treated as UTC
				// whatever its Kind; a time in the future gives negative minutes and falls through
				// to the plain " UTC" suffix.
				double totalMinutes = DateTime.UtcNow.Subtract(j1939UpdatedDate.Value).TotalMinutes;
				string known = DateFunctions.DateTimeIncludingSecondsString(j1939UpdatedDate.Value);
				// Checks run from oldest down and add one '!' for each two-minute step: 5 minutes
				// fails >8 and >6 but passes >4, giving " UTC !!"; exactly 2 minutes is not >2, so
				// it gets no mark.
				if (totalMinutes > 8)
				{
					return string.Format("{0}{1}", known, " UTC !!!!");
				}
				if (totalMinutes > 6)
				{
					return string.Format("{0}{1}", known, " UTC !!!");
				}
				if (totalMinutes > 4)
				{
					return string.Format("{0}{1}", known, " UTC !!");
				}
				if (totalMinutes > 2)
				{
					return string.Format("{0}{1}", known, " UTC !");
				}
				return string.Format("{0}{1}", known, " UTC");
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public string J1587UpdatedDateDisplayString
		{
			get
			{
				if (!j1587UpdatedDate.HasValue)
				{
					return "";
				}
				// Uses the same age thresholds and suffixes as J1939UpdatedDateDisplayString,
				// applied to J1587UpdatedDate.
				double totalMinutes = DateTime.UtcNow.Subtract(j1587UpdatedDate.Value).TotalMinutes;
				string known = DateFunctions.DateTimeIncludingSecondsString(j1587UpdatedDate.Value);
				if (totalMinutes > 8)
				{
					return string.Format("{0}{1}", known, " UTC !!!!");
				}
				if (totalMinutes > 6)
				{
					return string.Format("{0}{1}", known, " UTC !!!");
				}
				if (totalMinutes > 4)
				{
					return string.Format("{0}{1}", known, " UTC !!");
				}
				if (totalMinutes > 2)
				{
					return string.Format("{0}{1}", known, " UTC !");
				}
				return string.Format("{0}{1}", known, " UTC");
			}
		}

		public UnitDataReceived()
		{
			// Every collection is created up front, so readers get empty collections rather than
			// null until a setter replaces them; the date fields stay null, and their display
			// strings return empty.
			canItemCollection = new CanItemStatusCollection();
			canItemLifeCollection = new CanItemStatusCollection();
			j1587Collection = new J1587StatusCollection();
			j1587LifeCollection = new J1587StatusCollection();
			tachographStartCollection = new TachographStatusCollection();
			tachographStartLifeCollection = new TachographStatusCollection();
			tachographEndCollection = new TachographStatusCollection();
			tachographEndLifeCollection = new TachographStatusCollection();
			canMissingItemText = "";
		}
	}
}
