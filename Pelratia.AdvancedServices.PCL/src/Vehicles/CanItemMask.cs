/*
 * Describes one CAN data item as a bit position (SignificantBit) paired with a display text, and
 * supplies the database table that lists those items. LoadFromReader fills an instance from one
 * data reader row. CanItemMaskCollection.Fill reads every row of TR_CanItemMasks, the table whose
 * schema and seed rows CreateTableCommand returns. Bits are numbered from 0, the same way
 * CanItemStatusCollection.BinaryData indexes the bits of a status value.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class CanItemMask : DataObject
    {
        /// <summary>
        /// Bit position of the item within a status value; it stays NotSet until a value is
        /// assigned or loaded.
        /// </summary>
        private CanItemTypes significantBit;

        public CanItemTypes SignificantBit
        {
            get { return this.significantBit; }
            set
            {
                // Only a change accepted by OnPropertyChanging is stored, validated and announced,
                // in that order; the Description setter follows the same sequence.
                if (this.OnPropertyChanging(this.significantBit, value))
                {
                    this.significantBit = value;
                    this.OnValidateProperty("SignificantBit");
                    this.OnPropertyChanged("SignificantBit");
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

        /// <summary>
        /// Starting values are bit NotSet and an empty, non-null description.
        /// </summary>
        public CanItemMask()
        {
            this.significantBit = CanItemTypes.NotSet;
            this.description = "";
        }

        public override string ToString()
        {
            // A null or empty description falls back to the enum name of the bit, for example
            // NotSet on a fresh instance.
            if (!string.IsNullOrEmpty(this.description)) { return this.description; }
            return this.significantBit.ToString();
        }

        /// <summary>
        /// Maps one row with the columns ID, Locale, SignificantBit and Description. The stored
        /// integer is cast to CanItemTypes with no range check. SignificantBit and Description are
        /// set through their setters, so their change and validation hooks run during loading.
        /// </summary>
        public override void LoadFromReader(System.Data.IDataReader reader)
        {
            Id = DataField.GetValue<int>(reader["ID"]);
            LocaleId = DataField.GetValue<int>(reader["Locale"]);
            SignificantBit = (CanItemTypes)DataField.GetValue<int>(reader["SignificantBit"]);
            Description = DataField.GetValue<string>(reader["Description"]);
        }

        /// <summary>
        /// Returns one SQL script: the TR_CanItemMasks table with ID as primary key and a nullable
        /// 50-character description, then 32 seed rows for locale 2057 covering bits 0 to 31. Each
        /// ID is the bit plus one, so ID 1 is bit 0 and ID 32 is bit 31. Bits 19 to 26 are seeded
        /// with 'Unused' texts.
        /// </summary>
        public static string CreateTableCommand()
        {
            // The statements are joined into one string separated by semicolons, so it runs as a
            // single batch of statements.
            return "CREATE TABLE TR_CanItemMasks ( [ID] INT NOT NULL, [Locale] INT NOT NULL, [SignificantBit] INT NOT NULL, [Description] NVARCHAR(50) NULL,PRIMARY KEY(ID));" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (1, 2057, 0, 'Parking brake');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (2, 2057, 1, 'Cruise control');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (3, 2057, 2, 'CAN PTO status');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (4, 2057, 3, 'CAN wheel based speed');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (5, 2057, 4, 'Accelerator pedal position');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (6, 2057, 5, 'Engine speed');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (7, 2057, 6, 'Total engine hours');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (8, 2057, 7, 'Total vehicle distance (odometer)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (9, 2057, 8, 'Service distance');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (10, 2057, 9, 'CAN actual percent torque');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (11, 2057, 10, 'CAN percent load');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (12, 2057, 11, 'CAN clutch');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (13, 2057, 12, 'CAN current gear');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (14, 2057, 13, 'CAN selected gear');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (15, 2057, 14, 'CAN retarder torque');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (16, 2057, 15, 'CAN foot brake');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (17, 2057, 16, 'CAN trailer IDs sq');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (18, 2057, 17, 'CAN trailer IDs sq unhitched');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (19, 2057, 18, 'CAN PTODE');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (20, 2057, 19, 'Unused (19)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (21, 2057, 20, 'Unused (20)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (22, 2057, 21, 'Unused (21)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (23, 2057, 22, 'Unused (22)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (24, 2057, 23, 'Unused (23)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (25, 2057, 24, 'Unused (24)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (26, 2057, 25, 'Unused (25)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (27, 2057, 26, 'Unused (26)');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (28, 2057, 27, 'CAN total fuel used high resolution');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (29, 2057, 28, 'Total fuel used');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (30, 2057, 29, 'Fuel level 1');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (31, 2057, 30, 'Fuel level 2');" +
    "INSERT INTO TR_CanItemMasks (ID, Locale, SignificantBit, Description) VALUES (32, 2057, 31, 'Engine cooling temperature');";
        }

    }
}
