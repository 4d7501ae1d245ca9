/*
 * Records one edit as a path plus an old and a new value. HasChanged is derived from the two
 * values and is notified whenever either of them is set.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core.ObjectModel
{
    public class EditedField : NotifyableBase
    {
        #region "Fields"

        private string path;
        private object oldValue;
        private object newValue;

        #endregion

        #region "Properties"

        public string Path
        {
            get { return path; }
            set
            {
                path = value;
                OnPropertyChanged("Path");
            }
        }

        public object OldValue
        {
            get { return oldValue; }
            set
            {
                oldValue = value;
                OnPropertyChanged("OldValue");
                OnPropertyChanged("HasChanged");
            }
        }

        public object NewValue
        {
            get { return newValue; }
            set
            {
                newValue = value;
                OnPropertyChanged("NewValue");
                OnPropertyChanged("HasChanged");
            }
        }

        public bool HasChanged
        {
            // Uses static object.Equals, so two nulls count as unchanged and null against any
            // value counts as changed. Boxed values compare by their own Equals: boxed int 5
            // against boxed int 5 is unchanged, while int 5 against long 5 is changed.
            get { return !object.Equals(oldValue, newValue); }
        }

        #endregion

        #region "Constructors"

        public EditedField()
        {
            path = "";
            oldValue = null;
            newValue = null;
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Resets the object
        /// </summary>
        public void Reset()
        {
            // Only the values are cleared and Path is kept. The fields are written directly, so
            // each of the three notifications is raised exactly once afterwards.
            oldValue = null;
            newValue = null;
            OnPropertyChanged("OldValue");
            OnPropertyChanged("NewValue");
            OnPropertyChanged("HasChanged");
        }

        #endregion
    }
}
