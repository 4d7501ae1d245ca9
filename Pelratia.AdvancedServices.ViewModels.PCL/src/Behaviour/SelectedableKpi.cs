/*
 * Holds one choosable KPI entry for display: its label, colour, target and average as
 * ready-formatted strings, and whether it is selected, raising a property change for each of these
 * when set.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour {
    public class SelectedableKpi : BaseObject {

        private string description;
        private string colorString;
        /// <summary>
        /// Target and Average show "0.00 %" until the model assigns them.
        /// </summary>
        private string target = "0.00 %";
        private string average = "0.00 %";
        private bool isSelected;

        public SelectedableKpi() {

            description = "";
            colorString = "#FFFFFF";
            isSelected = false;
        }

        /// <summary>
        /// Column position within the matrix, or -1 for the Overall entry; like MatrixColumn, it
        /// raises no change notification.
        /// </summary>
        public int Index { get; set; }

        public string Description {
            get { return description; }
            set {
                description = value;
                OnPropertyChanged("Description");
            }
        }

        public string ColorString {
            get { return colorString; }
            set {
                colorString = value;
                OnPropertyChanged("ColorString");
            }
        }

        public string Target {
            get { return target; }
            set {
                target = value;
                OnPropertyChanged("Target");
            }
        }

        public string Average {
            get { return average; }
            set {
                average = value;
                OnPropertyChanged("Average");
            }
        }

        public bool IsSelected {
            get { return isSelected; }
            set {
                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public MatrixColumn MatrixColumn { get; set; }

    }

}
