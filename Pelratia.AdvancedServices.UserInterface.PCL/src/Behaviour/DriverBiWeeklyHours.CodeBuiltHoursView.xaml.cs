/*
 * Builds a driver-hours view whose bindings resolve against the page's binding context: labels for
 * the selected item's driver name, card id and the period description, then a seven-column grid.
 * Each cell is a label bound to one day's time span, and it turns red while that day's matching
 * "Bad" flag is true.
 */
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour 
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverBiWeeklyHours : BasicPage 
    {
        public DriverBiWeeklyHours()
        {
            InitializeComponent();
        }

        private View CreateHoursView()
        {
            var layout = new StackLayout();

            var driverName = new Label();
            driverName.SetBinding(Label.TextProperty, "SelectedItem.DriverName");
            layout.Children.Add(driverName);

            var cardId = new Label();
            cardId.SetBinding(Label.TextProperty, "SelectedItem.CardId");
            layout.Children.Add(cardId);

            var period = new Label();
            period.SetBinding(Label.TextProperty, "Parameters.PeriodDescription");
            layout.Children.Add(period);

            var hours = new Grid();
            // These names are also the start of property names, so each one must match a property
            // prefix on the week objects.
            string[] days = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            for (int i = 0; i < days.Length; i++)
            {
                // Row 0 holds the previous week, and row 1 below holds the selected week, with
                // each day in column i.
                hours.Children.Add(CreateDayLabel("SelectedItem.PreviousWeekHours", days[i]), i, 0);
            }
            for (int i = 0; i < days.Length; i++)
            {
                hours.Children.Add(CreateDayLabel("SelectedItem.SelectedWeekHours", days[i]), i, 1);
            }
            layout.Children.Add(hours);

            return layout;
        }

        private static Label CreateDayLabel(string weekPath, string day)
        {
            var label = new Label();
            // For example, the path "SelectedItem.SelectedWeekHours" with "Friday" binds to
            // "SelectedItem.SelectedWeekHours.FridayTimeSpan".
            label.SetBinding(Label.TextProperty, weekPath + "." + day + "TimeSpan");

            // The trigger only applies while the flag equals true, and the default text color
            // comes back otherwise.
            var badTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(weekPath + "." + day + "Bad"),
                Value = true
            };
            badTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Red });
            label.Triggers.Add(badTrigger);

            return label;
        }
    }
}
