/*
 * Holds one inspection logon record. It covers who did the inspection, on which vehicle, when it
 * started and ended, the signatures and checker notes, the defect level, and links to parent and
 * original records. Every property except InspectionType uses the same setter order: ask
 * OnPropertyChanging, then store, validate and raise a change notification. The constructor gives
 * string fields empty strings and sets the type to Tractor. Non-nullable DateTime fields start at
 * DateTime.MinValue and the nullable times start at null.
 */
namespace Pelratia.AdvancedServices.PDAInspections
{
	using System;
	using Base.DataAccess;
	using Base.ObjectModel;
	using Core.ObjectModel;

	/// <summary>
	/// Represents a PDA PdaLogon from the database table ePDA_PdaLogon
	/// </summary>
	/// <remarks>Generated 02/06/2009 09:09:25</remarks>
	public class Logon: CompanyDataObject
	{
		public Logon( )
		{
			gUID = "";
			driverID = "";
			vehicleReg = "";
			signedBy = "";
			signature = "";
			checkedBy = "";
			checkedSignature = "";
			checkedNotes = "";
			notes = "";
			mileage = "";
			// resolved is an int rather than a bool, and it is published under the name
			// IsResolved.
			resolved = 0;
			// A new logon is a tractor inspection unless the caller changes it.
			inspectionType = InspectionTypeEnum.Tractor;
			defectLevel = 0;
			parentGuid = "";
			originalGUID = "";
			// Fields not set here keep their type defaults: validInspection, processed and
			// smartPhoneInspection start false, and childInspectionCount starts at 0.
			pdaDefinitionID = 0;
		}

		#region Data Properties

		string gUID;

		/// <remarks>TableName ePDA_PdaLogon TableColumn GUID Length 50</remarks>
		public string GUID
		{
			get
			{
				return gUID;
			}
			set
			{
				// The value is stored, validated and announced only when OnPropertyChanging
				// returns true. Validation runs against the new value before listeners are told.
				// All notifying setters below share this order and use the property name as the
				// key.
				if (OnPropertyChanging(gUID, value))
				{
					gUID = value;
					OnValidateProperty("GUID");
					OnPropertyChanged("GUID");
				}
			}
		}
		/// <summary>
		/// A long identifier for the definition used by this inspection; it is zero after
		/// construction.
		/// </summary>
		long pdaDefinitionID;

		/// <remarks>TableName ePDA_PdaLogon TableColumn PDADefinitionID Length 8</remarks>
		public long PdaDefinitionID
		{
			get
			{
				return pdaDefinitionID;
			}
			set
			{
				if (OnPropertyChanging(pdaDefinitionID, value))
				{
					pdaDefinitionID = value;
					OnValidateProperty("PdaDefinitionID");
					OnPropertyChanged("PdaDefinitionID");
				}
			}
		}
		string driverID;

		/// <remarks>TableName ePDA_PdaLogon TableColumn DriverID Length 25</remarks>
		public string DriverID
		{
			get
			{
				return driverID;
			}
			set
			{
				if (OnPropertyChanging(driverID, value))
				{
					driverID = value;
					OnValidateProperty("DriverID");
					OnPropertyChanged("DriverID");
				}
			}
		}
		string vehicleReg;

		/// <remarks>TableName ePDA_PdaLogon TableColumn VehicleReg Length 15</remarks>
		public string VehicleReg
		{
			get
			{
				return vehicleReg;
			}
			set
			{
				if (OnPropertyChanging(vehicleReg, value))
				{
					vehicleReg = value;
					OnValidateProperty("VehicleReg");
					OnPropertyChanged("VehicleReg");
				}
			}
		}
		/// <summary>
		/// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		DateTime pDADateTime;

		/// <remarks>TableName ePDA_PdaLogon TableColumn PDADateTime Length 8</remarks>
		public DateTime PDADateTime
		{
			get
			{
				return pDADateTime;
			}
			set
			{
				if (OnPropertyChanging(pDADateTime, value))
				{
					pDADateTime = value;
					OnValidateProperty("PDADateTime");
					OnPropertyChanged("PDADateTime");
				}
			}
		}
		/// <summary>
		/// The start and end times are nullable, so an inspection not yet started or finished
		/// carries null instead of a sentinel date.
		/// </summary>
		DateTime? inspectionStartTime;

		/// <remarks>TableName ePDA_PdaLogon TableColumn InspectionStartTime Length 10</remarks>
		public DateTime? InspectionStartTime
		{
			get
			{
				return inspectionStartTime;
			}
			set
			{
				if (OnPropertyChanging(inspectionStartTime, value))
				{
					inspectionStartTime = value;
					OnValidateProperty("InspectionStartTime");
					OnPropertyChanged("InspectionStartTime");
				}
			}
		}
		DateTime? inspectionEndTime;

		/// <remarks>TableName ePDA_PdaLogon TableColumn InspectionEndTime Length 10</remarks>
		public DateTime? InspectionEndTime
		{
			get
			{
				return inspectionEndTime;
			}
			set
			{
				if (OnPropertyChanging(inspectionEndTime, value))
				{
					inspectionEndTime = value;
					OnValidateProperty("InspectionEndTime");
					OnPropertyChanged("InspectionEndTime");
				}
			}
		}
		bool validInspection;

		/// <remarks>TableName ePDA_PdaLogon TableColumn ValidInspection Length 1</remarks>
		public bool ValidInspection
		{
			get
			{
				return validInspection;
			}
			set
			{
				if (OnPropertyChanging(validInspection, value))
				{
					validInspection = value;
					OnValidateProperty("ValidInspection");
					OnPropertyChanged("ValidInspection");
				}
			}
		}
		string signedBy;

		/// <remarks>TableName ePDA_PdaLogon TableColumn SignedBy Length 50</remarks>
		public string SignedBy
		{
			get
			{
				return signedBy;
			}
			set
			{
				if (OnPropertyChanging(signedBy, value))
				{
					signedBy = value;
					OnValidateProperty("SignedBy");
					OnPropertyChanged("SignedBy");
				}
			}
		}
		/// <summary>
		/// Signature and CheckedSignature are plain strings whose column remark gives the maximum
		/// length. This class stores them as given.
		/// </summary>
		string signature;

		/// <remarks>TableName ePDA_PdaLogon TableColumn Signature Length 2147483647</remarks>
		public string Signature
		{
			get
			{
				return signature;
			}
			set
			{
				if (OnPropertyChanging(signature, value))
				{
					signature = value;
					OnValidateProperty("Signature");
					OnPropertyChanged("Signature");
				}
			}
		}
		string checkedBy;

		/// <remarks>TableName ePDA_PdaLogon TableColumn CheckedBy Length 50</remarks>
		public string CheckedBy
		{
			get
			{
				return checkedBy;
			}
			set
			{
				if (OnPropertyChanging(checkedBy, value))
				{
					checkedBy = value;
					OnValidateProperty("CheckedBy");
					OnPropertyChanged("CheckedBy");
				}
			}
		}
		string checkedSignature;

		/// <remarks>TableName ePDA_PdaLogon TableColumn CheckedSignature Length 2147483647</remarks>
		public string CheckedSignature
		{
			get
			{
				return checkedSignature;
			}
			set
			{
				if (OnPropertyChanging(checkedSignature, value))
				{
					checkedSignature = value;
					OnValidateProperty("CheckedSignature");
					OnPropertyChanged("CheckedSignature");
				}
			}
		}
		string checkedNotes;

		/// <remarks>TableName ePDA_PdaLogon TableColumn CheckedNotes Length 2147483647</remarks>
		public string CheckedNotes
		{
			get
			{
				return checkedNotes;
			}
			set
			{
				if (OnPropertyChanging(checkedNotes, value))
				{
					checkedNotes = value;
					OnValidateProperty("CheckedNotes");
					OnPropertyChanged("CheckedNotes");
				}
			}
		}
		bool processed;

		/// <remarks>TableName ePDA_PdaLogon TableColumn Processed Length 1</remarks>
		public bool Processed
		{
			get
			{
				return processed;
			}
			set
			{
				if (OnPropertyChanging(processed, value))
				{
					processed = value;
					OnValidateProperty("Processed");
					OnPropertyChanged("Processed");
				}
			}
		}
		string notes;

		/// <remarks>TableName ePDA_PdaLogon TableColumn Notes Length 2147483647</remarks>
		public string Notes
		{
			get
			{
				return notes;
			}
			set
			{
				if (OnPropertyChanging(notes, value))
				{
					notes = value;
					OnValidateProperty("Notes");
					OnPropertyChanged("Notes");
				}
			}
		}
		/// <summary>
		/// Mileage is held as text, so this class does no numeric checking on it.
		/// </summary>
		string mileage;

		/// <remarks>TableName ePDA_PdaLogon TableColumn Mileage Length 8</remarks>
		public string Mileage
		{
			get
			{
				return mileage;
			}
			set
			{
				if (OnPropertyChanging(mileage, value))
				{
					mileage = value;
					OnValidateProperty("Mileage");
					OnPropertyChanged("Mileage");
				}
			}
		}
		/// <summary>
		/// The field name differs from its property: the public name and the notification key are
		/// IsResolved, while the column remark names Resolved. The field is an int and starts at 0.
		/// </summary>
		int resolved;

		/// <remarks>TableName ePDA_PdaLogon TableColumn Resolved Length 4 Default 0</remarks>
		public int IsResolved
		{
			get
			{
				return resolved;
			}
			set
			{
				if (OnPropertyChanging(resolved, value))
				{
					resolved = value;
					OnValidateProperty("IsResolved");
					OnPropertyChanged("IsResolved");
				}
			}
		}

		#endregion


		#region Non-Data Properties

		/// <summary>
		/// Sits in the non-data region with no column remark. Its setter stores the value straight
		/// away, without OnPropertyChanging, validation or notification.
		/// </summary>
		InspectionTypeEnum inspectionType;

		public InspectionTypeEnum InspectionType
		{
			get
			{
				return inspectionType;
			}
			set
			{
				inspectionType = value;
			}
		}

		#endregion
		/// <summary>
		/// Declared after the non-data region but carries a column remark. As a byte it holds 0 to
		/// 255, and it starts at 0.
		/// </summary>
		byte defectLevel;

		/// <remarks>TableName ePDA_PdaLogon TableColumn DefectLevel Length 1 Default 0</remarks>
		public byte DefectLevel
		{
			get
			{
				return defectLevel;
			}
			set
			{
				if (OnPropertyChanging(defectLevel, value))
				{
					defectLevel = value;
					OnValidateProperty("DefectLevel");
					OnPropertyChanged("DefectLevel");
				}
			}
		}
		/// <summary>
		/// A plain counter stored through the notifying setter. This class does not derive it from
		/// other records.
		/// </summary>
		int childInspectionCount;

		/// <remarks>TableName ePDA_PdaLogon TableColumn ChildInspectionCount Length 4</remarks>
		public int ChildInspectionCount
		{
			get
			{
				return childInspectionCount;
			}
			set
			{
				if (OnPropertyChanging(childInspectionCount, value))
				{
					childInspectionCount = value;
					OnValidateProperty("ChildInspectionCount");
					OnPropertyChanged("ChildInspectionCount");
				}
			}
		}
		/// <summary>
		/// ParentGuid and OriginalGUID hold the GUID text of related logon records and start as
		/// empty strings.
		/// </summary>
		string parentGuid;

		/// <remarks>TableName ePDA_PdaLogon TableColumn ParentGuid Length 50</remarks>
		public string ParentGuid
		{
			get
			{
				return parentGuid;
			}
			set
			{
				if (OnPropertyChanging(parentGuid, value))
				{
					parentGuid = value;
					OnValidateProperty("ParentGuid");
					OnPropertyChanged("ParentGuid");
				}
			}
		}
		/// <summary>
		/// Non-nullable like PDADateTime, so it reads DateTime.MinValue until set.
		/// </summary>
		DateTime actualDateTime;

		/// <remarks>TableName ePDA_PdaLogon TableColumn ActualDateTime Length 8</remarks>
		public DateTime ActualDateTime
		{
			get
			{
				return actualDateTime;
			}
            set
            {
                if ( OnPropertyChanging(actualDateTime, value))
                {
                    actualDateTime = value;
                    OnValidateProperty("ActualDateTime");
                    OnPropertyChanged("ActualDateTime");
                }
            }
        }
		/// <summary>
		/// Starts false and changes through the same notifying pattern as the other data
		/// properties.
		/// </summary>
		bool smartPhoneInspection;

		/// <remarks>TableName ePDA_PdaLogon TableColumn SmartPhoneInspection Length 1</remarks>
		public bool SmartPhoneInspection
		{
			get
			{
				return smartPhoneInspection;
			}
            set
            {
                if (OnPropertyChanging(smartPhoneInspection, value))
                {
                    smartPhoneInspection = value;
                    OnValidateProperty("SmartPhoneInspection");
                    OnPropertyChanged("SmartPhoneInspection");
                }
            }
        }
		string originalGUID;

		/// <remarks>TableName ePDA_PdaLogon TableColumn OriginalGUID Length 50</remarks>
		public string OriginalGUID
		{
			get
			{
				return originalGUID;
			}
            set
            {
                if (OnPropertyChanging(originalGUID, value))
                {
                    originalGUID = value;
                    OnValidateProperty("OriginalGUID");
                    OnPropertyChanged("OriginalGUID");
                }
            }
        }
	}
}
