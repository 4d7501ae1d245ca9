/*
 * Describes one bit position in a banded-field mask with a localised text description, loads it
 * from a data row and supplies the SQL that builds and seeds its table. LoadFromReader reads the
 * same four columns that CreateTableCommand creates, so renaming a column means changing both. The
 * seed script fills positions 0 to 25 under a single locale value, one description per position.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Tracking
{
    public class BandedFieldMask : DataObject
    {
        #region Fields
        /// <summary>
        /// Bit position the description applies to; the seed rows use 0 through 25, with ID always
        /// one above the position.
        /// </summary>
        private int significantBit;
        private string description;
        #endregion

        #region Properties
        public int SignificantBit
        {
            get { return significantBit; }
            set
            {
                // Same store, validate and notify pattern as the other data objects; nothing is
                // stored when OnPropertyChanging returns false.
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
        #endregion

        #region Methods
        /// <summary>
        /// Only description is set, so a new mask has an empty description and Id, LocaleId and
        /// SignificantBit at 0.
        /// </summary>
        public BandedFieldMask()
        {
            description = "";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Id and LocaleId are set directly, while SignificantBit and Description go through
            // their setters and so raise validation and change notices during loading. Each named
            // column must exist in the reader.
            this.Id = DataField.GetValue<int>(reader["ID"]);
            LocaleId = DataField.GetValue<int>(reader["Locale"]);
            SignificantBit = DataField.GetValue<int>(reader["SignificantBit"]);
            Description = DataField.GetValue<string>(reader["Description"]);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Returns one string holding the CREATE TABLE and 26 INSERT statements separated by
        /// semicolons, so whatever runs it must accept several statements in one command. Because
        /// there is no IF NOT EXISTS, running it where the table already exists fails at the
        /// CREATE.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Description is declared NVARCHAR(50), and the longest seeded text, "Accelerator
            // Position (based on driving time)", is 44 characters. Positions 19 and 20 carry
            // placeholder descriptions.
            return "CREATE TABLE TR_BandedFieldMasks ( " +
                "[ID] INT NOT NULL, " +
                "[Locale] INT NOT NULL, " +
                "[SignificantBit] INT NOT NULL, " +
                "[Description] NVARCHAR(50) NULL," +
                "PRIMARY KEY(Id));" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (1, 2057, 0, 'Speed');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (2, 2057, 1, 'Engine Speed');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (3, 2057, 2, 'Accelerator Position');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (4, 2057, 3, 'Acceleration');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (5, 2057, 4, 'Deceleration');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (6, 2057, 5, 'Cruise control');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (7, 2057, 6, 'Rolling not in green band');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (8, 2057, 7, 'PTO time');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (9, 2057, 8, 'Engine load');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (10, 2057,9, 'Clutch');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (11, 2057, 10, 'Retarder');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (12, 2057, 11, 'Engine braking');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (13, 2057, 12, 'Foot braking');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (14, 2057, 13, 'Speed (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (15, 2057, 14, 'Engine Speed (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (16, 2057, 15, 'Accelerator Position (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (17, 2057, 16, 'Deceleration (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (18, 2057, 17, 'Acceleration (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (19, 2057, 18, 'Cruise control (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (20, 2057, 19, 'TBC - reuse when required');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (21, 2057, 20, 'TBC - reuse when required');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (22, 2057, 21, 'Engine load (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (23, 2057, 22, 'Clutch (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (24, 2057, 23, 'Retarder (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (25, 2057, 24, 'Engine braking (based on driving time)');" +
                "INSERT INTO TR_BandedFieldMasks (ID, Locale, SignificantBit, Description) VALUES (26, 2057, 25, 'Foot braking (based on driving time)');";
        }
        #endregion
    }
}
