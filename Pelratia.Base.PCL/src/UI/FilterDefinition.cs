/*
 * Turns one filter row into expression text. FilterHelper supplies the fixed And/Or operations and
 * the eight comparison conditions as ListItem id/text pairs. FilterLine holds a row's operation,
 * field, condition and value, and its ToString emits an AND/OR prefix, a field expression, a
 * comparison against the escaped value and a trailing newline. Setting GridColumnDefinition copies
 * its Header and BindingPath into DisplayName and FieldName. Its DataFormatString and TypeAsString
 * then decide how the field and the value are converted. IconItem is a read-only pair of image
 * path and display text.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.Base.UI
{
    /// <summary>
    /// Static class that defines the available parameters (operations and conditions)
    /// </summary>
    public static class FilterHelper
    {
        /// <summary>
        /// A new collection is built on every get, so changing the result affects no other caller.
        /// Ids 1 and 2 are the values FilterLine.ToString switches on, and index 0 is And.
        /// </summary>
        public static Collection<ListItem> Operations
        {
            get
            {
                return new Collection<ListItem> 
                                {
                                    new ListItem(1, "And"),
                                    new ListItem(2, "Or")
                                };
            }
        }
        
        /// <summary>
        /// Ids 0 to 7 match the condition cases in FilterLine.ToString, and each item's list index
        /// equals its id; a new collection is built on every get.
        /// </summary>
        public static Collection<ListItem> Conditions
        {
            get
            {
                return new Collection<ListItem> 
                    {
                        new ListItem(0, "Is equal to"),
                        new ListItem(1, "Is greater than"),
                        new ListItem(2, "Is greater than or equal to"),
                        new ListItem(3, "Is less than"),
                        new ListItem(4, "Is less than or equal to"),
                        new ListItem(5, "Is not equal to"),
                        new ListItem(6, "Is like"),
                        new ListItem(7, "Is not like")
                    };
            }
        }
    }

    /// <summary>
    /// A class that reflects a parameter as an Id and a display message
    /// </summary>
    public class ListItem
    {        
        private int id;
        /// <summary>
        /// Get or set the Id
        /// </summary>
        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        private string _value;
        /// <summary>
        /// Get or set the value for this column
        /// </summary>
        public string Value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        /// <summary>
        /// Instantiates a new instance of this class
        /// </summary>
        public ListItem()
        {
            // The parameterless constructor leaves Id at 0 and sets Value to an empty string
            // rather than null.
            this._value = "";
        }

        /// <summary>
        /// Instantiates a new instance of this class
        /// </summary>
        public ListItem(int id, string value)
        {
            this.id = id;
            this._value = value;
        }

    }

    /// <summary>
    /// This class is used to define a filter configuration line
    /// </summary>
    public class FilterLine  : BaseObject 
    {
        /// <summary>
        /// ToString reads only the Id: 1 adds AND, 2 adds OR, and 0 or any other id adds no prefix.
        /// </summary>
        private ListItem operation;
        private string displayName;
        private string fieldName;
        private ListItem condition;
        private string _value;
        private bool isNullable;
        /// <summary>
        /// ToString reads DataFormatString and TypeAsString from this column, so it must be
        /// non-null whenever ToString runs.
        /// </summary>
        private GridColumnDefinition gridColumnDefinition;

        /// <summary>
        /// Get or set the active operator
        /// </summary>
        public ListItem Operation
        {
            get { return this.operation; }
            set { this.operation = value; }
        }

        /// <summary>
        /// Get or set the display name for this column
        /// </summary>
        public string DisplayName
        {
            get { return this.displayName; }
            set { this.displayName = value; }
        }

        /// <summary>
        /// Get or set the field name for this column
        /// </summary>
        public string FieldName
        {
            get { return this.fieldName; }
            set { this.fieldName = value; }
        }

        /// <summary>
        /// Get or set the condition for this column
        /// </summary>
        public ListItem Condition
        {
            get { return this.condition; }
            set { this.condition = value; }
        }

        /// <summary>
        /// Get or set the value for this column
        /// </summary>
        public string Value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        /// <summary>
        /// Get or set a value indicating wether the column created is nullable
        /// </summary>
        public bool IsNullable
        {
            get { return this.isNullable; }
            set { this.isNullable = value; }
        }
        
        /// <summary>
        /// Get or set the grid column definition
        /// </summary>
        public GridColumnDefinition GridColumnDefinition
        {
            get { return this.gridColumnDefinition; }
            set 
            { 
                this.gridColumnDefinition = value;
                // Assigning null stores null but keeps the previous DisplayName and FieldName.
                if (this.gridColumnDefinition != null)
                {
                    this.displayName = this.gridColumnDefinition.Header;
                    this.fieldName = this.gridColumnDefinition.BindingPath;
                }
            }
        }

        /// <summary>
        /// Instantiates a new instance of this class
        /// </summary>
        public FilterLine()
        {
            // The defaults are And (id 1), Is equal to (id 0) and a string-typed column whose
            // DataFormatString is empty, so a fresh line takes the case-insensitive text branch of
            // ToString.
            this.operation = FilterHelper.Operations[0];
            this.condition = FilterHelper.Conditions[0];
            this.fieldName = "";
            this._value = "";
            this.gridColumnDefinition = new GridColumnDefinition(){TypeAsString = "System.String"};
        }

        /// <summary>
        /// Escapes a value for use inside a double-quoted string literal of the filter expression
        /// </summary>
        /// <param name="value">The value to escape</param>
        /// <returns>The escaped value</returns>
        private static string EscapeLiteral(string value)
        {
            // Backslashes are doubled before quotes are escaped, so the backslashes added for
            // quotes are not doubled again: a"b\c becomes a\"b\\c.
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Overrides ToString methode
        /// </summary>
        /// <returns>The string that represent the filter</returns>
        public override string ToString()
        {
            // valueLen is the length before escaping and sets the pad and substring width for Like
            // conditions. _value must be non-null here, or Length throws.
            int valueLen = _value.Length;
            string literal = EscapeLiteral(_value);
            string filter = "";
            switch (operation.Id)
            {
                case 0: // None
                    filter += "";
                    break;
                case 1: // And
                    filter += " AND ";
                    break;
                case 2: // Or
                    filter += " OR ";
                    break;
            }

            // We need to add the dictionary parameter "" if field name is bound in the binding path
            string field = fieldName;
            // Turns an indexer in the binding path into a string-keyed lookup: Items[Name] becomes
            // Items["Name"]. Every bracket pair is quoted, and paths that already contain a quote
            // are left unchanged.
            if (fieldName.Contains("[") && fieldName.Contains("]") && !fieldName.Contains("\""))
            {
                field = fieldName.Replace("[", "[\"").Replace("]", "\"]");
            }

            // The HH:mm format is tested before the type, so a DateTime column formatted HH:mm
            // compares time of day, not date.
            if (this.gridColumnDefinition.DataFormatString == "HH:mm")
            {
                filter += "Convert.ToDateTime(" + field + ").TimeOfDay";
            }
            else if (this.gridColumnDefinition.TypeAsString == "System.Nullable`1[System.DateTime]" ||
                this.gridColumnDefinition.TypeAsString == "System.DateTime")
            {
                filter += "Convert.ToDateTime(" + field + ").Date";
            }
            else
            {
                filter += field;
            }
            
            // The value side is chosen in the same order as the field side, so both sides get the
            // same conversion.
            if (this.gridColumnDefinition.DataFormatString == "HH:mm")
            {
                switch (condition.Id)
                {
                    case 0: // =
                        // Example: operation And, field Start, format HH:mm, condition 1 and value
                        // 08:30 yield AND Convert.ToDateTime(Start).TimeOfDay >
                        // TimeSpan.Parse("08:30") followed by a newline.
                        filter += " = TimeSpan.Parse(\"" + literal + "\")";
                        break;

                    case 1: // >
                        filter += " > TimeSpan.Parse(\"" + literal + "\")";
                        break;

                    case 2: // >=
                        filter += " >= TimeSpan.Parse(\"" + literal + "\")";
                        break;

                    case 3: // <
                        filter += " < TimeSpan.Parse(\"" + literal + "\")";
                        break;

                    case 4: // <=
                        filter += " <= TimeSpan.Parse(\"" + literal + "\")";
                        break;

                    case 5: // !=
                        filter += " != TimeSpan.Parse(\"" + literal + "\")";
                        break;

                    case 6: // Like
                        // Like is a prefix test. The field text is padded to the value's length
                        // and then cut to it, so SubString never runs past a shorter field. Value
                        // 12 gives .ToString().PadRight(2).SubString(0, 2) =
                        // "12".ToString().ToLower().
                        filter += ".ToString().PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") = \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 7: // Not like
                        filter += ".ToString().PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") != \"" + literal + "\".ToString().ToLower()";
                        break;
                }
            }
            else if (this.gridColumnDefinition.TypeAsString == "System.Nullable`1[System.DateTime]" || 
                     this.gridColumnDefinition.TypeAsString == "System.DateTime")
            {
                switch (condition.Id)
                {
                    case 0: // =
                        // Both sides are cut to .Date, so a time entered with the value is dropped
                        // and every time on the same day compares equal.
                        filter += " = Convert.ToDateTime(\"" + literal + "\").Date";
                        break;

                    case 1: // >
                        filter += " > Convert.ToDateTime(\"" + literal + "\").Date";
                        break;

                    case 2: // >=
                        filter += " >= Convert.ToDateTime(\"" + literal + "\").Date";
                        break;

                    case 3: // <
                        filter += " < Convert.ToDateTime(\"" + literal + "\").Date";
                        break;

                    case 4: // <=
                        filter += " <= Convert.ToDateTime(\"" + literal + "\").Date";
                        break;

                    case 5: // !=
                        filter += " != Convert.ToDateTime(\"" + literal + "\").Date";
                        break;

                    case 6: // Like
                        filter += ".ToString().PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") = \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 7: // Not like
                        filter += ".ToString().PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") != \"" + literal + "\".ToString().ToLower()";
                        break;
                }
            }
            else if (this.gridColumnDefinition.TypeAsString == "System.Double")
            {
                switch (condition.Id)
                {
                    case 0: // =
                        filter += " = Convert.ToDouble(\"" + literal + "\")";
                        break;

                    case 1: // >
                        filter += " > Convert.ToDouble(\"" + literal + "\")";
                        break;

                    case 2: // >=
                        filter += " >= Convert.ToDouble(\"" + literal + "\")";
                        break;

                    case 3: // <
                        filter += " < Convert.ToDouble(\"" + literal + "\")";
                        break;

                    case 4: // <=
                        filter += " <= Convert.ToDouble(\"" + literal + "\")";
                        break;

                    case 5: // !=
                        filter += " != Convert.ToDouble(\"" + literal + "\")";
                        break;

                    case 6: // Like
                        filter += ".ToString().PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") = \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 7: // Not like
                        filter += ".ToString().PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") != \"" + literal + "\".ToString().ToLower()";
                        break;
                }
            }
            else if (this.gridColumnDefinition.TypeAsString == "System.Int32")
            {
                switch (condition.Id)
                {
                    case 0: // =
                        // Only Int32 gets numeric conversion here. Int16, Int64, Decimal and
                        // Boolean columns fall through to the text branch and compare as
                        // lower-cased strings.
                        filter += " = Convert.ToInt32(\"" + literal + "\")";
                        break;

                    case 1: // >
                        filter += " > Convert.ToInt32(\"" + literal + "\")";
                        break;

                    case 2: // >=
                        filter += " >= Convert.ToInt32(\"" + literal + "\")";
                        break;

                    case 3: // <
                        filter += " < Convert.ToInt32(\"" + literal + "\")";
                        break;

                    case 4: // <=
                        filter += " <= Convert.ToInt32(\"" + literal + "\")";
                        break;

                    case 5: // !=
                        filter += " != Convert.ToInt32(\"" + literal + "\")";
                        break;

                    case 6: // Like
                        filter += ".ToString().PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") = \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 7: // Not like
                        filter += ".ToString().PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") != \"" + literal + "\".ToString().ToLower()";
                        break;
                }
            }
            // We need to add this for the hour time span filter
            else if (this.gridColumnDefinition.TypeAsString == "Pelratia.Base.ObjectModel.HourTimeSpan")
            {
                // The field and the value are compared as minute counts. A value TimeSpan.TryParse
                // cannot read counts as 0 minutes.
                filter += ".TotalMinutes";
                TimeSpan time = TimeSpan.FromMinutes(0);
                if (!TimeSpan.TryParse(_value, out time))
                {
                    time = TimeSpan.FromMinutes(0.0);
                }
                HourTimeSpan hts = (HourTimeSpan)time;

                switch (condition.Id)
                {
                    case 0: // =
                        filter += " = " + hts.TotalMinutes.ToString();
                        break;

                    case 1: // >
                        filter += " > " + hts.TotalMinutes.ToString();
                        break;

                    case 2: // >=
                        filter += " >= " + hts.TotalMinutes.ToString();
                        break;

                    case 3: // <
                        filter += " < " + hts.TotalMinutes.ToString();
                        break;

                    case 4: // <=
                        filter += " <= " + hts.TotalMinutes.ToString();
                        break;

                    case 5: // !=
                        filter += " != " + hts.TotalMinutes.ToString();
                        break;

                    case 6: // Like
                        // With no prefix test for minute counts, Like is treated as equality and
                        // Not like as inequality.
                        filter += " = " + hts.TotalMinutes.ToString();
                        break;

                    case 7: // Not like
                        filter += " != " + hts.TotalMinutes.ToString();
                        break;
                }
            }
            else
            {
                // Both sides are lower-cased, so comparisons ignore case. Greater and less compare
                // the text, not numbers: "9" > "10" holds.
                filter += ".ToString().ToLower()";
                switch (condition.Id)
                {
                    case 0: // =
                        filter += " = \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 1: // >
                        filter += " > \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 2: // >=
                        filter += " >= \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 3: // <
                        filter += " < \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 4: // <=
                        filter += " <= \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 5: // !=
                        filter += " != \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 6: // Like
                        // .ToString() is already appended to the field above, so Like here goes
                        // straight to PadRight.
                        filter += ".PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") = \"" + literal + "\".ToString().ToLower()";
                        break;

                    case 7: // Not like
                        filter += ".PadRight(" + valueLen.ToString() + ").SubString(0, " + valueLen.ToString() + ") != \"" + literal + "\".ToString().ToLower()";
                        break;
                }
            }
            // The newline is added even when the condition id matched no case and only the prefix
            // and field were written.
            filter += Environment.NewLine;
            
            return filter;
        }
    }

    /// <summary>
    /// Holds an image presentation using path and display text
    /// </summary>
    public class IconItem
    {
        private string imagePath;
        private string displayName;

        public string ImagePath
        {
            get { return this.imagePath; }
        }

        public string DisplayName
        {
            get { return this.displayName; }
        }

        public IconItem(string imagepath, string displayname)
        {
            this.imagePath = imagepath;
            this.displayName = displayname;
        }
    }
}
