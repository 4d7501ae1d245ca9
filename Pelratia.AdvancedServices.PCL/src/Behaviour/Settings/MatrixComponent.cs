/*
 * Defines a settings data object with a text description, an integer indicator number, six boolean
 * band flags and a short range direction. Every property setter follows one pattern. The setter
 * stores the value and then requests validation and raises change notification by property name.
 * It does all of this only when OnPropertyChanging accepts the old and new values. The class has
 * no load or save code of its own. It relies on what CompanyDataObject provides and is grouped by
 * MatrixComponentCollection.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixComponent : CompanyDataObject
    {
        #region Properties

        /// <summary>
        /// Set to an empty string by the constructor, so ToString does not return null for a new
        /// instance; a later setter call can still store null.
        /// </summary>
        private string description;
        private int performanceIndicatorNumber;
        /// <summary>
        /// No code in this class ties the six band flags together; each is stored and notified on
        /// its own, so any combination, including all false, can be held.
        /// </summary>
        private bool band1Scores;
        private bool band2Scores;
        private bool band3Scores;
        private bool band4Scores;
        private bool band5Scores;
        private bool band6Scores;
        /// <summary>
        /// Held as a raw short, whereas MatrixTemplateColumn keeps its range direction as the
        /// MatrixItemRangeDirection enum; no conversion between the two is done here.
        /// </summary>
        private short rangeDirection;

        public string Description
        {
            get { return description; }
            set
            {
                // When OnPropertyChanging returns false, the assignment is dropped silently and
                // neither validation nor the change event fires; validation is requested before
                // the change notification is raised.
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public int PerformanceIndicatorNumber
        {
            get { return performanceIndicatorNumber; }
            set
            {
                if (OnPropertyChanging(performanceIndicatorNumber, value))
                {
                    performanceIndicatorNumber = value;
                    OnValidateProperty("PerformanceIndicatorNumber");
                    OnPropertyChanged("PerformanceIndicatorNumber");
                }
            }
        }

        public bool Band1Scores
        {
            get { return band1Scores; }
            set
            {
                if (OnPropertyChanging(band1Scores, value))
                {
                    band1Scores = value;
                    OnValidateProperty("Band1Scores");
                    OnPropertyChanged("Band1Scores");
                }
            }
        }

        public bool Band2Scores
        {
            get { return band2Scores; }
            set
            {
                if (OnPropertyChanging(band2Scores, value))
                {
                    band2Scores = value;
                    OnValidateProperty("Band2Scores");
                    OnPropertyChanged("Band2Scores");
                }
            }
        }

        public bool Band3Scores
        {
            get { return band3Scores; }
            set
            {
                if (OnPropertyChanging(band3Scores, value))
                {
                    band3Scores = value;
                    OnValidateProperty("Band3Scores");
                    OnPropertyChanged("Band3Scores");
                }
            }
        }

        public bool Band4Scores
        {
            get { return band4Scores; }
            set
            {
                if (OnPropertyChanging(band4Scores, value))
                {
                    band4Scores = value;
                    OnValidateProperty("Band4Scores");
                    OnPropertyChanged("Band4Scores");
                }
            }
        }

        public bool Band5Scores
        {
            get { return band5Scores; }
            set
            {
                if (OnPropertyChanging(band5Scores, value))
                {
                    band5Scores = value;
                    OnValidateProperty("Band5Scores");
                    OnPropertyChanged("Band5Scores");
                }
            }
        }

        public bool Band6Scores
        {
            get { return band6Scores; }
            set
            {
                if (OnPropertyChanging(band6Scores, value))
                {
                    band6Scores = value;
                    OnValidateProperty("Band6Scores");
                    OnPropertyChanged("Band6Scores");
                }
            }
        }

        /// <summary>
        /// Change and validation notifications for this property are raised under the name
        /// "RangeDirection".
        /// </summary>
        public short RangeDirection
        {
            get { return rangeDirection; }
            set
            {
                if (OnPropertyChanging(rangeDirection, value))
                {
                    rangeDirection = value;
                    OnValidateProperty("RangeDirection");
                    OnPropertyChanged("RangeDirection");
                }
            }
        }

        #endregion

        #region Constructors
        public MatrixComponent()
        {
            description = "";
        }
        #endregion

        /// <summary>
        /// Returns the description, so a component shows as its text wherever it is converted to a
        /// string; a new, unedited component yields an empty string.
        /// </summary>
        public override string ToString()
        {
            return description;
        }
    }
}
