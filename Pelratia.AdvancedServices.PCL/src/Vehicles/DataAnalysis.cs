/*
 * A label and value pair, both text, with a display colour in hex notation, kept in
 * DataAnalysisCollection.
 */
namespace Pelratia.AdvancedServices.Vehicles
{
    public class DataAnalysis : Base.ObjectModel.BaseObject
    {
        #region Declarations

        private string label;
        private string _value;
        private string hexColor;

        #endregion

        #region Properties

        /// <summary>
        /// Label and Value store a new value only when OnPropertyChanging accepts it, then run
        /// validation and the change notification.
        /// </summary>
        public string Label
        {
            get { return this.label; }
            set
            {
                if (this.OnPropertyChanging(this.label, value))
                {
                    this.label = value;
                    this.OnValidateProperty("Label");
                    this.OnPropertyChanged("Label");
                }
            }
        }

        public string Value
        {
            get { return this._value; }
            set
            {
                if (this.OnPropertyChanging(this._value, value))
                {
                    this._value = value;
                    this.OnValidateProperty("Value");
                    this.OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Plain property, so setting it raises none of the hooks that Label and Value use.
        /// </summary>
        public string HexColor
        {
            get { return this.hexColor; }
            set { this.hexColor = value; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// All text starts non-null: an empty label and value, and black (#000000) as the colour.
        /// </summary>
        public DataAnalysis()
        {
            this.label = "";
            this._value = "";
            this.hexColor = "#000000";
        }

        #endregion Constructors
    }
}
