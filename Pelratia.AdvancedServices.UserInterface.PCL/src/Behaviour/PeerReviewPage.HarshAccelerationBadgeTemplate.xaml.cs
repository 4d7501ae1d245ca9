/*
 * Builds the list-cell template for peer-review scoring summaries, where each cell pairs a
 * coloured grade badge with a column of text labels for title, engine-on time, driving time and
 * harsh-acceleration rate. Every value reaches the cell through a binding by property name on its
 * binding context. Colour values arrive as strings and pass through the nested converter to become
 * colours.
 */
using System;
using System.Globalization;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PeerReviewPage : BasicPage
    {
        private static DataTemplate CreateScoringSummaryTemplate()
        {
            // The lambda is run to create each cell's content, so every cell gets its own controls
            // and its own converter.
            return new DataTemplate(() =>
            {
                // One converter instance serves the border, background and grade text colour
                // bindings within this cell.
                var colorConverter = new HexColorConverter();

                var badge = new Frame { HasShadow = false, Padding = 4 };
                // An empty colour string here leaves the border at the platform default colour
                // instead of failing.
                badge.SetBinding(Frame.BorderColorProperty, new Binding(nameof(ScoringSummary.ShapeBorderColorString), converter: colorConverter));
                badge.SetBinding(VisualElement.BackgroundColorProperty, new Binding(nameof(ScoringSummary.ShapeBackgroundColorString), converter: colorConverter));

                var grade = new Label { HorizontalTextAlignment = TextAlignment.Center };
                grade.SetBinding(Label.TextProperty, nameof(ScoringSummary.Grade));
                grade.SetBinding(Label.TextColorProperty, new Binding(nameof(ScoringSummary.TextColorString), converter: colorConverter));

                // Kept invisible, so its text and font size follow PointCount and InnerRadius
                // without appearing on screen.
                var shapeInfo = new Label { IsVisible = false };
                shapeInfo.SetBinding(Label.TextProperty, nameof(ScoringSummary.PointCount));
                shapeInfo.SetBinding(Label.FontSizeProperty, nameof(ScoringSummary.InnerRadius));

                badge.Content = new StackLayout { Children = { grade, shapeInfo } };

                var title = new Label { FontAttributes = FontAttributes.Bold };
                title.SetBinding(Label.TextProperty, nameof(ScoringSummary.Label));

                var engineOn = new Label();
                engineOn.SetBinding(Label.TextProperty, nameof(ScoringSummary.EngineOnTimeString));

                var driving = new Label();
                driving.SetBinding(Label.TextProperty, nameof(ScoringSummary.DrivingTimeString));

                var harshAcceleration = new Label();
                harshAcceleration.SetBinding(Label.TextProperty, nameof(ScoringSummary.HarshAccelerationEventsPerHourString));

                // The row puts the badge on the left and the stacked text labels to its right.
                return new ViewCell
                {
                    View = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            badge,
                            new StackLayout { Children = { title, engineOn, driving, harshAcceleration } }
                        }
                    }
                };
            });
        }

        /// <summary>
        /// One-way hex-string-to-colour conversion, with a reverse conversion back to hex text.
        /// </summary>
        private sealed class HexColorConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                var text = value as string;
                // For example, "#FF0000" becomes red, while null, empty or non-string values
                // become Color.Default.
                return string.IsNullOrEmpty(text) ? Color.Default : Color.FromHex(text);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // Anything that is not a Color converts back to null.
                return value is Color color ? color.ToHex() : null;
            }
        }
    }
}
