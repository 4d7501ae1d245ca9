/*
 * A code and description pair that PalletConformance holds as its chosen value; PalletConformance
 * reads Description to pick its background colour. Both setters use the OnPropertyChanging,
 * assign, validate, notify pattern.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using System.ComponentModel;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base.ObjectModel;
    using System.Xml.Serialization;

    public class PalletConformanceCode : BaseObject
    {
        #region Private Members
        string code;
        string description;
        #endregion

        #region Public Members
        public string Code
        {
            get { return this.code; }
            set
            {
                if (this.OnPropertyChanging(this.code, value))
                {
                    this.code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }
        public string Description
        {
            get { return this.description; }
            set
            {
                if (this.OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// Returns Description rather than Code, so the result is null until Description is set.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
        #endregion

    }

}
