/*
 * An observable collection of ListItem that also carries a group title, an icon name, check and
 * fixed flags and a free-form tag, and raises an event when either flag is set.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public class GroupedListItem : ObservableCollection<ListItem>, ICloneable
    {
        private bool checkState;
        public string GroupTitle { get; set; }
        public string ImageSource { get; set; }
        public event EventHandler CheckStateChanged;
        public bool CheckState 
        {
            get
            {
                return checkState;
            }
            set
            {
                // Assigning the current value again raises no CheckStateChanged.
                if (checkState != value)
                {
                    checkState = value;

                    if (CheckStateChanged != null)
                    {
                        CheckStateChanged(this, new EventArgs());
                    }
                }
            }
        }

        private bool isFixed;
        public event EventHandler IsFixedChanged;
        public bool IsFixed 
        {
            get
            {
                return isFixed;
            }
            set
            {
                // Unlike CheckState, there is no equality check here, so assigning true twice
                // raises IsFixedChanged twice.
                isFixed = value;

                if (IsFixedChanged != null)
                {
                    IsFixedChanged(this, new EventArgs());
                }
            }
        }
        public object Tag { get; set; }

        public GroupedListItem()
        {
            GroupTitle = "";
            // Every new group starts with the "folder" icon, looked up without regard to theme
            // settings.
            ImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("folder");
        }

        public void RaisePropertyChanged(string propertyName)
        {
            // PropertyChanged is posted through the dispatcher, so it is raised after this method
            // returns, not during the call.
            CurrentDispatcher.BeginInvoke(() => this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName)));
        }

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. The clone shares the original's item list and
            // event subscribers, so an item added to either one appears in both.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
