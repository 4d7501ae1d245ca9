/*
 * Bindable summary row: each notifying property keeps a private backing field, and its setter goes
 * through the inherited change hooks. The constructor seeds display defaults. LoadFromReader later
 * overwrites the persisted fields straight from a data reader row, without going through those
 * setters. Values come in either through the property setters, which raise notifications for bound
 * views, or through LoadFromReader, which fills fields silently, so a view bound before loading is
 * not told about the loaded values.
 */
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Behaviour
{
    /// <summary>
    /// Columns and display values shared by the weekly and monthly scorecard summaries; subclasses
    /// add the period number, the query and the save.
    /// </summary>
    public class ScoringSummary : CompanyDataObject
    {
        #region Property :: UnitID

        /// <summary>
        /// Stored as long although LoadFromReader reads the UnitID column as int and widens it, so
        /// values above the int range cannot round-trip through that read.
        /// </summary>
        private long unitId;

        public long UnitId
        {
            get { return unitId; }
            // Same setter pattern as every notifying property here: assign only when the inherited
            // OnPropertyChanging returns true, then validate, then raise PropertyChanged with a
            // name that must match the property name exactly for bindings to refresh.
            set
            {
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }
        
        #endregion

        #region Property :: CheckState

        /// <summary>
        /// Starts false and keeps its value across LoadFromReader, since no column is read into it.
        /// </summary>
        private bool checkState;

        /// <summary>
        /// Unlike the other properties, this setter skips the change check and validation and
        /// always raises PropertyChanged, and the value is never loaded or saved.
        /// </summary>
        public bool CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                OnPropertyChanged("CheckState");
            }
        }

        #endregion

        #region Property :: Label

        private string label;

        public string Label
        {
            get { return label; }
            set
            {
                if (OnPropertyChanging(label, value))
                {
                    label = value;
                    OnValidateProperty("Label");
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Property :: TotalLabel

        /// <summary>
        /// Stays null after construction, because the constructor does not seed it.
        /// </summary>
        private string totalLabel;

        /// <summary>
        /// TotalLabel is neither read from nor written to the database.
        /// </summary>
        public string TotalLabel
        {
            get { return totalLabel; }
            set
            {
                if (OnPropertyChanging(totalLabel, value))
                {
                    totalLabel = value;
                    OnValidateProperty("TotalLabel");
                    OnPropertyChanged("TotalLabel");
                }
            }
        }

        #endregion

        #region Property :: Score

        /// <summary>
        /// Holds the double read from the Score column; nothing here ties it to Grade or to the
        /// colour strings, so callers must keep them consistent.
        /// </summary>
        private double score;

        public double Score
        {
            get { return score; }
            set
            {
                if (OnPropertyChanging(score, value))
                {
                    score = value;
                    OnValidateProperty("Score");
                    OnPropertyChanged("Score");
                }
            }
        }
        
        #endregion

        #region Property :: EngineOnTime

        /// <summary>
        /// Field name differs from the property name; the setter raises notifications under
        /// "EngineOnTimeString", the name bindings and validation will look for.
        /// </summary>
        private string engineOnTime;

        public string EngineOnTimeString
        {
            get { return engineOnTime; }
            set
            {
                // Starts as "N/A" from the constructor; a null or empty value from the database
                // replaces that default, because LoadFromReader does not check it.
                if (OnPropertyChanging(engineOnTime, value))
                {
                    engineOnTime = value;
                    OnValidateProperty("EngineOnTimeString");
                    OnPropertyChanged("EngineOnTimeString");
                }
            }
        }

        #endregion

        #region Property :: DrivingTimeString

        private string drivingTimeString;

        public string DrivingTimeString
        {
            get { return drivingTimeString; }
            set
            {
                if (OnPropertyChanging(drivingTimeString, value))
                {
                    drivingTimeString = value;
                    OnValidateProperty("DrivingTimeString");
                    OnPropertyChanged("DrivingTimeString");
                }
            }
        }

        #endregion

        #region Property :: IdlingTime

        private string idlingTimeString;

        public string IdlingTimeString
        {
            get { return idlingTimeString; }
            set
            {
                if (OnPropertyChanging(idlingTimeString, value))
                {
                    idlingTimeString = value;
                    OnValidateProperty("IdlingTimeString");
                    OnPropertyChanged("IdlingTimeString");
                }
            }
        }

        #endregion

        #region Property :: FuelEconomyString

        private string fuelEconomyString;

        public string FuelEconomyString
        {
            get { return fuelEconomyString; }
            set
            {
                if (OnPropertyChanging(fuelEconomyString, value))
                {
                    fuelEconomyString = value;
                    OnValidateProperty("FuelEconomyString");
                    OnPropertyChanged("FuelEconomyString");
                }
            }
        }

        #endregion

        #region Property :: TextColor

        /// <summary>
        /// Holds a colour in Xamarin.Forms hex string form, as produced by Color.ToHex, rather than
        /// a Color value, so it can be stored as text and read back by LoadFromReader.
        /// </summary>
        private string textColorString;

        public string TextColorString
        {
            get { return textColorString; }
            set
            {
                if (OnPropertyChanging(textColorString, value))
                {
                    textColorString = value;
                    OnValidateProperty("TextColorString");
                    OnPropertyChanged("TextColorString");
                }
            }
        }

        #endregion

        #region Property :: ShapeBackgroundColor

        private string shapeBackgroundColorString;

        public string ShapeBackgroundColorString
        {
            get { return shapeBackgroundColorString; }
            set
            {
                if (OnPropertyChanging(shapeBackgroundColorString, value))
                {
                    shapeBackgroundColorString = value;
                    OnValidateProperty("ShapeBackgroundColorString");
                    OnPropertyChanged("ShapeBackgroundColorString");
                }
            }
        }

        #endregion

        #region Property :: ShapeBorderColor

        private string shapeBorderColorString;

        public string ShapeBorderColorString
        {
            get { return shapeBorderColorString; }
            set
            {
                if (OnPropertyChanging(shapeBorderColorString, value))
                {
                    shapeBorderColorString = value;
                    OnValidateProperty("ShapeBorderColorString");
                    OnPropertyChanged("ShapeBorderColorString");
                }
            }
        }

        #endregion

        #region Property :: PointCount

        /// <summary>
        /// Loaded from the PointCount column; no range or whole-number check is made on this
        /// double.
        /// </summary>
        private double pointCount;

        public double PointCount
        {
            get { return pointCount; }
            set
            {
                if (OnPropertyChanging(pointCount, value))
                {
                    pointCount = value;
                    OnValidateProperty("PointCount");
                    OnPropertyChanged("PointCount");
                }
            }
        }

        #endregion

        #region Property :: InnerRadius

        /// <summary>
        /// Loaded from the InnerRadius column; any double is accepted, including negatives and
        /// zero.
        /// </summary>
        private double innerRadius;

        public double InnerRadius
        {
            get { return innerRadius; }
            set
            {
                if (OnPropertyChanging(innerRadius, value))
                {
                    innerRadius = value;
                    OnValidateProperty("InnerRadius");
                    OnPropertyChanged("InnerRadius");
                }
            }
        }

        #endregion

        #region Property :: Grade

        /// <summary>
        /// The constructor's single-space default and any loaded value both pass through unchanged,
        /// with no trimming.
        /// </summary>
        private string grade;

        public string Grade
        {
            get { return grade; }
            set
            {
                if (OnPropertyChanging(grade, value))
                {
                    grade = value;
                    OnValidateProperty("Grade");
                    OnPropertyChanged("Grade");
                }
            }
        }

        #endregion

        #region Property :: IsStale

        /// <summary>
        /// Loaded from the IsStale column and otherwise changed only through this setter.
        /// </summary>
        private bool isStale;

        public bool IsStale
        {
            get { return isStale; }
            set
            {
                if (OnPropertyChanging(isStale, value))
                {
                    isStale = value;
                    OnValidateProperty("IsStale");
                    OnPropertyChanged("IsStale");
                }
            }
        }

        #endregion

        /// <summary>
        /// These display strings are plain auto-properties with no change notification and are not
        /// persisted.
        /// </summary>
        public string OverallScoreString { get; set; }
        /// <summary>
        /// Unlike the fields above, these keep their values across LoadFromReader because no column
        /// feeds them.
        /// </summary>
        public string SpeedingTimeString { get; set; }
        public string CruisingTimeString { get; set; }
        public string NumberOfIdlingEventsString { get; set; }
        public string HarshDescelerationEventsPerHourString { get; set; }
        public string HarshAccelerationEventsPerHourString { get; set; }

        /// <summary>
        /// Free slot for caller-owned data; nothing here reads it.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Defaults satisfy the NOT NULL columns for objects that are saved before any values are
        /// filled in.
        /// </summary>
        public ScoringSummary()
        {
            // The constructor writes fields directly, so no change or validation hooks run while
            // the object is being built.
            engineOnTime = "N/A";
            drivingTimeString = "N/A";
            idlingTimeString = "N/A";
            fuelEconomyString = "N/A";

            // Colours are stored as their Xamarin.Forms hex string form; the columns hold at most 10
            // characters.
            this.textColorString = Color.Transparent.ToHex();
            // All three colour fields start as the transparent colour's hex string, so a freshly
            // built object saved straight away stores transparent for text, border and background.
            this.shapeBorderColorString = Color.Transparent.ToHex();
            this.shapeBackgroundColorString = Color.Transparent.ToHex();
            // Grade defaults to a single space rather than an empty string.
            this.grade = " ";
            // Label starts as an empty string while TotalLabel and the auto-properties stay null,
            // so code reading them must handle both.
            this.label = "";
        }

        /// <summary>
        /// Assigns backing fields directly, so loading raises no change notifications or
        /// validation.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // Id and CompanyId go through the inherited properties while every other value goes to
            // a field, so any hooks on those two inherited members may still run during loading.
            this.Id = reader["ID"].GetValue<long>();
            this.CompanyId = reader["CompanyID"].GetValue<int>();
            // UnitID is read as int and widened into the long field, matching the int column.
            this.unitId = reader["UnitID"].GetValue<int>();
            // Column names must match the names in the query that produced the reader. The
            // GetValue<T> conversion decides what a missing or DBNull column turns into.
            this.isStale = reader["IsStale"].GetValue<bool>();
            this.score = reader["Score"].GetValue<double>();
            // The four time and economy strings can come back as any stored text, and they replace
            // the "N/A" defaults entirely.
            this.engineOnTime = reader["EngineOnTimeString"].GetValue<string>();
            this.drivingTimeString = reader["DrivingTimeString"].GetValue<string>();
            this.idlingTimeString = reader["IdlingTimeString"].GetValue<string>();
            this.fuelEconomyString = reader["FuelEconomyString"].GetValue<string>();
            this.textColorString = reader["TextColorString"].GetValue<string>();
            this.shapeBorderColorString = reader["ShapeBorderColorString"].GetValue<string>();
            this.shapeBackgroundColorString = reader["ShapeBackgroundColorString"].GetValue<string>();
            this.pointCount = reader["PointCount"].GetValue<double>();
            this.innerRadius = reader["InnerRadius"].GetValue<double>();
            // Grade and Label are the last columns read. TotalLabel, CheckState, Tag and the
            // display auto-properties are not touched, so on a reused object they keep whatever
            // they held before.
            this.grade = reader["Grade"].GetValue<string>();
            this.label = reader["Label"].GetValue<string>();
            
        }
    }
}
