using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// This represents the Standard Job Repete Settings<BR/>
	/// <BR/>
	/// It inherits:
	/// <LI><see cref="Pelratia.Base.ObjectModel.BaseObject">Pelratia.Base.ObjectModel.BaseObject</see></LI>
	/// <LI><see cref="Pelratia.Base.ObjectModel.BaseObjectWithAttachmentsAndStates">Pelratia.Base.ObjectModel.BaseObjectWithAttachmentsAndStates</see></LI>
	/// <LI><see cref="Core.ObjectModel.CompanyDataObject">Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject</see></LI>
	/// </summary>
	public class StandardJobRepeatSettings : CompanyDataObject
	{

		#region  Variables

		private long standardJobId;
		private bool repeating;
		private DateTime startDate;
		private DateTime? endDate;
		private StandardJobRepeatFrequency repeatFrequency;
		private int numberOfRepeats;
		private bool repeatsOnMonday;
		private bool repeatsOnTuesday;
		private bool repeatsOnWednesday;
		private bool repeatsOnThursday;
		private bool repeatsOnFriday;
		private bool repeatsOnSaturday;
		private bool repeatsOnSunday;
		private long calendarId;

		/// <summary>
		/// Until EnableCalculations is called, changing the start date, end date, frequency or
		/// count never recalculates the others. This lets a loader set stored values without
		/// overwriting them.
		/// </summary>
		private bool enableCalcuations;

		#endregion

		#region Properties

		/// <summary>
		/// Corresponds to the column <B>JR_TASK_JOBID</B> defined on the database<BR/>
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
		/// 
		/// </summary>
		/// <value><c>true</c> if repeating; otherwise, <c>false</c>.</value>
		public bool Repeating
		{
			get { return repeating; }

			set
			{
				if (OnPropertyChanging(repeating, value))
				{
					repeating = value;
					OnValidateProperty("Repeating");
					OnPropertyChanged("Repeating");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The start date.</value>
		public DateTime StartDate
		{
			get { return startDate; }

			set
			{
				if (OnPropertyChanging(startDate, value))
				{
					startDate = value;
					OnValidateProperty("StartDate");
					OnPropertyChanged("StartDate");
					OnNumberOfRepeatsChanged();
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The end date.</value>
		public DateTime? EndDate
		{
			get { return endDate; }

			set
			{
				if (OnPropertyChanging(endDate, value))
				{
					endDate = value;
					OnValidateProperty("EndDate");
					OnPropertyChanged("EndDate");
					OnEndDateChanged();
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_FREQUENCY</B> defined on the database<BR/>
		///Type: Short<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public StandardJobRepeatFrequency RepeatFrequency
		{
			get { return repeatFrequency; }

			set
			{
				if (OnPropertyChanging(repeatFrequency, value))
				{
					repeatFrequency = value;
					OnValidateProperty("RepeatFrequency");
					OnPropertyChanged("RepeatFrequency");
					OnNumberOfRepeatsChanged();
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_NUMBER</B> defined on the database<BR/>
		///Type: Integer<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public int NumberOfRepeats
		{
			get { return numberOfRepeats; }

			set
			{
				if (OnPropertyChanging(numberOfRepeats, value))
				{
					numberOfRepeats = value;
					OnValidateProperty("NumberOfRepeats");
					OnPropertyChanged("NumberOfRepeats");
					OnNumberOfRepeatsChanged();
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_ON_MONDAY</B> defined on the database<BR/>
		///Type: Boolean<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public bool RepeatsOnMonday
		{
			get { return repeatsOnMonday; }

			set
			{
				if (OnPropertyChanging(repeatsOnMonday, value))
				{
					repeatsOnMonday = value;
					OnValidateProperty("RepeatsOnMonday");
					OnPropertyChanged("RepeatsOnMonday");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_ON_TUESDAY</B> defined on the database<BR/>
		///Type: Boolean<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public bool RepeatsOnTuesday
		{
			get { return repeatsOnTuesday; }

			set
			{
				if (OnPropertyChanging(repeatsOnTuesday, value))
				{
					repeatsOnTuesday = value;
					OnValidateProperty("RepeatsOnTuesday");
					OnPropertyChanged("RepeatsOnTuesday");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_ON_WEDNESDAY</B> defined on the database<BR/>
		///Type: Boolean<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public bool RepeatsOnWednesday
		{
			get { return repeatsOnWednesday; }

			set
			{
				if (OnPropertyChanging(repeatsOnWednesday, value))
				{
					repeatsOnWednesday = value;
					OnValidateProperty("RepeatsOnWednesday");
					OnPropertyChanged("RepeatsOnWednesday");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_ON_THURSDAY</B> defined on the database<BR/>
		///Type: Boolean<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public bool RepeatsOnThursday
		{
			get { return repeatsOnThursday; }

			set
			{
				if (OnPropertyChanging(repeatsOnThursday, value))
				{
					repeatsOnThursday = value;
					OnValidateProperty("RepeatsOnThursday");
					OnPropertyChanged("RepeatsOnThursday");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_ON_FRIDAY</B> defined on the database<BR/>
		///Type: Boolean<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public bool RepeatsOnFriday
		{
			get { return repeatsOnFriday; }

			set
			{
				if (OnPropertyChanging(repeatsOnFriday, value))
				{
					repeatsOnFriday = value;
					OnValidateProperty("RepeatsOnFriday");
					OnPropertyChanged("RepeatsOnFriday");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_ON_SATURDAY</B> defined on the database<BR/>
		///Type: Boolean<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public bool RepeatsOnSaturday
		{
			get { return repeatsOnSaturday; }

			set
			{
				if (OnPropertyChanging(repeatsOnSaturday, value))
				{
					repeatsOnSaturday = value;
					OnValidateProperty("RepeatsOnSaturday");
					OnPropertyChanged("RepeatsOnSaturday");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JR_REPEAT_ON_SUNDAY</B> defined on the database<BR/>
		///Type: Boolean<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public bool RepeatsOnSunday
		{
			get { return repeatsOnSunday; }

			set
			{
				if (OnPropertyChanging(repeatsOnSunday, value))
				{
					repeatsOnSunday = value;
					OnValidateProperty("RepeatsOnSunday");
					OnPropertyChanged("RepeatsOnSunday");
				}
			}
		}


		/// <summary>
		/// Corresponds to the column <B>JR_CALR_CODE</B> defined on the database<BR/>
		/// Type: Long<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public long CalendarId
		{
			get { return calendarId; }

			set
			{
				if (OnPropertyChanging(calendarId, value))
				{
					calendarId = value;
					OnValidateProperty("CalendarId");
					OnPropertyChanged("CalendarId");
				}
			}
		}
		#endregion

		#region Constuction
		/// <summary>
		/// Initializes a new instance of the <see cref="StandardJobRepeatSettings"/> class.
		/// </summary>
		public StandardJobRepeatSettings()
		{
			// The start date defaults to the local time of construction, including the time of
			// day, and AddDays and AddMonths carry that time into the derived end date.
			startDate = DateTime.Now;
			calendarId = 0;
		}
		#endregion

		/// <summary>
		/// Enables calculaltions between start date, end date and the number of repeats
		/// </summary>
		public void EnableCalculations()
		{
			enableCalcuations = true;
		}

		private void OnEndDateChanged()
		{
			// A null end date leaves NumberOfRepeats as it is.
			if( enableCalcuations && endDate.HasValue )
			{
				// The loop counts whole periods from the start until the running date reaches or
				// passes the end. For a weekly job from 1 Jan to 20 Jan, the dates are 8, 15 and
				// 22, so the count is 3.
				DateTime proposedStartDate = startDate;
				int currentRepeatNumber = 0;

				bool lookingForAnswer = true;

				// The loop exits only inside a Weekly, Monthly or Fortnightly branch. Any other
				// frequency returns at once and leaves NumberOfRepeats as it is.
				while( lookingForAnswer )
				{
					switch( repeatFrequency )
					{
						case StandardJobRepeatFrequency.Weekly:
						{
							// The first step is taken before the test, so the count is at least 1
							// even when the end date is on or before the start.
							proposedStartDate = proposedStartDate.AddDays( 7 );
							currentRepeatNumber++;

							if( proposedStartDate >= endDate )
							{
								lookingForAnswer = false;
							}
							break;
						}

						case StandardJobRepeatFrequency.Monthly:
						{
							proposedStartDate = proposedStartDate.AddMonths( 1 );
							currentRepeatNumber++;

							if( proposedStartDate >= endDate )
							{
								lookingForAnswer = false;
							}
							break;
						}

						case StandardJobRepeatFrequency.Fortnightly:
						{
							proposedStartDate = proposedStartDate.AddDays( 14 );
							currentRepeatNumber++;

							if( proposedStartDate >= endDate )
							{
								lookingForAnswer = false;
							}
							break;
						}

						default:
						{
							return;
						}
					}
				}

				// The count is written to the field, not the property. This avoids calling
				// OnNumberOfRepeatsChanged, which would recompute the end date and start a loop
				// between the two calculations.
				numberOfRepeats = currentRepeatNumber;
				OnPropertyChanged("NumberOfRepeats");
			}
		}

		private void OnNumberOfRepeatsChanged()
		{
			if (enableCalcuations)
			{
				// The start date, frequency and count all lead here. The end date is always
				// derived again from them.
				DateTime proposedEndDate = startDate;
				int currentRepeatNumber = 0;

				bool lookingForAnswer = true;

				while( lookingForAnswer )
				{
					// As in OnEndDateChanged, a frequency other than these three returns at once
					// and leaves the end date as it is.
					switch( repeatFrequency )
					{
						case StandardJobRepeatFrequency.Weekly:
						{
							proposedEndDate = proposedEndDate.AddDays( 7 );
							currentRepeatNumber++;

							// The test comes after the step, so a count of 0 or less still takes
							// one step and is saved back as 1.
							if( currentRepeatNumber >= numberOfRepeats )
							{
								lookingForAnswer = false;
							}
							break;
						}

						case StandardJobRepeatFrequency.Monthly:
						{
							proposedEndDate = proposedEndDate.AddMonths( 1 );
							currentRepeatNumber++;

							if( currentRepeatNumber >= numberOfRepeats )
							{
								lookingForAnswer = false;
							}
							break;
						}

						case StandardJobRepeatFrequency.Fortnightly:
						{
							proposedEndDate = proposedEndDate.AddDays( 14 );
							currentRepeatNumber++;

							if( currentRepeatNumber >= numberOfRepeats )
							{
								lookingForAnswer = false;
							}
							break;
						}

						default:
						{
							return;
						}
					}
				}

				// The end date is the day before the next period would begin. For a weekly job of
				// 3 from 1 Jan, the running date reaches 22 Jan, so the end date is 21 Jan.
				endDate = proposedEndDate.AddDays(-1);
				// Writing to the fields rather than the properties avoids calling
				// OnEndDateChanged. Writing through the property would recount from the new end
				// date.
				numberOfRepeats = currentRepeatNumber;
				OnPropertyChanged( "EndDate" );
				OnPropertyChanged( "NumberOfRepeats" );
			}
		}
	}
}
