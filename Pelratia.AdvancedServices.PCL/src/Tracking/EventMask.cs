using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// The description of one tracking event bit for a locale (table TR_EventMasks); tracking events
    /// and tacho start and end events look their description up by Locale and SignificantBit.
    /// </summary>
    public class EventMask : DataObject
    {
        #region Members
        private int locale;
        public int Locale
        {
            get { return locale; }
            // These setters only validate; no PropertyChanged is raised.
            set
            {
                if (OnPropertyChanging(locale, value))
                {
                    locale = value;
                    OnValidateProperty("Locale");
                }
            }
        }

        private int significantBit;
        public int SignificantBit
        {
            get { return significantBit; }
            set
            {
                if (OnPropertyChanging(significantBit, value))
                {
                    significantBit = value;
                    OnValidateProperty("SignificantBit");
                }
            }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                }
            }
        }
        #endregion

        /// <summary>
        /// Fields are set directly, not through the setters, and MarkClean is called after them.
        /// Description starts empty rather than null.
        /// </summary>
        public EventMask()
        {
            description = "";
            MarkClean();
        }

        /// <summary>
        /// Column names match CreateTableCommand. The values go through the setters, so each one is
        /// validated as it is loaded.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<int>(reader["ID"]);
            Locale = DataField.GetValue<int>(reader["Locale"]);
            SignificantBit = DataField.GetValue<int>(reader["SignificantBit"]);
            Description = DataField.GetValue<string>(reader["Description"]);
        }

        public static string CreateTableCommand()
        {
            // ID has no generated default, so every row must have its ID supplied. Description
            // holds at most 50 characters and may be NULL.
            return "CREATE TABLE TR_EventMasks ([ID] INT NOT NULL, [Locale] INT NOT NULL, [SignificantBit] INT NOT NULL, [Description] NVARCHAR(50) NULL, PRIMARY KEY(ID));";
        }
    }
}
