using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// Base class for objects that raise PropertyChanged.
    /// </summary>
    public abstract class NotifyableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public void RaisePropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// True when the new value differs from the old one.
        /// </summary>
        protected bool OnPropertyChanging(object oldValue, object newValue)
        {
            if (oldValue == null)
                return newValue != null;

            return !oldValue.Equals(newValue);
        }
    }
}
