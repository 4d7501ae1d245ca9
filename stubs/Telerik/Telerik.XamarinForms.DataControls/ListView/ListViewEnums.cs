// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls.ListView): the selection
// settings and event arguments of RadListView.
using System;

namespace Telerik.XamarinForms.DataControls.ListView
{
    public enum SelectionMode
    {
        None,
        Single,
        Multiple
    }

    public enum SelectionGesture
    {
        Tap,
        Hold
    }

    public class ItemTapEventArgs : EventArgs
    {
        public ItemTapEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; }
    }

    public class PullToRefreshRequestedEventArgs : EventArgs
    {
    }

    public class ReorderStartingEventArgs : EventArgs
    {
        public ReorderStartingEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; }

        public bool Cancel { get; set; }
    }
}
