/*
 * Describes one bit of a J1587 status word: SignificantBit holds the bit number as a J1587Types
 * value and Description its label, read from TR_J1587Masks rows. LoadFromReader sets the bit and
 * description through the public setters, so loaded values pass the usual changing, validate and
 * changed hooks. CreateTableCommand returns a script that both creates and seeds the table, which
 * J1587MaskCollection.Fill reads back. Bits are numbered from 0 for the lowest, the same order as
 * the indexes of J1587StatusCollection.BinaryData.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Data;
using System.Linq;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class J1587Mask : DataObject
    {
        private J1587Types significantBit;
        private string description;

        public J1587Types SignificantBit
        {
            get { return this.significantBit; }
            set
            {
                if (OnPropertyChanging(this.significantBit, value))
                {
                    this.significantBit = value;
                    OnValidateProperty("SignificantBit");
                    OnPropertyChanged("SignificantBit");
                }
            }
        }

        public string Description
        {
            get { return this.description; }
            set
            {
                if (OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public J1587Mask()
        {
            // A new mask starts at NotSet with an empty description, so ToString falls back to the
            // enum name "NotSet".
            this.significantBit = J1587Types.NotSet;
            this.description = "";
        }

        /// <summary>
        /// Prefers the description; only when it is null or empty is the enum name used. An integer
        /// that J1587Types does not define still casts, and then prints as its number.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.description))
                return this.description;
            return this.significantBit.ToString();
        }
        #region Methods

        // Loads a J1587Mask object from a SQL data reader.
        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<int>(reader["ID"]);
            this.LocaleId = DataField.GetValue<int>(reader["Locale"]);
            // The column's int is cast straight to J1587Types with no range check before going
            // through the setter.
            this.SignificantBit = (J1587Types)DataField.GetValue<int>(reader["SignificantBit"]);
            this.Description = DataField.GetValue<string>(reader["Description"]);
        }
        #endregion

        #region Database creation



        /// <summary>
        /// The returned script creates the table and inserts 32 rows in a single string, so it has
        /// to be run as one batch. Each row's ID is its SignificantBit plus one: ID 1 is bit 0 and
        /// ID 32 is bit 31. All rows share Locale 2057; bits 0 to 27 are labelled as unused and
        /// bits 28 to 31 carry named readings.
        /// </summary>
        new public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_J1587Masks ( " +
                "[ID] INT NOT NULL, " +
                "[Locale] INT NOT NULL, " +
                "[SignificantBit] INT NOT NULL, " +
                "[Description] NVARCHAR(50) NULL," +
                "PRIMARY KEY(ID));" + //No triggers, audits etc 

                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (1, 2057, 0, 'Unused (00)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (2, 2057, 1, 'Unused (01)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (3, 2057, 2, 'Unused (02)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (4, 2057, 3, 'Unused (03)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (5, 2057, 4, 'Unused (04)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (6, 2057, 5, 'Unused (05)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (7, 2057, 6, 'Unused (06)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (8, 2057, 7, 'Unused (07)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (9, 2057, 8, 'Unused (08)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (10, 2057, 9, 'Unused (09)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (11, 2057, 10, 'Unused (10)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (12, 2057, 11, 'Unused (11)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (13, 2057, 12, 'Unused (12)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (14, 2057, 13, 'Unused (13)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (15, 2057, 14, 'Unused (14)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (16, 2057, 15, 'Unused (15)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (17, 2057, 16, 'Unused (16)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (18, 2057, 17, 'Unused (17)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (19, 2057, 18, 'Unused (18)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (20, 2057, 19, 'Unused (19)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (21, 2057, 20, 'Unused (20)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (22, 2057, 21, 'Unused (21)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (23, 2057, 22, 'Unused (22)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (24, 2057, 23, 'Unused (23)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (25, 2057, 24, 'Unused (24)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (26, 2057, 25, 'Unused (25)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (27, 2057, 26, 'Unused (26)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (28, 2057, 27, 'Unused (27)');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (29, 2057, 28, 'Total fuel used');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (30, 2057, 29, 'Fuel level 1');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (31, 2057, 30, 'Fuel level 2');" +
                "INSERT INTO TR_J1587Masks (ID, Locale, SignificantBit, Description) VALUES (32, 2057, 31, 'Engine cooling temperature');";

        }
        #endregion
    }
}
