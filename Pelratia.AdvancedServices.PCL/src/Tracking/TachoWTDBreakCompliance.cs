/*
 * Holds one week's working-time-directive break compliance result for a unit: the week's bounds, a
 * legal flag with a note, the breach list and the week's rest details, plus two display helpers
 * derived from them. Its setters write the fields directly, with no change or validation calls.
 * The constructor ends with IsNew = true and MarkClean(), so a freshly built instance starts out
 * new and unmodified.
 */
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using System.Collections.Generic;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Information relating to tacho WTD break compliance
    /// </summary>
    public class TachoWTDBreakCompliance : DataObject
    {
        #region Members

        private long unitId;
        private System.DateTime weekStartDate;
        private System.DateTime weekEndDate;
        private bool legal;
        private string note;

        /// <summary>
        /// Starts as an empty list, so Contains and enumeration work before any breach is added;
        /// the setter can replace it with any list, including null.
        /// </summary>
        private List<TachoLegalBreach> breachTypes;
        /// <summary>
        /// Rest and break details for the week. The constructor creates it empty, so callers can
        /// add to it straight away.
        /// </summary>
        private TachoRestAndBreaksInWeekCollection restDetails;

        #endregion

        #region Properties

        /// <summary>
        /// The Id of the unit (vehicle) the details apply to
        /// </summary>
        public long UnitId
        {
            get { return unitId; }
            set
            {
                unitId = value;
            }
        }

        /// <summary>
        /// The time the week starts
        /// </summary>
        public System.DateTime WeekStartDate
        {
            get { return weekStartDate; }
            set
            {
                weekStartDate = value;
            }
        }

        /// <summary>
        /// The time the week ends
        /// </summary>
        public System.DateTime WeekEndDate
        {
            get { return weekEndDate; }
            set
            {
                weekEndDate = value;
            }
        }

        /// <summary>
        /// Is WTD legal
        /// </summary>
        public bool Legal
        {
            get { return legal; }
            set { legal = value; }
        }

        /// <summary>
        /// Note relating to legality (normally used when illegal)
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// Any legal breaches
        /// </summary>
        public List<TachoLegalBreach> BreachTypes
        {
            get { return breachTypes; }
            set { breachTypes = value; }
        }

        public TachoRestAndBreaksInWeekCollection RestDetails
        {
            get { return restDetails; }
            set { restDetails = value; }
        }
        #endregion

        #region Derived Properties

        /// <summary>
        /// Formats both dates with DateFunctions.DateString and joins them with " - ". Reading
        /// WeekStartDate through the property gives the same value as reading the field.
        /// </summary>
        public string WeekStartEndString
        {
            get
            { return string.Format("{0} - {1}", DateFunctions.DateString(this.WeekStartDate), DateFunctions.DateString(weekEndDate)); }
        }

        /// <summary>
        /// Derived purely from legal, so it is left out of XML serialization; false gives the red
        /// cross image file and true the green check.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ImageSource LegalImage
        {
            get 
            {
                if (!legal)
                {
                    return ImageSource.FromFile("redcross.png");
                }
                else
                {
                    return ImageSource.FromFile("greencheck.png");
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Both week dates start at the current local time, so an unfilled object spans a
        /// zero-length week ending now.
        /// </summary>
        public TachoWTDBreakCompliance()
        {
            unitId = 0;
            weekStartDate = System.DateTime.Now;
            weekEndDate = System.DateTime.Now;
            legal = true;
            note = "";          
            restDetails = new TachoRestAndBreaksInWeekCollection();
            breachTypes = new List<TachoLegalBreach>();

            // Called after the defaults are written so that they count as the clean starting state
            // rather than as pending changes.
            IsNew = true;
            MarkClean();
        }

        #endregion
    }
}
