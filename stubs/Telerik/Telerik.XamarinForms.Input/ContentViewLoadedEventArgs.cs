// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input.ContentViewLoadedEventArgs):
// the arguments of a view's Loaded event.
using System;

namespace Telerik.XamarinForms.Input
{
    public class ContentViewLoadedEventArgs : EventArgs
    {
    }
}
