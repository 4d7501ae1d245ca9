/*
 * Represents one selectable tracking status for display, with a description, a value string, a
 * Xamarin.Forms colour and a selection flag that starts true. Every setter goes through
 * OnPropertyChanging, OnValidateProperty and OnPropertyChanged in that order. The SelectedItem
 * command flips IsSelected via the property, so a toggle passes the same check and notifies
 * bindings.
 */
using System;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    // Tracking Setting State
    public class TrackingStatusItem : BaseObject
    {
        private String description;
        private String statusValue;
        private Boolean isSelected;
        private Color statusColor;

        public String Description
        {
            get { return this.description; }
            set
            {
                if (this.OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    this.OnValidateProperty("Description");
                    this.OnPropertyChanged("Description");
                }
            }
        }
        public String StatusValue
        {
            get { return this.statusValue; }
            set
            {
                if (this.OnPropertyChanging(this.statusValue, value))
                {
                    this.statusValue = value;
                    this.OnValidateProperty("StatusValue");
                    this.OnPropertyChanged("StatusValue");
                }
            }
        }
        public Boolean IsSelected
        {
            get { return this.isSelected; }
            set
            {
                if (this.OnPropertyChanging(this.isSelected, value))
                {
                    this.isSelected = value;
                    this.OnValidateProperty("IsSelected");
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }
        public Color StatusColor
        {
            get { return this.statusColor; }
            set
            {
                if (this.OnPropertyChanging(this.statusColor, value))
                {
                    this.statusColor = value;
                    this.OnValidateProperty("StatusColor");
                    this.OnPropertyChanged("StatusColor");
                }
            }
        }
        
        public TrackingStatusItem()
            : base()
        {
            this.description = "";
            this.statusValue = "";
            // Defaults are empty strings, Color.White and selected, so a new item appears chosen
            // until toggled.
            this.statusColor = Color.White;
            this.isSelected = true;
        }

        #region SelectedItem

        /// <summary>
        /// Created lazily on the first read of SelectedItem and then reused, so every binding gets
        /// the same command instance.
        /// </summary>
        private Pelratia.Base.ViewModel.DelegateCommand<object> selectItem;

        public System.Windows.Input.ICommand SelectedItem
        {
            get
            {
                if (this.selectItem == null)
                    this.selectItem = new Pelratia.Base.ViewModel.DelegateCommand<object>(this.executeSelectedItem);
                return this.selectItem;
            }
        }
        private void executeSelectedItem(object arg)
        {
            // Ignores the command argument and toggles through the IsSelected setter rather than
            // the field, which is what raises the change notification; true becomes false and
            // false becomes true.
            this.IsSelected = !this.isSelected;
        }

        #endregion
    }
}
