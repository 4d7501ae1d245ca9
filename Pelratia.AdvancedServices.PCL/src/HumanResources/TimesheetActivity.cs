/*
 * Describes a timesheet activity with a display colour, an optional active date window and a flag
 * for deducting from paid hours, and maps it to the STP_TimesheetActivities table. Setters run the
 * OnPropertyChanging gate, validation and a change notice. Switching LimitedDateRange off also
 * clears both window dates through their own setters. Save inserts the row with null dates written
 * as DBNull, LoadFromReader restores it, and GenerateInsert builds insert text from an XML element
 * through SqlHelper. IsChecked is a selection flag outside that path, excluded from XML
 * serialization and from the table.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using Xamarin.Forms;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class TimesheetActivity : CompanyDataObject, ICloneable
	{
		#region Fields and Properties

		private String description;
		private String color;
		private Boolean limitedDateRange;
		private DateTime? activeFrom;
		private DateTime? activeTo;
        private Boolean deductFromPaidHours;

		public String Description
		{
			get { return description; }
			set
			{
				if (OnPropertyChanging(description, value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		public String Color
		{
			get { return color; }
			set
			{
				if (OnPropertyChanging(color, value))
				{
					color = value;
					OnValidateProperty("Color");
					OnPropertyChanged("Color");
				}
			}
		}

		public Boolean LimitedDateRange
		{
			get { return limitedDateRange; }
			set
			{
				if (OnPropertyChanging(limitedDateRange, value))
				{
					// The dates are cleared through ActiveFrom and ActiveTo, so each raises its
					// own notice. Setting the flag to true leaves the dates unchanged.
					limitedDateRange = value;

					// clear invalid dates
					if (!limitedDateRange)
					{
						ActiveFrom = null;
						ActiveTo = null;
					}

					OnValidateProperty("LimitedDateRange");
					OnPropertyChanged("LimitedDateRange");
				}
			}
		}

		public DateTime? ActiveFrom
		{
			get { return activeFrom; }
			set
			{
				if (OnPropertyChanging(activeFrom, value))
				{
					activeFrom = value;
					OnValidateProperty("ActiveFrom");
					OnPropertyChanged("ActiveFrom");
				}
			}
		}

		public DateTime? ActiveTo
		{
			get { return activeTo; }
			set
			{
				if (OnPropertyChanging(activeTo, value))
				{
					activeTo = value;
					OnValidateProperty("ActiveTo");
					OnPropertyChanged("ActiveTo");
				}
			}
		}

        public Boolean DeductFromPaidHours
        {
            get { return deductFromPaidHours; }
            set
            {
                if (OnPropertyChanging(deductFromPaidHours, value))
                {
                    deductFromPaidHours = value;
                    OnValidateProperty("DeductFromPaidHours");
                    OnPropertyChanged("DeductFromPaidHours");
                }
            }
        }

        /// <summary>
        /// Set directly without OnPropertyChanging or validation, so every assignment raises a
        /// notice, even when the value is unchanged.
        /// </summary>
        private Boolean isChecked;
        [XmlIgnore]
        public Boolean IsChecked
        {
            get { return isChecked;  }
            set
            {
                isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

		#endregion

		/// <summary>
		/// Description starts empty rather than null, which the NOT NULL column accepts. Color
		/// starts as the hex form of the main text colour, in Xamarin's "#AARRGGBB" form, which
		/// fills the 9-character column.
		/// </summary>
		public TimesheetActivity()
		{
			description = "";
			color = ResourceHelper.TextMainColor.ToHex();
		}

		/// <summary>
		/// Shallow copy: all fields are copied, including IsChecked and those of the base class,
		/// and reference-type fields point at the same objects as in the original.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>
		/// Returns the description, which is empty for a new activity.
		/// </summary>
		public override String ToString()
		{
			return description;
		}

		#region Save

        /// <summary>
        /// Holds the same column list as Save and ends at VALUES and a space, so a value list must
        /// be appended to form a complete statement.
        /// </summary>
        public const String InsertSql = "INSERT INTO STP_TimesheetActivities (Id, CompanyId, Description, Active, Color, LimitedDateRange, ActiveFrom, ActiveTo, DeductFromPaidHours, DateTimeCreated, DateTimeUpdated) " +
                                                                     "VALUES ";

		public override void Save()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "INSERT INTO STP_TimesheetActivities (Id, CompanyId, Description, Active, Color, LimitedDateRange, ActiveFrom, ActiveTo, DeductFromPaidHours, DateTimeCreated, DateTimeUpdated) " +
													  "VALUES (@Id, @CompanyId, @Description, @Active, @Color, @LimitedDateRange, @ActiveFrom, @ActiveTo, @DeductFromPaidHours, @DateTimeCreated, @DateTimeUpdated);";

				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				// The sizes 100 and 9 match the NVARCHAR widths in CreateTableCommand.
				DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 100).Value = description;
				DatabaseCommand.Add(command.Parameters, "@Active", SqlDbType.Bit).Value = Active;
				DatabaseCommand.Add(command.Parameters, "@Color", SqlDbType.NVarChar, 9).Value = color;
				DatabaseCommand.Add(command.Parameters, "@LimitedDateRange", SqlDbType.NVarChar, 9).Value = limitedDateRange;
				// A null date is sent as DBNull.Value so the column receives SQL NULL, which the
				// nullable column allows.
				if (activeFrom != null)
				{
					DatabaseCommand.Add(command.Parameters, "@ActiveFrom", SqlDbType.DateTime).Value = activeFrom;
				}
				else
				{
					DatabaseCommand.Add(command.Parameters, "@ActiveFrom", SqlDbType.DateTime).Value = DBNull.Value;
				}
				if (activeTo != null)
				{
					DatabaseCommand.Add(command.Parameters, "@ActiveTo", SqlDbType.DateTime).Value = activeTo;
				}
				else
				{
					DatabaseCommand.Add(command.Parameters, "@ActiveTo", SqlDbType.DateTime).Value = DBNull.Value;
				}
				DatabaseCommand.Add(command.Parameters, "@DeductFromPaidHours", SqlDbType.Bit).Value = deductFromPaidHours;
				DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
				DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;

				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

        /// <summary>
        /// Hands the element and a map from column name to CLR type to SqlHelper.GenerateInsert.
        /// The map lists the same eleven columns as InsertSql, with nullable types for the two
        /// window dates and both timestamps.
        /// </summary>
        public static String GenerateInsert(XElement timesheetActivity)
        {
            return SqlHelper.GenerateInsert(timesheetActivity, new Dictionary<object, Type>() 
            {
                { "Id", typeof(Int64) },
                { "CompanyId", typeof(Int32) },
                { "Description", typeof(String) }, 
                { "Active", typeof(Boolean) }, 
                { "Color", typeof(String) }, 
                { "LimitedDateRange", typeof(Boolean) }, 
                { "ActiveFrom", typeof(DateTime?) }, 
                { "ActiveTo", typeof(DateTime?) }, 
                { "DeductFromPaidHours", typeof(Boolean) }, 
                { "DateTimeCreated", typeof(DateTime?) }, 
                { "DateTimeUpdated", typeof(DateTime?) } 
            });
        }

		/// <summary>
		/// Removes the row with this Id inside the object's Transaction.
		/// </summary>
		public void Delete()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM [STP_TimesheetActivities] WHERE Id = @Id";

				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;

				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		/// <summary>
		/// Only the window dates, DeductFromPaidHours and the timestamps may be NULL.
		/// </summary>
		public static String CreateTableCommand()
		{
			return  "CREATE TABLE [STP_TimesheetActivities]( " +
                     "[Id] [BIGINT] NOT NULL, " +
                     "[CompanyId] [INT] NOT NULL, " +
                     "[Description] [NVARCHAR](100) NOT NULL, " +
                     "[Active] [BIT] NOT NULL, " +
                     "[Color] [NVARCHAR](9) NOT NULL, " +
                     "[LimitedDateRange] [BIT] NOT NULL, " +
                     "[ActiveFrom] [DATETIME] NULL, " +
                     "[ActiveTo] [DATETIME] NULL, " +
                     "[DeductFromPaidHours] [BIT] NULL, " +
                     "[DateTimeCreated] [DATETIME] NULL, " +
					 "[DateTimeUpdated] [DATETIME] NULL); ";
        }

		public static String CreateTableIndexesCommand()
		{
            return "CREATE INDEX [IX_STP_TimesheetActivitiess_Active_Description] ON [STP_TimesheetActivities] ([Active] ASC, [Description] ASC);";
        }

		/// <summary>
		/// Has no WHERE clause, so it empties the table for all companies.
		/// </summary>
		public static String ClearTableCommand()
		{
			return "DELETE FROM STP_TimesheetActivities;";
		}

		/// <summary>
		/// LimitedDateRange is assigned before ActiveFrom and ActiveTo. If it reads false, its
		/// setter clears the dates first, and the loaded dates are applied afterwards, so the
		/// stored values are kept. In the reverse order, a false flag would wipe dates that had
		/// just been read.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<Int64>(reader["Id"]);
			CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
			Description = DataField.GetValue<String>(reader["Description"]);
			Active = DataField.GetValue<Boolean>(reader["Active"]);
			Color = DataField.GetValue<String>(reader["Color"]);
			LimitedDateRange = DataField.GetValue<Boolean>(reader["LimitedDateRange"]);
			ActiveFrom = DataField.GetValue<DateTime?>(reader["ActiveFrom"]);
			ActiveTo = DataField.GetValue<DateTime?>(reader["ActiveTo"]);
            DeductFromPaidHours = DataField.GetValue<Boolean>(reader["DeductFromPaidHours"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
		}

		#endregion
	}
}
