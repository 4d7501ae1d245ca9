/*
 * Turns a tap on the cell's content grid into a NavigateForward event, with the cell as sender.
 */
using System;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.ViewModels.Jobs;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverCalendarCell : ContentView
    {
        public event EventHandler NavigateForward;

        public DriverCalendarCell()
        {
            InitializeComponent();
            // This runs after InitializeComponent, which loads the XAML that supplies gridContent.
            gridContent.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => OnTapped())
            });
        }

        private void OnTapped()
        {
            // With no subscribers, the tap does nothing.
            NavigateForward?.Invoke(this, new EventArgs());
        }
    }
}
