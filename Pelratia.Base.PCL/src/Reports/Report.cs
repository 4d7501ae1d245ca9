using System;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using System.Linq;
using Pelratia.Base.DataAccess;

namespace Pelratia.Base.Reports
{
    /// <summary>
    /// This class defines a base class Report
    /// </summary>
    public class Report : BaseObject
    {
        private string name;
        private string description;
        private string filePath;
        private string language;
        private long timeZoneNameId;
        private ReportParameterCollection parameters = new ReportParameterCollection();

        /// <summary>
        /// Get or set the name of the report
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Get or set the description of the report
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Get or set the path to the report
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        /// <summary>
        /// Get or set the language of the report (e.g. fr-FR)
        /// </summary>
        public string Language
        {
            get { return this.language; }
            set { this.language = value; }
        }

        /// <summary>
        /// Get or set the time zone name id of the report
        /// </summary>
        public long TimeZoneNameId
        {
            get { return this.timeZoneNameId; }
            set { this.timeZoneNameId = value; }
        }

        /// <summary>
        /// Get or set the collection of report parameters
        /// </summary>
        public ReportParameterCollection Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// Refresh the report parameter set based on configurable body's controls
        /// </summary>
        public virtual void RefreshParameters()
        {
            // Derived reports override this to copy control values into Parameters before they are
            // serialized.
            return;
        }

        /// <summary>
        /// Get the paramaters defintions as XML
        /// </summary>
        /// <returns>XML string representing the parameters</returns>
        public string ParametersAsXml()
        {
            // Refreshing first makes the XML contain the current control values, not stale ones.
            this.RefreshParameters();
            return CompressionManager.SerializeTypeToString<ReportParameterCollection>(this.parameters);
        }

        /// <summary>
        /// Sets the report parameters from an XML definition file
        /// </summary>
        /// <param name="xml">The xml string value</param>
        public void ParametersFromXml(string xml)
        {
            // The whole collection is replaced, not merged, and the hook runs only after the new
            // set is in place.
            this.parameters = CompressionManager.DeserializeTypeFromString<ReportParameterCollection>(xml);
            this.OnParametersLoaded();
        }

        /// <summary>
        /// Get the value of a parameter based on its name and convert it to a type
        /// </summary>
        /// <typeparam name="T">Va ue type to convert</typeparam>
        /// <param name="parameterName">ParameterName</param>
        /// <returns>A converted value</returns>
        public T GetParameterValue<T>(string parameterName)
        {
            try
            {
                // Names are matched exactly. A missing name, a duplicate name or a value of the
                // wrong type goes to the catch block.
                return (T)(this.Parameters
                        .Where(o => o.Name == parameterName).SingleOrDefault()).Value;
            }
            catch
            {
                // For string, default is null. Activator needs a parameterless constructor, which
                // string lacks.
                if (typeof(T) == typeof(string))
                {
                    return default(T);
                }
                return Activator.CreateInstance<T>();
            }
        }

        /// <summary>
        /// LoadIds uses the parameter value with name specified and loads parameter ids passed as a comma ("")
        /// separated string.
        /// </summary>
        /// <param name="listOfIds">List of Ids</param>
        /// <param name="parameterName">ParameterName</param>
        public void LoadIds(ref List<long> listOfIds, string parameterName)
        {
            // The list is cleared even when the parameter is missing, so callers never keep stale
            // ids.
            string listOfIdsAsString = this.GetParameterValue<string>(parameterName);

            listOfIds.Clear();

            if (!string.IsNullOrEmpty(listOfIdsAsString))
            {
                foreach (string s in listOfIdsAsString.Split(','))
                {
                    // Parsed as long, so ids above Int32.MaxValue are accepted. "1, 2"
                    // works, but an empty item such as "1,,2" throws partway, leaving the ids
                    // added so far.
                    listOfIds.Add(long.Parse(s));
                }
            }
        }

        /// <summary>
        /// LoadIds uses the parameter value with name specified and loads parameter ids passed as a comma ("")
        /// separated string.
        /// </summary>
        /// <param name="listOfIds">List of ids</param>
        /// <param name="parameterName">ParameterName</param>
        public void LoadIds(ref List<int> listOfIds, string parameterName)
        {
            string listOfIdsAsString = this.GetParameterValue<string>(parameterName);

            listOfIds.Clear();

            if (!string.IsNullOrEmpty(listOfIdsAsString))
            {
                foreach (string s in listOfIdsAsString.Split(','))
                {
                    // Items are not trimmed. An empty item or text that is not a number throws
                    // FormatException after the earlier items were added.
                    listOfIds.Add(int.Parse(s));
                }
            }
        }

        /// <summary>
        /// Raises when parameters are loaded from XML definiti0on
        /// </summary>
        public virtual void OnParametersLoaded()
        {
        }
    }
}
