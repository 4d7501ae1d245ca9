using System.Diagnostics;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.Reports
{
    /// <summary>
    /// This class represents an instance of a ReportParameterDefinition
    /// to be used in a Report object
    /// </summary>
    [DebuggerStepThrough]
    public class ReportParameter : BaseObject
    {
        /// <summary>
        /// Starts empty rather than null, so lookups comparing names do not fail on unnamed
        /// parameters.
        /// </summary>
        private string name = "";
        /// <summary>
        /// Holds any type. The readers convert it through ToString, a cast or DataField.GetValue.
        /// </summary>
        private object _value;

        /// <summary>
        /// Get or set the property Name
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Get or set the property Value
        /// </summary>
        public object Value
        {
            get { return this._value; }
            set { this._value = value; }
        }
    }
}
