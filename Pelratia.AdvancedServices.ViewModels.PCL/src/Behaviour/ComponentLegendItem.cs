/*
 * Wraps one matrix column as a legend entry that takes its label from the column's description and
 * holds a display percentage, grade band, checked state and position. Grade and IsChecked raise
 * change notifications, so a bound view updates when they are set; Percentage and Index raise
 * none.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Behaviour.Settings;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
     public class ComponentLegendItem : BaseObject
    {
        public MatrixColumn MatrixColumn
        {
            get { return column; }
        }

        public string Label
        {
            get { return column.Description; }
        }

        public string Percentage { get; set; }

        MatrixColumn column;
        MatrixGradeBand grade;
        public MatrixGradeBand Grade
        {
            get { return grade; }
            set
            {
                grade = value;
                OnPropertyChanged("Grade");
            }
        }

        bool isChecked;
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        public int Index { get; set; }

        /// <summary>
        /// The column has no setter and is only assigned here, so Label follows the column given at
        /// construction.
        /// </summary>
        public ComponentLegendItem(MatrixColumn matrixColumn, int index)
        {
            column = matrixColumn;
            Index = index;
        }
    }
}
