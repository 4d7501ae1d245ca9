/*
 * Describes what each bit of a 32-bit tachograph status word means and loads those descriptions
 * from the TR_TachographMasks table. TachographMask is one row: a bit position plus a description
 * for a locale, with property setters routed through the change and validation hooks of its base
 * class. CreateTableCommand builds and seeds the table, TachographMaskCollection.Fill reads it
 * back, and LoadFromReader maps each row's columns onto a mask.
 */
#region

using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Vehicles
{
	public class TachographMask : DataObject
	{
		/// <summary>
		/// Bit position this row describes; NotSet until a setter or LoadFromReader assigns it.
		/// </summary>
		private TachographMaskTypes significantBit;
		private string description;

		public TachographMaskTypes SignificantBit
		{
			get
			{
				return significantBit;
			}
			set
			{
				// The field, validation and notification change only when OnPropertyChanging
				// returns true; otherwise the new value is dropped without any error.
				if (OnPropertyChanging(significantBit, value))
				{
					significantBit = value;
					OnValidateProperty("SignificantBit");
					OnPropertyChanged("SignificantBit");
				}
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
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

		public TachographMask()
		{
			significantBit = TachographMaskTypes.NotSet;
			// Starts empty rather than null so that ToString on a new mask falls back to the bit
			// name, for example "NotSet".
			description = "";
		}

		public override string ToString()
		{
			// Null and empty both count as missing, so either way the bit name is printed instead.
			if (!string.IsNullOrEmpty(description))
			{
				return description;
			}
			return significantBit.ToString();
		}

		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<int>(reader["Id"]);
			LocaleId = DataField.GetValue<int>(reader["Locale"]);
			// SignificantBit and Description go through their setters, so loading fires the same
			// change and validation hooks as an edit; the column names read here must match those
			// CreateTableCommand defines, with "Locale" feeding LocaleId.
			SignificantBit = (TachographMaskTypes)DataField.GetValue<int>(reader["SignificantBit"]);
			// The int is cast to the enum without any range check, so a stored value outside the
			// named members is kept as is.
			Description = DataField.GetValue<string>(reader["Description"]);
		}

		/// <summary>
		/// Returns the CREATE TABLE statement followed by 32 INSERTs, one for each bit from 0 to 31
		/// and all for locale 2057, joined by semicolons, so it must run on a connection that
		/// accepts several statements in one command. ID stops following the bit after bit 16 (bit
		/// 17 is ID 27, bit 27 is ID 41), so a lookup by bit has to match SignificantBit, not ID.
		/// Description is limited to 50 characters.
		/// </summary>
		public static string CreateTableCommand()
		{
			return "CREATE TABLE TR_TachographMasks ( [ID] INT NOT NULL, [Locale] INT NOT NULL, [SignificantBit] INT NOT NULL, [Description] NVARCHAR(50) NULL,PRIMARY KEY(ID));" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (1, 2057, 0, 'Driver 1 -  break/rest');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (2, 2057, 1, 'Driver 1 -  PoA');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (3, 2057, 2, 'Driver 1 - work');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (4, 2057, 3, 'Driver 1 -  drive');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (5, 2057, 4, 'Driver 2 - break/rest');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (6, 2057, 5, 'Driver 2 - PoA');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (7, 2057, 6, 'Driver 2 - work');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (8, 2057, 7, 'Vehicle Motion Detected (NOT USED)');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (9, 2057, 8, 'Driver 1 - No time warning states (NOT USED)');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (10, 2057, 9, 'Driver 1 - Limit#1 15 mins before 4.5 hours');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (11, 2057, 10, 'Driver 1 - Limit#2 4.5 hours reached');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (12, 2057, 11, 'Driver 1 - 15 mins before optional warning 1');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (13, 2057, 12, 'Driver 1 - Optional warning 1 reached');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (14, 2057, 13, 'Driver 1 - 15 mins before optional warning 2');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (15, 2057, 14, 'Driver 1 - Optional warning 2 reached');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (16, 2057, 15, 'Tacho card 1 present');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (17, 2057, 16, 'Overspeed (NOT USED)');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (27, 2057, 17, 'Driver 2 - No time warning states (NOT USED)');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (28, 2057, 18, 'Driver 2 - Limit#1 15 mins before 4.5 hours');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (29, 2057, 19, 'Driver 2 - Limit#2 4.5 hours reached');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (30, 2057, 20, 'Driver 2 - 15 mins before optional warning 1');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (31, 2057, 21, 'Driver 2 - Optional warning 1 reached');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (32, 2057, 22, 'Driver 2 - 15 mins before optional warning 2');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (33, 2057, 23, 'Driver 2 - Optional warning 2 reached');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (34, 2057, 24, 'Tacho card 2 present');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (35, 2057, 25, 'Vehicle moving forward');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (36, 2057, 26, 'Vehicle moving in reverse');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (41, 2057, 27, 'Ignition (Not used)');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (37, 2057, 28, 'Unused (28)');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (38, 2057, 29, 'Unused (29)');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (39, 2057, 30, 'Unused (30)');" + "INSERT INTO TR_TachographMasks (ID, Locale, SignificantBit, Description) VALUES (40, 2057, 31, 'Unused (31)');";
		}
	}

	public class TachographMaskCollection : BaseObjectCollection<TachographMask>
	{
		public static TachographMaskCollection Fill()
		{
			// The command is disposed when the using block ends, which is after Fill returns, so
			// the collection has to be fully built inside that call.
			using (IDbCommand dbCommand = DatabaseCommand.Create())
			{
				// No locale filter and no ORDER BY, so rows for every locale come back in whatever
				// order the database gives.
				dbCommand.CommandText = "SELECT * FROM TR_TachographMasks";
				return Fill<TachographMaskCollection>(dbCommand);
			}
		}

		public TachographMaskCollection()
		{
		}
	}
}
