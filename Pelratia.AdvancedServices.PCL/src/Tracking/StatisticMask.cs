/*
 * Maps rows of the TR_StatisticMasks table onto objects whose setters report each change.
 * CreateTableCommand returns the SQL that builds and seeds that table, and
 * StatisticMaskCollection.Fill reads every row back. Each row goes through LoadFromReader, which
 * matches by name the columns declared in CreateTableCommand, so a column rename must change both.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Localised description of one driving statistic, identified by its bit position in a
	/// statistic mask.
	/// </summary>
	public class StatisticMask : DataObject
	{
		#region " Properties "

        private int statisticId;
		public int StatisticId
		{
			get { return this.statisticId; }
			set
			{
				// The new value is stored only when OnPropertyChanging accepts the old and new
				// values; otherwise the field keeps its old value and neither validation nor
				// change notification runs.
				if (this.OnPropertyChanging(this.statisticId, value))
				{
					this.statisticId = value;
					// Validation runs after the field is assigned, so it checks the new value;
					// listeners are told of the change only after that.
					this.OnValidateProperty("StatisticId");
					this.OnPropertyChanged("StatisticId");
				}
			}
		}

        private string description;
		public string Description
		{
			get { return this.description; }
			set
			{
				if (this.OnPropertyChanging(this.description, value))
				{
					this.description = value;
					this.OnValidateProperty("Description");
					this.OnPropertyChanged("Description");
				}
			}
		}

		#endregion		// Properties

		#region " Constructor "

		public StatisticMask()
		{
			// Assigned to the field directly, bypassing the setter, so building an object raises
			// no change events and Description starts as an empty string rather than null.
			description = "";
		}

		#endregion		// Constructor

		#region " Export "

        /// <summary>
        /// Every value is assigned through its property setter, so loading a row can raise change
        /// notifications just like an edit would.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<int>(reader["ID"]);
            // Id and LocaleId are inherited members; ID and Locale are the column names used by
            // the table definition below.
            LocaleId = DataField.GetValue<int>(reader["Locale"]);
            // The StatisticID column, as named by the table created below, is read into StatisticId.
            StatisticId = DataField.GetValue<int>(reader["StatisticID"]);
            Description = DataField.GetValue<string>(reader["Description"]);
        }

        #endregion		// Export

        #region SQL
        public static string CreateTableCommand()
        {
            // Creates the table and seeds locale 2057 with statistics 0 to 14; ID is the primary
            // key, so running it twice fails on the existing table.
            return "CREATE TABLE TR_StatisticMasks ( "
            + "[ID] INT NOT NULL, "
            + "[Locale] INT NOT NULL, "
            + "[StatisticID] INT NOT NULL, "
            + "[Description] NVARCHAR(50) NULL,"
            + "PRIMARY KEY(Id));"

            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (1, 2057, 0, 'Distance travelled');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (2, 2057, 1, 'Fuel used');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (3, 2057, 2, 'Fuel Economy');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (4, 2057, 3, 'Acceleration events per hour');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (5, 2057, 4, 'Deceleration events per hour');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (6, 2057, 5, 'Clutch presses');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (7, 2057, 6, 'Gear changes');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (8, 2057, 7, 'Clutch presses per hour');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (9, 2057, 8, 'Gear changes per hour');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (10, 2057, 9, 'PTO fuel used');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (11, 2057, 10, 'Idling fuel used');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (12, 2057, 11, 'Acceleration events per hour (driving time)');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (13, 2057, 12, 'Deceleration events per hour (driving time)');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (14, 2057, 13, 'Clutch presses per hour (driving time)');"
            + "INSERT INTO TR_StatisticMasks (ID, Locale, StatisticID, Description) VALUES (15, 2057, 14, 'Gear changes per hour (driving time)');";
        }
        #endregion
    }
	
	#region " Collection "	

	public class StatisticMaskCollection : BaseObjectCollection<StatisticMask>
	{
		#region " Read "

		/// <summary>
		/// Loads every row for all locales with no filter; the caller selects by LocaleId.
		/// </summary>
		public static StatisticMaskCollection Fill()
		{
			// The command is disposed when the using block ends, which happens after Fill has
			// returned its result.
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				// SELECT * returns every column, including the four that LoadFromReader reads by
				// name; a missing column there would fail when each row is loaded.
				cmd.CommandText = "SELECT * FROM TR_StatisticMasks";
				return StatisticMaskCollection.Fill<StatisticMaskCollection>(cmd);
			}
		}

		#endregion
	}
	#endregion		// Collection
}
