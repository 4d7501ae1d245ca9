/*
 * Holds one fence's planned and observed crossing data for entry and exit. It records where the
 * fence sits (post code, origin point, distance), when each crossing was expected, whether and
 * when it actually happened, whether it was late, and the window in which the entry side applies.
 * Every property uses the same setter: it passes the old and new value to OnPropertyChanging, and
 * only when that returns true does it store the value, call OnValidateProperty and then
 * OnPropertyChanged with the property name. When OnPropertyChanging returns false, the assignment
 * is dropped and no notification is sent. The class adds no logic of its own; validation and
 * change handling come from the base class chain.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base.Spatial;
    using System;

    #endregion
    /// <summary>
    /// The In and Out halves are kept as parallel sets of fields, and each setter touches only its
    /// own field. A crossing recorded for one direction leaves the other unchanged, so callers must
    /// update both sides themselves.
    /// </summary>
    public class GeofenceCrossedDetails : CompanyDataObject
    {
        /// <summary>
        /// fenceId is a long here, while GeofenceTurnaroundTimes keeps its FenceId as an int, so
        /// moving a value from this class to that one needs a narrowing conversion.
        /// </summary>
        private long fenceId;
        private string postCode;
        /// <summary>
        /// The constructor creates pointOrg, so it starts non-null; it only becomes null if null is
        /// assigned through PointOrg.
        /// </summary>
        private GeoPoint pointOrg;
        private int distance;
        /// <summary>
        /// Null means no expected time has been set for that direction; the constructor starts both
        /// expected times at null.
        /// </summary>
        private DateTime? expectedCrossTimeIN;
        private DateTime? expectedCrossTimeOUT;
        /// <summary>
        /// The late flags are separate from the crossed flags and nothing here ties them together,
        /// so CrossedINLate can be true while CrossedIN is false unless the caller keeps them
        /// consistent.
        /// </summary>
        private bool crossedIN;
        private bool crossedINLate;
        private bool crossedOUT;
        private bool crossedOUTLate;
        /// <summary>
        /// Stays null until a crossing time is stored; a non-null time does not by itself set
        /// CrossedIN or CrossedOUT.
        /// </summary>
        private DateTime? actualCrossTimeIN;
        private DateTime? actualCrossTimeOUT;
        // When the rule is in-use
        private bool activeIN;
        /// <summary>
        /// Only the entry side has an activity window (activeFromIN and activeToIN); the exit side
        /// has just this flag.
        /// </summary>
        private bool activeOUT;
        /// <summary>
        /// Either bound may be null, and this class does not check that activeFromIN comes before
        /// activeToIN.
        /// </summary>
        private DateTime? activeFromIN;
        private DateTime? activeToIN;

        #region Public Properties

        /// <summary>
        /// Order in every setter here is store, then validate, then notify. Validators therefore
        /// see the new value, and listeners hear of the change only after validation has run.
        /// </summary>
        public long FenceId
        {
            get
            {
                return this.fenceId;
            }
            set
            {
                if (this.OnPropertyChanging(this.fenceId, value))
                {
                    this.fenceId = value;

                    this.OnValidateProperty("FenceId");

                    this.OnPropertyChanged("FenceId");
                }
            }
        }

        /// <summary>
        /// Changing PostCode does not touch PointOrg or Distance; the three location fields are
        /// independent.
        /// </summary>
        public string PostCode
        {
            get
            {
                return this.postCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.postCode, value))
                {
                    this.postCode = value;

                    this.OnValidateProperty("PostCode");

                    this.OnPropertyChanged("PostCode");
                }
            }
        }

        public GeoPoint PointOrg
        {
            get
            {
                return this.pointOrg;
            }
            set
            {
                if (this.OnPropertyChanging(this.pointOrg, value))
                {
                    this.pointOrg = value;

                    this.OnValidateProperty("PointOrg");

                    this.OnPropertyChanged("PointOrg");
                }
            }
        }

        public int Distance
        {
            get
            {
                return this.distance;
            }
            set
            {
                if (this.OnPropertyChanging(this.distance, value))
                {
                    this.distance = value;

                    this.OnValidateProperty("Distance");

                    this.OnPropertyChanged("Distance");
                }
            }
        }

        /// <summary>
        /// Assigning null clears the expectation; the nullable value goes to OnPropertyChanging as
        /// is.
        /// </summary>
        public DateTime? ExpectedCrossTimeIN
        {
            get
            {
                return this.expectedCrossTimeIN;
            }
            set
            {
                if (this.OnPropertyChanging(this.expectedCrossTimeIN, value))
                {
                    this.expectedCrossTimeIN = value;

                    this.OnValidateProperty("ExpectedCrossTimeIN");

                    this.OnPropertyChanged("ExpectedCrossTimeIN");
                }
            }
        }

        public DateTime? ExpectedCrossTimeOUT
        {
            get
            {
                return this.expectedCrossTimeOUT;
            }
            set
            {
                if (this.OnPropertyChanging(this.expectedCrossTimeOUT, value))
                {
                    this.expectedCrossTimeOUT = value;

                    this.OnValidateProperty("ExpectedCrossTimeOUT");

                    this.OnPropertyChanged("ExpectedCrossTimeOUT");
                }
            }
        }

        public bool CrossedIN
        {
            get
            {
                return this.crossedIN;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossedIN, value))
                {
                    this.crossedIN = value;

                    this.OnValidateProperty("CrossedIN");

                    this.OnPropertyChanged("CrossedIN");
                }
            }
        }

        /// <summary>
        /// Setting this flag has no effect on CrossedIN or ActualCrossTimeIN.
        /// </summary>
        public bool CrossedINLate
        {
            get
            {
                return this.crossedINLate;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossedINLate, value))
                {
                    this.crossedINLate = value;

                    this.OnValidateProperty("CrossedINLate");

                    this.OnPropertyChanged("CrossedINLate");
                }
            }
        }

        public bool CrossedOUT
        {
            get
            {
                return this.crossedOUT;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossedOUT, value))
                {
                    this.crossedOUT = value;

                    this.OnValidateProperty("CrossedOUT");

                    this.OnPropertyChanged("CrossedOUT");
                }
            }
        }

        public bool CrossedOUTLate
        {
            get
            {
                return this.crossedOUTLate;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossedOUTLate, value))
                {
                    this.crossedOUTLate = value;

                    this.OnValidateProperty("CrossedOUTLate");

                    this.OnPropertyChanged("CrossedOUTLate");
                }
            }
        }

        /// <summary>
        /// Independent of ExpectedCrossTimeIN; no lateness is worked out from the two times in this
        /// class.
        /// </summary>
        public DateTime? ActualCrossTimeIN
        {
            get
            {
                return this.actualCrossTimeIN;
            }
            set
            {
                if (this.OnPropertyChanging(this.actualCrossTimeIN, value))
                {
                    this.actualCrossTimeIN = value;

                    this.OnValidateProperty("ActualCrossTimeIN");

                    this.OnPropertyChanged("ActualCrossTimeIN");
                }
            }
        }

        public DateTime? ActualCrossTimeOUT
        {
            get
            {
                return this.actualCrossTimeOUT;
            }
            set
            {
                if (this.OnPropertyChanging(this.actualCrossTimeOUT, value))
                {
                    this.actualCrossTimeOUT = value;

                    this.OnValidateProperty("ActualCrossTimeOUT");

                    this.OnPropertyChanged("ActualCrossTimeOUT");
                }
            }
        }

        public bool ActiveIN
        {
            get
            {
                return this.activeIN;
            }
            set
            {
                if (this.OnPropertyChanging(this.activeIN, value))
                {
                    this.activeIN = value;

                    this.OnValidateProperty("ActiveIN");

                    this.OnPropertyChanged("ActiveIN");
                }
            }
        }

        public bool ActiveOUT
        {
            get
            {
                return this.activeOUT;
            }
            set
            {
                if (this.OnPropertyChanging(this.activeOUT, value))
                {
                    this.activeOUT = value;

                    this.OnValidateProperty("ActiveOUT");

                    this.OnPropertyChanged("ActiveOUT");
                }
            }
        }

        /// <summary>
        /// Bounds the entry rule's active period, next to the ActiveIN flag; nothing here checks a
        /// crossing time against this window.
        /// </summary>
        public DateTime? ActiveFromIN
        {
            get
            {
                return this.activeFromIN;
            }
            set
            {
                if (this.OnPropertyChanging(this.activeFromIN, value))
                {
                    this.activeFromIN = value;

                    this.OnValidateProperty("ActiveFromIN");

                    this.OnPropertyChanged("ActiveFromIN");
                }
            }
        }

        public DateTime? ActiveToIN
        {
            get
            {
                return this.activeToIN;
            }
            set
            {
                if (this.OnPropertyChanging(this.activeToIN, value))
                {
                    this.activeToIN = value;

                    this.OnValidateProperty("ActiveToIN");

                    this.OnPropertyChanged("ActiveToIN");
                }
            }
        }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// The constructor writes fields directly instead of using the properties, so these
        /// assignments raise no change or validation notifications.
        /// </summary>
        public GeofenceCrossedDetails()
        {
            this.fenceId = 0;
            // postCode starts as an empty string rather than null, so readers can call string
            // methods on it before it is set.
            this.postCode = "";
            // A fresh GeoPoint rather than null; the values it holds come from GeoPoint's own
            // parameterless constructor.
            this.pointOrg = new GeoPoint();
            this.distance = 0;
            this.expectedCrossTimeIN = null;
            this.expectedCrossTimeOUT = null;
            this.crossedIN = false;
            this.crossedOUT = false;
            this.crossedINLate = false;
            this.crossedOUTLate = false;
            this.actualCrossTimeIN = null;
            this.actualCrossTimeOUT = null;
            this.activeIN = false;
            this.activeOUT = false;
            this.activeFromIN = null;
            this.activeToIN = null;
        }

        #endregion Constructors
    }
}
