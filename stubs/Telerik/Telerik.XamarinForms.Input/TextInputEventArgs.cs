// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input.TextInputEventArgs): text typed
// into an input; a handler sets Handled to refuse it.
using System;

namespace Telerik.XamarinForms.Input
{
    public class TextInputEventArgs : EventArgs
    {
        public TextInputEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public bool Handled { get; set; }
    }
}
