/*
 * Holds one entry of a status-mask lookup: an int locale, an int significant bit, a description
 * and a pair of event codes. Each property setter first asks OnPropertyChanging whether to accept
 * the new value; only then does it store the value and run validation under the property's name.
 * LoadFromReader fills an instance from a data reader through those setters. CreateTableCommand
 * returns the SQL that creates the backing table and seeds it with rows that all share one locale
 * value.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.Base.DataAccess;


namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Event Mask Object
    /// </summary>
    public class UnitStatusMask : DataObject
    {
        #region Members
        /// <summary>
        /// Set through Locale. LoadFromReader fills it from the Locale column, and every seeded row
        /// in CreateTableCommand uses the same value.
        /// </summary>
        private int locale;
        /// <summary>
        /// Gets or sets the locale.
        /// </summary>
        /// <value>The locale.</value>
        public int Locale
        {
            get{return locale;}
            // The value is stored only when OnPropertyChanging accepts it, and then only
            // validation runs. Unlike EventStart and EventEnd, this setter raises no
            // OnPropertyChanged.
            set
            {
                // OnPropertyChanging receives the old and the new value, and its result decides
                // whether the assignment and validation happen at all.
                if (OnPropertyChanging(locale, value))
                {
                    locale = value;
                    // The property name is passed as a string literal, so renaming the property
                    // means changing this literal too, or validation is keyed to a stale name.
                    OnValidateProperty("Locale");
                }
            }
        }

        /// <summary>
        /// Held as a plain int, and nothing in this class shifts or masks with it. The seeded rows
        /// use values 0 through 40, and values 2 and 3 each occur on two rows with different event
        /// pairs, so this value is not unique in the table.
        /// </summary>
        private int significantBit;
        /// <summary>
        /// Gets or sets the significant bit.
        /// </summary>
        /// <value>The significant bit.</value>
        public int SignificantBit
        {
            get{return significantBit;}
            set
            {
                if (OnPropertyChanging(significantBit,value))
                {
                    significantBit = value;
                    // Like Locale, this reports only validation and no property-changed
                    // notification.
                    OnValidateProperty("SignificantBit");
                }
            }
        }

        /// <summary>
        /// The constructor sets this to an empty string rather than null. The column holds up to 50
        /// characters, and the setter does not check that length, so a longer value would only fail
        /// when written to the table.
        /// </summary>
        private string description;
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get{return description;}
            set
            {
                if (OnPropertyChanging(description,value))
                {
                    description = value;
                    // No OnPropertyChanged follows, so listeners are not told when the description
                    // changes.
                    OnValidateProperty("Description");
                }
            }
        }


        /// <summary>
        /// Paired with eventEnd. In each seeded row that has event values, EventEnd is EventStart
        /// plus one; for example, 'Moving' has 1 and 2, and 'PTO active' has 50 and 51.
        /// </summary>
        private int eventStart;
        /// <summary>
        /// Gets or sets the event start.
        /// </summary>
        /// <value>The event start.</value>
        public int EventStart
        {
            get{return eventStart;}
            set
            {
                if (OnPropertyChanging(eventStart,value))
                {
                    eventStart = value;
                    OnValidateProperty("EventStart");
                    // EventStart and EventEnd are the only properties in this class that raise
                    // OnPropertyChanged after validation, so listeners hear about changes to these
                    // two but not to Locale, SignificantBit or Description.
                    OnPropertyChanged("EventStart");
                }
            }
        }

        /// <summary>
        /// A non-nullable int, while the column allows NULL. A NULL column therefore reaches this
        /// field as whatever DataField.GetValue&lt;int&gt; returns for it.
        /// </summary>
        private int eventEnd;
        /// <summary>
        /// Gets or sets the event end.
        /// </summary>
        /// <value>The event end.</value>
        public int EventEnd
        {
            get{return eventEnd;}
            set
            {
                if (OnPropertyChanging(eventEnd,value))
                {
                    eventEnd = value;
                    OnValidateProperty("EventEnd");
                    // The notification uses the literal "EventEnd", so it must stay in step with
                    // the property name.
                    OnPropertyChanged("EventEnd");
                }
            }
        }

        #endregion


        /// <summary>
        /// The description starts empty rather than null, and MarkClean makes a new mask start out
        /// unchanged.
        /// </summary>
        public UnitStatusMask()
        {
            // The field is assigned directly, not through Description, so no change or validation
            // hook fires during construction.
            description = "";
            // MarkClean runs after all construction assignments, so anything set before it does
            // not count as a change.
            MarkClean();
        }

        /// <summary>
        /// This reads ID, Locale, SignificantBit, Description, EventStart and EventEnd.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {

            
            // Each column is read by name, so the reader must expose ID, Locale, SignificantBit,
            // Description, EventStart and EventEnd.
            Id = DataField.GetValue<int>(reader["ID"]);
            // The values go through the property setters, so each assignment runs the change and
            // validation hooks.
            Locale            = DataField.GetValue<int>(reader["Locale"]);
            // Reading happens in a fixed order, so each setter's validation sees the fields
            // assigned before it already filled and those after it still at their earlier values.
            SignificantBit    = DataField.GetValue<int>(reader["SignificantBit"]);
            Description       = DataField.GetValue<string>(reader["Description"]);
            // EventStart and EventEnd are non-nullable ints, so a row whose columns are NULL, such
            // as HasInputAlarms, reaches these setters as whatever DataField.GetValue<int> gives
            // for a null column.
            EventStart        = DataField.GetValue<int>(reader["EventStart"]);
            EventEnd          = DataField.GetValue<int>(reader["EventEnd"]);
        }

        /// <summary>
        /// Returns one script that creates TR_UnitStatusMasks and then seeds it. The statements are
        /// separated by semicolons, so the command that runs it must accept several statements in
        /// one batch.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Description allows up to 50 characters. EventStart and EventEnd may be NULL, as in
            // the HasInputAlarms row. ID is the primary key, so each insert needs an ID that no
            // other row uses.
            return ""
            +"CREATE TABLE TR_UnitStatusMasks ("
            +" [ID] INT NOT NULL,"
            +" [Locale] INT NOT NULL,"
            +" [SignificantBit] INT NOT NULL,"
            +" [Description] NVARCHAR(50) NULL ,"
            +"[EventStart] INT NULL,"
            +" [EventEnd] INT NULL,"
            +" PRIMARY KEY(ID));"
            
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (1, 2057, 0, 'Ignition on', 3, 4);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (2, 2057, 1, 'Moving', 1, 2);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (3, 2057, 2, 'IDling', 5, 6);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (43, 2057, 2, 'IDling', 36, 37);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (4, 2057, 3, 'Excessive idling', 7, 8);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (44, 2057, 3, 'Excessive idling', 38, 39);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (5, 2057, 4, 'Temperature alarm', 17, 18);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (6, 2057, 5, 'HasInputAlarms', NULL, NULL);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (7, 2057, 6, 'Cruise on', 9, 10);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (8, 2057, 7, 'Poor GPS fix', 19, 20);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (9, 2057, 8, 'Parking brake on', 21, 22);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (10, 2057, 9, 'IsHitched', 24, 25);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (11, 2057, 10, 'Driver 1 -  break/rest', 64, 65);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (12, 2057, 11, 'Driver 1 -  PoA', 66, 67);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (13, 2057, 12, 'Driver 1 - work', 68, 69);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (14, 2057, 13, 'Driver 1 -  drive', 70, 71);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (15, 2057, 14, 'Driver 2 - break/rest', 72, 73);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (16, 2057, 15, 'Driver 2 - availability', 74, 75);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (17, 2057, 16, 'Driver 2 - work', 76, 77);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (18, 2057, 17, 'Vehicle Motion Detected (NOT USED)', 78, 79);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (19, 2057, 18, 'Driver 1 - No time warning states (NOT USED)', 80, 81);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (20, 2057, 19, 'Driver 1 - Limit#1 15 mins before 4.5 hours', 82, 83);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (21, 2057, 20, 'Driver 1 - Limit#2 4.5 hours reached', 84, 85);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (22, 2057, 21, 'Driver 1 - 15 mins before optional warning 1', 86, 87);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (23, 2057, 22, 'Driver 1 - Optional warning 1 reached', 88, 89);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (24, 2057, 23, 'Driver 1 - 15 mins before optional warning 2', 90, 91);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (25, 2057, 24, 'Driver 1 - Optional warning 2 reached', 92, 93);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (26, 2057, 25, 'Tacho card 1 present', 94, 95);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (27, 2057, 26, 'Overspeed (NOT USED)', 96, 97);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (28, 2057, 27, 'Driver 2 - No time warning states (NOT USED)', 98, 99);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (29, 2057, 28, 'Driver 2 - Limit#1 15 mins before 4.5 hours', 100, 101);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (30, 2057, 29, 'Driver 2 - Limit#2 4.5 hours reached', 102, 103);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (31, 2057, 30, 'Driver 2 - 15 mins before optional warning 1', 104, 105);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (32, 2057, 31, 'Driver 2 - Optional warning 1 reached', 106, 107);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (33, 2057, 32, 'Driver 2 - 15 mins before optional warning 2', 108, 109);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (34, 2057, 33, 'Driver 2 - Optional warning 2 reached', 110, 111);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (35, 2057, 34, 'Tacho card 2 present', 112, 113);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (36, 2057, 35, 'Vehicle moving forward', 114, 115);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (37, 2057, 36, 'Vehicle moving in reverse', 116, 117);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (38, 2057, 37, 'Harsh acceleration', 13, 14);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (39, 2057, 38, 'Harsh deceleration', 15, 16);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (40, 2057, 39, 'Engine is running', 34, 35);"
            +"INSERT INTO TR_UnitStatusMasks (ID, Locale, SignificantBit, Description, EventStart, EventEnd) VALUES (45, 2057, 40, 'PTO active', 50, 51);";
        }

        

    }

}
