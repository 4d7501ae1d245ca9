using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// This represents a Standard Job Note<BR/>
	/// <BR/>
	/// It inherits:
	/// <LI><see cref="Pelratia.Base.ObjectModel.BaseObject">Pelratia.Base.ObjectModel.BaseObject</see></LI>
	/// <LI><see cref="Pelratia.Base.ObjectModel.BaseObjectWithAttachmentsAndStates">Pelratia.Base.ObjectModel.BaseObjectWithAttachmentsAndStates</see></LI>
	/// <LI><see cref="Core.ObjectModel.CompanyDataObject">Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject</see></LI>
	/// </summary>
	public class StandardJobNote : CompanyDataObject
	{
		#region Variables

		/// <summary>
		/// The note belongs to a standard job and to one stage of it. Both ids default to 0 until
		/// they are set.
		/// </summary>
		private long standardJobId;
		private long standardJobStageId;
		private JobNoteType typeOfNote;
		private string note;

		#endregion

		#region Properties

		/// <summary>
		/// Corresponds to the column <B>JOB_JID</B> defined on the database<BR/>
		/// Type: Long<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: True<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: True
		/// </summary>
		public long StandardJobId
		{
			get { return standardJobId; }

			set
			{
				if (OnPropertyChanging(standardJobId, value))
				{
					standardJobId = value;
					OnValidateProperty("StandardJobId");
					OnPropertyChanged("StandardJobId");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JOBNOTE_DISPLAY_ON</B> defined on the database<BR/>
		/// Type: Long<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: True<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: True
		/// </summary>
		public long StandardJobStageId
		{
			get { return standardJobStageId; }

			set
			{
				if (OnPropertyChanging(standardJobStageId, value))
				{
					standardJobStageId = value;
					OnValidateProperty("StandardJobStageId");
					OnPropertyChanged("StandardJobStageId");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JOBNOTE_TYPE</B> defined on the database<BR/>
		///Type: Integer<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public JobNoteType TypeOfNote
		{
			get { return typeOfNote; }

			set
			{
				if( OnPropertyChanging( typeOfNote, value ) )
				{
					typeOfNote = value;
					OnValidateProperty( "TypeOfNote" );
					OnPropertyChanged( "TypeOfNote" );
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>NOTE</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public string Note
		{
			get { return note; }

			set
			{
				if( OnPropertyChanging( note, value ) )
				{
					note = value;
					OnValidateProperty( "Note" );
					OnPropertyChanged( "Note" );
				}
			}
		}

		#endregion

		#region Construction
		/// <summary>
		/// A new note is of type Notes and holds empty text, never null.
		/// </summary>
		public StandardJobNote()
		{
			// This is the default type for a note created without one.
			typeOfNote = JobNoteType.Notes;
			note = "";
		}

		#endregion
	}
}
