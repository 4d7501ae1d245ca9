/*
 * Records one tracker unit's hardware identifiers, test history, audit entries, company
 * allocation, warranty end dates and decommissioning state as a data object. Almost every property
 * uses the same guarded setter: OnPropertyChanging is consulted with the old and new values, and
 * only on true is the field stored, validated and announced. The constructor fills defaults
 * directly between BeginInitialize and EndInitialize. Validate turns any errors the base collects
 * into an exception.
 */
using System;
using System.Security.Principal;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core.ObjectModel;

using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
	/// <summary>
	/// Fields not set in the constructor keep language defaults: isDecommissioned is false, the
	/// decommission and warranty dates are null, productionRun is null, and performedTests stays
	/// null until first read.
	/// </summary>
	public class Unit : DataObject
	{
		private UnitType unitType;
		private string pCBNumber;
		private string sIMNumber;
		private string voiceNumber;
		private string dataNumber;
		private string iMEINumber;
		private string sDType;
		private string serialNumber;
		private bool isDecommissioned;
		private DateTime?	decomissionedDateTime;
		private ProductionRun productionRun;
		private UnitTestResultCollection performedTests;
		private DateTime? lastTestDate;
		private string lastTestRan;
		private string notes;
		private string decommissioninNotes;
		private UnitAuditCollection auditCollection;
		private int allocatedToCompanyId;
		private string allocatedToRegistration;
		private string boardRevision;
		private string subType;
		private DateTime? pelratiaWarrantyEndDate;
		private DateTime? customerWarrantyEndDate;

		public UnitType UnitType
		{
			get { return unitType; }
			set
			{
				// If OnPropertyChanging returns false, the assignment, validation and change
				// notice are all skipped and the old UnitType stays.
				if (base.OnPropertyChanging(this.unitType, value))
				{
					this.unitType = value;
					base.OnValidateProperty("UnitType");
					base.OnPropertyChanged("UnitType");
				}
			}
		}

		public string PCBNumber
		{
			get { return this.pCBNumber; }
			set
			{
				if (base.OnPropertyChanging(this.pCBNumber, value))
				{
					this.pCBNumber = value;
					base.OnValidateProperty("PCBNumber");
					base.OnPropertyChanged("PCBNumber");
				}
			}
		}

		public string SIMNumber
		{
			get { return this.sIMNumber; }
			set
			{
				if (base.OnPropertyChanging(this.sIMNumber, value))
				{
					this.sIMNumber = value;
					base.OnValidateProperty("SIMNumber");
					base.OnPropertyChanged("SIMNumber");
				}
			}
		}

		public string VoiceNumber
		{
			get { return this.voiceNumber; }
			set
			{
				if (base.OnPropertyChanging(this.voiceNumber, value))
				{
					this.voiceNumber = value;
					base.OnValidateProperty("VoiceNumber");
					base.OnPropertyChanged("VoiceNumber");
				}
			}
		}

		public string DataNumber
		{
			get { return this.dataNumber; }
			set
			{
				if (base.OnPropertyChanging(this.dataNumber, value))
				{
					this.dataNumber = value;
					base.OnValidateProperty("DataNumber");
					base.OnPropertyChanged("DataNumber");
				}
			}
		}

		public string IMEINumber
		{
			get { return this.iMEINumber; }
			set
			{
				if (base.OnPropertyChanging(this.iMEINumber, value))
				{
					this.iMEINumber = value;
					base.OnValidateProperty("IMEINumber");
					base.OnPropertyChanged("IMEINumber");
				}
			}
		}

		public string SDType
		{
			get { return this.sDType; }
			set
			{
				if (base.OnPropertyChanging(this.sDType, value))
				{
					this.sDType = value;
					base.OnValidateProperty("SDType");
					base.OnPropertyChanged("SDType");
				}
			}
		}

		public string SerialNumber
		{
			get { return this.serialNumber; }
			set
			{
				if (base.OnPropertyChanging(this.serialNumber, value))
				{
					this.serialNumber = value;
					base.OnValidateProperty("SerialNumber");
					base.OnPropertyChanged("SerialNumber");
				}
			}
		}

		public bool IsDecommissioned
		{
			get { return this.isDecommissioned; }
			set
			{
				if (base.OnPropertyChanging(this.isDecommissioned, value))
				{
					this.isDecommissioned = value;
					base.OnValidateProperty("IsDecommissioned");
					base.OnPropertyChanged("IsDecommissioned");
				}
			}
		}

		/// <summary>
		/// Independent of IsDecommissioned: neither setter touches the other, so callers must keep
		/// the flag and the date consistent themselves.
		/// </summary>
		public DateTime? DecomissionedDateTime
		{
			get { return decomissionedDateTime; }
			set
			{
				if (base.OnPropertyChanging(this.decomissionedDateTime, value))
				{
					this.decomissionedDateTime = value;
					base.OnValidateProperty("DecomissionedDateTime");
					base.OnPropertyChanged("DecomissionedDateTime");
				}
			}
		}
		
		public ProductionRun ProductionRun
		{
			get { return productionRun; }
			// Plain assignment with no OnPropertyChanging check, validation or change
			// notification, so replacing the production run is invisible to listeners.
			set {
				productionRun = value;
				}
		}

		public UnitTestResultCollection PerformedTests
		{
			get {
				// Created on first read, so this getter never returns null. With no setter,
				// results are added to this one instance.
				if (performedTests == null)
				{
					performedTests = new UnitTestResultCollection();
				}
				return performedTests; 
				}
		}		

		public DateTime? LastTestDate
		{
			get { return lastTestDate; }
			set
			{
				if (base.OnPropertyChanging(this.lastTestDate, value))
				{
					this.lastTestDate = value;
					base.OnValidateProperty("LastTestDate");
					base.OnPropertyChanged("LastTestDate");
				}
			}
		}		
		
		public string LastTestRan
		{
			get { return this.lastTestRan; }
			set
			{
				if (base.OnPropertyChanging(this.lastTestRan, value))
				{
					this.lastTestRan = value;
					base.OnValidateProperty("LastTestRan");
					base.OnPropertyChanged("LastTestRan");
				}
			}
		}

		public string Notes
		{
			get { return this.notes; }
			set
			{
				if (base.OnPropertyChanging(this.notes, value))
				{
					this.notes = value;
					base.OnValidateProperty("Notes");
					base.OnPropertyChanged("Notes");
				}
			}
		}

		public string DecommissiongNotes
		{
			get { return this.decommissioninNotes; }
			set
			{
				// The property is DecommissiongNotes, but validation and change notification use
				// the name DecommissionNotes, so handlers keyed on the property name must use that
				// string.
				if (base.OnPropertyChanging(this.decommissioninNotes, value))
				{
					this.decommissioninNotes = value;
					base.OnValidateProperty("DecommissionNotes");
					base.OnPropertyChanged("DecommissionNotes");
				}
			}
		}

		public UnitAuditCollection AuditCollection
		{
			get { return this.auditCollection; }
			set
			{
				// A null collection passes through like any other value; the empty collection from
				// the constructor is only the starting state.
				if (base.OnPropertyChanging(this.auditCollection, value))
				{
					this.auditCollection = value;
					base.OnValidateProperty("AuditCollection");
					base.OnPropertyChanged("AuditCollection");
				}
			}
		}

		public int AllocatedToCompanyId
		{
			get { return allocatedToCompanyId; }
			set
			{
				if (base.OnPropertyChanging(this.allocatedToCompanyId, value))
				{
					this.allocatedToCompanyId = value;
					base.OnValidateProperty("AllocatedToCompanyId");
					base.OnPropertyChanged("AllocatedToCompanyId");
				}
			}
		}
			
		public string AllocatedToRegistration
		{
			get { return allocatedToRegistration; }
			set
			{
				if (base.OnPropertyChanging(this.allocatedToRegistration, value))
				{
					this.allocatedToRegistration = value;
					base.OnValidateProperty("AllocatedToRegistration");
					base.OnPropertyChanged("AllocatedToRegistration");
				}
			}
		}

		public string BoardRevision
		{
			get { return boardRevision; }
			set
			{
				if (base.OnPropertyChanging(this.boardRevision, value))
				{
					this.boardRevision = value;
					base.OnValidateProperty("BoardRevision");
					base.OnPropertyChanged("BoardRevision");
				}
			}
		}

		public string SubType
		{
			get { return subType; }
			set
			{
				if (base.OnPropertyChanging(this.subType, value))
				{
					this.subType = value;
					base.OnValidateProperty("SubType");
					base.OnPropertyChanged("SubType");
				}
			}
		}

		public DateTime? PelratiaWarrantyEndDate
		{
			get { return pelratiaWarrantyEndDate; }
			set 
			{
				if (base.OnPropertyChanging(this.pelratiaWarrantyEndDate, value))
				{
					this.pelratiaWarrantyEndDate = value;
					base.OnValidateProperty("PelratiaWarrantyEndDate");
					base.OnPropertyChanged("PelratiaWarrantyEndDate");
				}
			}
		}

		public DateTime? CustomerWarrantyEndDate 
		{
			get { return customerWarrantyEndDate; }
			set 
			{
				if (base.OnPropertyChanging(this.customerWarrantyEndDate, value))
				{
					this.customerWarrantyEndDate = value;
					base.OnValidateProperty("CustomerWarrantyEndDate");
					base.OnPropertyChanged("CustomerWarrantyEndDate");
				}
			}
		}

		/// <summary>
		/// Runs the base validation, then converts a non-empty Errors list into a single Exception
		/// carrying base.ErrorMessage(). With no errors it returns normally, so callers can use it
		/// as a throw-or-pass check.
		/// </summary>
		public override void Validate()
		{
			base.Validate ();
			if(base.Errors.Count > 0)
				throw new Exception(base.ErrorMessage());
		}

		public Unit()
		{
			// Defaults are written straight to the fields inside BeginInitialize/EndInitialize, so
			// none of the notifying setters run during construction.
			base.BeginInitialize();
			this.unitType = new UnitType();
			this.pCBNumber = "";
			this.sIMNumber = "";
			this.voiceNumber = "";
			this.dataNumber = "";
			this.iMEINumber = "";
			this.sDType = "";
			// The other identifiers start empty, but the serial number starts as the literal TBA.
			this.serialNumber = "TBA";
			this.lastTestDate = null;
			this.lastTestRan = "";
			this.notes = "";
			this.decommissioninNotes = "";
			this.auditCollection = new UnitAuditCollection();
			this.allocatedToRegistration = "";
			// Every new unit starts with this fixed company id instead of 0; changing it here
			// changes the default allocation for all new units.
			this.allocatedToCompanyId = 38058;
			this.boardRevision = "";
			this.subType = "";
			base.EndInitialize();
		}
	}
}
