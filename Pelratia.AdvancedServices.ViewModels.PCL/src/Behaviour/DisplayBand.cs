/*
 * Holds the settings for one displayed band: a title, a brush given as a string, and binding paths
 * for its value and label, none raising change notifications.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
	public class DisplayBand
    {
        string title = "";
        public string Title { get => title; set => title = value; }

        string brush;
        public string Brush { get => brush; set => brush = value; }

        string bindingPath = "";
        public string BindingPath { get => bindingPath; set => bindingPath = value; }

        string labelBindingPath = "";
        public string LabelBindingPath { get => labelBindingPath; set => labelBindingPath = value; }
    }
}
