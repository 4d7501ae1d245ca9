/*
 * Turns a tap anywhere on the cell's content grid into a NavigateForward event, leaving the
 * navigation itself to subscribers.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    public partial class SubcontractorCalendarCell : ContentView
    {
        public SubcontractorCalendarCell()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates gridContent.
            gridContent.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    OnTapped();
                })
            });
        }

        private void OnTapped()
        {
            // With no subscriber, the tap is ignored.
            NavigateForward?.Invoke(this, new EventArgs());
        }

        public event EventHandler NavigateForward;
    }
}
