/*
 * Wraps a XAML-built view so that tapping boxViewTap raises NavigateForward; Clone returns a
 * shallow copy with any "_id" field cleared.
 */
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverCalendarCell : ContentView
    {
        public int CellId { get; set; }

        public event EventHandler NavigateForward;

        private void OnTapped()
        {
            this.NavigateForward?.Invoke(this, new EventArgs());
        }

        public DriverCalendarCell()
        {
            InitializeComponent();

            // The command runs OnTapped on each tap, so NavigateForward fires with this cell as
            // sender.
            boxViewTap.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnTapped()) });

        }
        public object Clone()
        {
            // The copy is shallow, so it shares every referenced object, including child views,
            // with the original.
            object item = this.MemberwiseClone();
            try
            {
                // When no "_id" field is found, ?. skips the reset; if SetValue throws, the error
                // is logged and the copy is still returned.
                item.GetType().GetRuntimeField("_id")?.SetValue(item, null);
            }
            catch (Exception exc)
            {
                ErrorLogger.WriteLog(exc);
            }

            return item;
        }
    }
}
