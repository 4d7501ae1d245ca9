/*
 * Holds the default settings for one template column. These cover the template and matrix column
 * it refers to, an indicator number and mask, six band flags, a range direction and a collection
 * of default weights. Every property, including the DefaultWeights collection, follows the shared
 * setter pattern. The value is stored, and validation and change notification are raised, only
 * when OnPropertyChanging returns true. The class has no persistence code; instances are grouped
 * in MatrixTemplateColumnCollection, which MatrixTemplate exposes as KpiDefaultSettings.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixTemplateColumn : CompanyDataObject, ICloneable
    {
        #region Properties
        /// <summary>
        /// A plain value; nothing here checks that it matches the Id of the MatrixTemplate whose
        /// collection holds this column.
        /// </summary>
        private long templateId;
        private long matrixColumnId;
        /// <summary>
        /// Declared long here, while MatrixComponent holds a value of the same name as int.
        /// </summary>
        private long performanceIndicatorNumber;
        private PerformaceIndicatorMask performanceIndicatorMask;
        /// <summary>
        /// Six independent flags named like those on MatrixComponent; this class imposes no rule
        /// between them.
        /// </summary>
        private bool band1Scores;
        private bool band2Scores;
        private bool band3Scores;
        private bool band4Scores;
        private bool band5Scores;
        private bool band6Scores;
        /// <summary>
        /// A typed enum here, unlike MatrixComponent.RangeDirection, which is a raw short.
        /// </summary>
        private MatrixItemRangeDirection matrixItemRangeDirection;
        /// <summary>
        /// Stays null after construction because the constructor sets nothing, so a collection must
        /// be assigned before weights can be added through this property.
        /// </summary>
        private MatrixTemplateColumnRangeCollection defaultWeights;


        public long TemplateId
        {
            get { return templateId; }
            set
            {
                if (OnPropertyChanging(templateId, value))
                {
                    templateId = value;
                    OnValidateProperty("TemplateId");
                    OnPropertyChanged("TemplateId");
                }
            }
        }

        public long MatrixColumnId
        {
            get { return matrixColumnId; }
            set
            {
                if (OnPropertyChanging(matrixColumnId, value))
                {
                    matrixColumnId = value;
                    OnValidateProperty("MatrixColumnId");
                    OnPropertyChanged("MatrixColumnId");
                }
            }
        }

        public long PerformanceIndicatorNumber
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

        public PerformaceIndicatorMask PerformanceIndicatorMask
        {
            get { return performanceIndicatorMask; }
            set
            {
                if (OnPropertyChanging(performanceIndicatorMask, value))
                {
                    performanceIndicatorMask = value;
                    OnValidateProperty("PerformanceIndicatorMask");
                    OnPropertyChanged("PerformanceIndicatorMask");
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

        public MatrixItemRangeDirection MatrixItemRangeDirection
        {
            get { return matrixItemRangeDirection; }
            set
            {
                if (OnPropertyChanging(matrixItemRangeDirection, value))
                {
                    matrixItemRangeDirection = value;
                    OnValidateProperty("MatrixItemRangeDirection");
                    OnPropertyChanged("MatrixItemRangeDirection");
                }
            }
        }

        public MatrixTemplateColumnRangeCollection DefaultWeights
        {
            get { return defaultWeights; }
            set
            {
                // Only replacing the collection reference is notified; adding or removing items
                // inside the collection raises nothing from this setter.
                if (OnPropertyChanging(defaultWeights, value))
                {
                    defaultWeights = value;
                    OnValidateProperty("DefaultWeights");
                    OnPropertyChanged("DefaultWeights");
                }
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default: zero ids and numbers, false flags, the zero value of
        /// each enum and a null DefaultWeights.
        /// </summary>
        public MatrixTemplateColumn()
        {
        }
        #endregion

        #region IClonable Members

        public object Clone()
        {
            // MemberwiseClone is shallow, so the copy shares the original's DefaultWeights
            // collection while its value fields are independent. MarkClean is applied to the copy
            // alone.
            MatrixTemplateColumn newKpi = (MatrixTemplateColumn) this.MemberwiseClone();
            newKpi.MarkClean();
            return newKpi;
        }

        #endregion
    }
}
