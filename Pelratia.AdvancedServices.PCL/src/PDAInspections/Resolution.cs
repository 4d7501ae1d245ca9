/*
 * Records how a defect was resolved: the logon GUID, a resolved flag, who signed and their
 * signature, notes, dates, a work reference and the resolving user's name. Every stored property
 * uses the notifying setter pattern. FirstLineOfNotes is a read-only view that cuts the notes at
 * the first line feed to give a short summary.
 */
namespace Pelratia.AdvancedServices.PDAInspections
{
	using System;
    using System.Linq;
	using System.Xml.Serialization;
	using Base.DataAccess;
	using Base.ObjectModel;
	using Core.ObjectModel;

	/// <summary>
	/// Represents a PDA Resolution from the database table ePDA_PdaResolution
	/// </summary>
	/// <remarks>Generated 02/06/2009 09:10:09</remarks>
	public class Resolution: DataObject
	{
		public Resolution()
		{
			gUID = "";
			signedBy = "";
			signature = "";
			notes = "";
			workReference = "";
			// All strings start empty, which FirstLineOfNotes depends on for a new record.
			// resolved starts false and both dates start null.
			resolvedByUserName = "";
		}

		#region Data Properties

		string gUID;

		/// <remarks>TableName ePDA_PdaResolution TableColumn GUID Length 50</remarks>
		public string GUID
		{
			get
			{
				return gUID;
			}
			set
			{
				// The value is stored, validated and announced only when OnPropertyChanging
				// returns true, with validation before the notification. Every setter in the class
				// does the same.
				if (OnPropertyChanging(gUID, value))
				{
					gUID = value;
					OnValidateProperty("GUID");
					OnPropertyChanged("GUID");
				}
			}
		}
		bool resolved;

		/// <remarks>TableName ePDA_PdaResolution TableColumn Resolved Length 1</remarks>
		public bool Resolved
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
					OnValidateProperty("Resolved");
					OnPropertyChanged("Resolved");
				}
			}
		}
		string signedBy;

		/// <remarks>TableName ePDA_PdaResolution TableColumn SignedBy Length 50</remarks>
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
		string signature;

		/// <remarks>TableName ePDA_PdaResolution TableColumn Signature Length 2147483647</remarks>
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
		string notes;

		/// <remarks>TableName ePDA_PdaResolution TableColumn Notes Length 2147483647</remarks>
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

        public string FirstLineOfNotes
        {
            get
            {
                // Searches for a line feed: "Tyre replaced\nChecked pressure" returns "Tyre
                // replaced", and notes without a line feed come back whole. With "\r\n" endings
                // the returned line keeps its trailing carriage return, since only '\n' is
                // searched for. ToCharArray is called on notes, so notes must be non-null here.
                if (notes.ToCharArray().Contains<char>('\n'))
                {
                    return notes.Substring(0, notes.IndexOf('\n'));
                }
                else
                {
                    return notes;
                }
            }
        }

		/// <summary>
		/// ResolvedDate and DateUpdated are nullable, so a record can carry null for either date.
		/// </summary>
		DateTime? resolvedDate;

		/// <remarks>TableName ePDA_PdaResolution TableColumn ResolvedDate Length 10</remarks>
		public DateTime? ResolvedDate
		{
			get
			{
				return resolvedDate;
			}
			set
			{
				if (OnPropertyChanging(resolvedDate, value))
				{
					resolvedDate = value;
					OnValidateProperty("ResolvedDate");
					OnPropertyChanged("ResolvedDate");
				}
			}
		}
		DateTime? dateUpdated;

		/// <remarks>TableName ePDA_PdaResolution TableColumn DateUpdated Length 10</remarks>
		public DateTime? DateUpdated
		{
			get
			{
				return dateUpdated;
			}
			set
			{
				if (OnPropertyChanging(dateUpdated, value))
				{
					dateUpdated = value;
					OnValidateProperty("DateUpdated");
					OnPropertyChanged("DateUpdated");
				}
			}
		}
		string workReference;

		/// <remarks>TableName ePDA_PdaResolution TableColumn WorkReference Length 30</remarks>
		public string WorkReference
		{
			get
			{
				return workReference;
			}
			set
			{
				if (OnPropertyChanging(workReference, value))
				{
					workReference = value;
					OnValidateProperty("WorkReference");
					OnPropertyChanged("WorkReference");
				}
			}
		}
        /// <summary>
        /// Has no column remark, unlike the other data properties, but uses the same notifying
        /// setter.
        /// </summary>
        string resolvedByUserName;
        public string ResolvedByUserName
        {
            get { return resolvedByUserName; }
            set
            {
                if (OnPropertyChanging(resolvedByUserName, value))
                {
                    resolvedByUserName = value;
                    OnValidateProperty("ResolvedByUserName");
                    OnPropertyChanged("ResolvedByUserName");
                }
            }
        }
        #endregion
	}
}
