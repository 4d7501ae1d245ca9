/*
 * Describes one remote command for a tracker box: its command type, a description, the raw command
 * string, a major and minor version and two file names. It is a plain class with no change
 * notifications, and its setters only store values. Two [XmlIgnore] properties derive values from
 * tags inside CommandString on first read and cache them. XmlSerializer therefore writes only the
 * raw string, and the derived values are parsed again after loading.
 */
using System;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public class TrackerBoxCommandItem
    {
        private RemoteTrackerBoxCommands typeOfCommand;
        private string description;		
		private string commandString;
		private int majorVersion;
		private int minorVersion;
		private string dTFilename;
		private string otherFilename;
        public RemoteTrackerBoxCommands TypeOfCommand
        {
            get
            {
                return this.typeOfCommand;
            }

            set
            {
                this.typeOfCommand = value;
            }
        }
        /// <summary>
        /// Skipped by XmlSerializer, so its value only survives serialization through the tags
        /// inside CommandString.
        /// </summary>
        [XmlIgnore]
        public string SelectedUnitConfigName
        {
            get
            {
                // Extracts the text between the first "<N>" and the "</N>" that follows it. For
                // CommandString "A<N>Cfg1</N>B", it skips the 3 characters of "<N>" and returns
                // "Cfg1". If either tag is missing, the stored value, empty by default, is
                // returned. The result is cached, so later changes to CommandString are ignored
                // until this property is set back to null or empty. CommandString must be non-null
                // when this is read, as the constructor ensures.
                if (String.IsNullOrEmpty(this.selectedUnitConfigName) && this.commandString.Contains("<N>") && this.commandString.Contains("</N>"))
                {
                    this.selectedUnitConfigName = this.commandString.Substring(this.commandString.IndexOf("<N>") + 3);
                    this.selectedUnitConfigName = this.selectedUnitConfigName.Substring(0, this.selectedUnitConfigName.IndexOf("</N>"));
                }
                return this.selectedUnitConfigName;
            }
            set
            {
                // A non-empty value here wins over the tags in CommandString, because the getter
                // only parses while the stored value is null or empty.
                this.selectedUnitConfigName = value;
            }
        }

        [XmlIgnore]
        public string HumanValue
        {
            get
            {
                // Uses the same scheme as SelectedUnitConfigName with the HumanValue tag, skipping
                // the 12 characters of "<HumanValue>" to reach the content. For "<HumanValue>5
                // min</HumanValue>" the result is "5 min", and it is cached the same way.
                if (String.IsNullOrEmpty(this.humanValue) && this.commandString.Contains("<HumanValue>") && this.commandString.Contains("</HumanValue>"))
                {
                    this.humanValue = this.commandString.Substring(this.commandString.IndexOf("<HumanValue>") + 12);
                    this.humanValue = this.humanValue.Substring(0, this.humanValue.IndexOf("</HumanValue>"));
                }
                return this.humanValue;
            }
            set
            {
                this.humanValue = value;
            }
        }


        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        /// <summary>
        /// The raw command text. Both derived properties read their values from tags inside it.
        /// </summary>
        public string CommandString
        {
            get
            {
                return this.commandString;
            }
            set
            {
                this.commandString = value;
            }
        }
        public int MajorVersion
        {
            get
            {
                return this.majorVersion;
            }

            set
            {
                this.majorVersion = value;
            }
        }
        public int MinorVersion
        {
            get
            {
                return this.minorVersion;
            }
            set
            {
                this.minorVersion = value;
            }
        }
        public string DTFilename
        {
            get
            {
                return this.dTFilename;
            }
            set
            {
                this.dTFilename = value;
            }
        }
        public string OtherFilename
        {
            get
            {
                return this.otherFilename;
            }
            set
            {
                this.otherFilename = value;
            }
        }
        public TrackerBoxCommandItem()
        {
            // NotSet is the starting command type. The versions start at 0 and the two file names
            // at null, since they are not assigned here.
            this.typeOfCommand = RemoteTrackerBoxCommands.NotSet;
            this.description = "";
            this.commandString = "";
        }
        /// <summary>
        /// Caches for the two derived properties. They start empty, so the first read of each
        /// property parses CommandString.
        /// </summary>
        private string selectedUnitConfigName = "";
        private string humanValue = "";
    }
}
