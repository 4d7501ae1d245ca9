/*
 * Models one numbered conformance check on a pallet: a chosen PalletConformanceCode, notes, a
 * fixed flag, a check state and a group title. The setters follow the OnPropertyChanging, assign,
 * validate, notify pattern, and some also announce derived properties. BackgroundColour is worked
 * out from the chosen code's Description and the unselected marker. CheckImageSource is worked out
 * from that colour's brightness. Both are read-only and computed on every read.
 */
namespace Pelratia.AdvancedServices.Torvelin
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base.ObjectModel;
    using System.Xml.Serialization;
    using Pelratia.Base.Drawing;

    public class PalletConformance : BaseObject
    {
        #region Private Members
        private int number;
        private bool isFixed;
        private bool checkState = false;
        private PalletConformanceCode value;
        private string notes;
        /// <summary>
        /// This is a placeholder description that BackgroundColour treats as no selection. It can
        /// be replaced through UnselectedConformance.
        /// </summary>
        private string unselectedConformance = "<Unset>";
        private string groupTitle;
        #endregion

        #region Public Members
        /// <summary>
        /// Index
        /// </summary>
        public int Number
        {
            get { return this.number; }
            set
            {
                if (this.OnPropertyChanging(this.number, value))
                {
                    this.number = value;
                    // Validation and notification use the name "Index", not "Number", so a
                    // listener watching "Number" hears nothing.
                    OnValidateProperty("Index");
                    OnPropertyChanged("Index");
                }
            }
        }
        public PalletConformanceCode Value
        {
            get { return this.value; }
            set
            {
                if (this.OnPropertyChanging(this.value, value))
                {
                    this.value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                    // BackgroundColour reads Value's Description, so its change is announced here
                    // as well.
                    OnPropertyChanged("BackgroundColour");
                }
            }
        }
        public string Notes
        {
            get { return this.notes; }
            set
            {
                if (this.OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }
        public bool IsFixed
        {
            get { return this.isFixed; }
            set
            {
                if (this.OnPropertyChanging(this.isFixed, value))
                {
                    this.isFixed = value;
                    OnValidateProperty("IsFixed");
                    OnPropertyChanged("IsFixed");
                    OnPropertyChanged("BackgroundColour");
                }
            }
        }

        public event EventHandler CheckStateChanged;

        public bool CheckState
        {
            get { return this.checkState; }
            set
            {
                // The explicit inequality test means that assigning the same value again runs no
                // hooks and fires no CheckStateChanged.
                if (this.checkState != value && this.OnPropertyChanging(this.checkState, value))
                {
                    this.checkState = value;
                    this.OnValidateProperty("CheckState");
                    this.OnPropertyChanged("CheckState");

                    if (CheckStateChanged != null)
                    {
                        // The event is raised only after the field, validation and notification
                        // are done, so handlers see the new state.
                        this.CheckStateChanged(this, new EventArgs());
                    }
                }
                // This notification sits outside the guard, so it is sent on every assignment,
                // changed or not.
                this.OnPropertyChanged("CheckImageSource");
            }
        }

        public string UnselectedConformance
        {
            get { return this.unselectedConformance; }
            set
            {
                if (this.OnPropertyChanging(this.unselectedConformance, value))
                {
                    this.unselectedConformance = value;
                    OnValidateProperty("UnselectedConformance");
                    OnPropertyChanged("UnselectedConformance");
                }
            }
        }
        /// <summary>
        /// Returns yellow when the chosen code has no description or its description equals the
        /// unselected marker, and green otherwise; for example, a code described "&lt;Unset&gt;"
        /// with the default marker gives "#FFFF00". Value must be non-null before this is read,
        /// because Description is read from it directly.
        /// </summary>
        public string BackgroundColour
        {
            get
            {
                // Creates exceptions to be excluded from the color scheme.
                if ((string.IsNullOrEmpty(this.value.Description)) || (this.value.Description == this.unselectedConformance))
                {
                    return "#FFFF00"; // Yellow
                }

                return "#008000"; //Green
            }
        }

        /// <summary>
        /// XmlIgnore keeps GroupTitle out of XmlSerializer output and input.
        /// </summary>
        [XmlIgnore]
        public string GroupTitle
        {
            get { return this.groupTitle; }
            set
            {
                if (this.OnPropertyChanging(this.groupTitle, value))
                {
                    this.groupTitle = value;
                    OnValidateProperty("GroupTitle");
                    OnPropertyChanged("GroupTitle");
                }
            }
        }

        [XmlIgnore]
        public string CheckImageSource
        {
            get
            {
                // The hex string from BackgroundColour is passed to ColorManager.ColorBrightness.
                // Only the CheckState setter announces this property, so a change of Value alone
                // raises no notification for it.
                if (ColorManager.ColorBrightness(this.BackgroundColour) < 128)
                {
                    return "check_menu";
                }

                return "check";
            }
        }

        #endregion
    }
}
