using System;
using System.Globalization;
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// Colours a manifest by its state: acknowledged, deleted, or amended and new alike.
    /// </summary>
    public class ManifestStateColorConverter : IValueConverter
    {
        /// <summary>
        /// A brush left unset shows Color.Default, the same colour as an unknown state.
        /// </summary>
        public Color AcknowledgedBrush { get; set; } = Color.Default;

        public Color DeletedBrush { get; set; } = Color.Default;

        public Color AmendedOrNewBrush { get; set; } = Color.Default;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, non-ManifestState values and states not listed below all fall through to
            // Color.Default.
            if (value is ManifestState)
            {
                switch ((ManifestState)value)
                {
                    case ManifestState.Acknowledged:
                        return AcknowledgedBrush;
                    case ManifestState.Deleted:
                        return DeletedBrush;
                    case ManifestState.Amended:
                    case ManifestState.New:
                        return AmendedOrNewBrush;
                }
            }

            return Color.Default;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported; binding back throws.
            throw new NotImplementedException();
        }
    }
}
