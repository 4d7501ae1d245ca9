/*
 * Builds, in code, the list cell for a scoring summary: a heading label, an accent line, three
 * caption/value rows, a grade polygon and a bottom bar, placed in a four-row, three-column grid
 * inside a ViewCell 125 high. Every shown value comes from a binding to a ScoringSummary property
 * name, so the cell shows whatever object becomes its binding context. LoadDataTemplate assembles
 * the cell and calls CreateDetailRow for each detail row. It also calls FindConverter for the
 * converter on three polygon bindings, which searches the parentValues elements first and then the
 * application resources.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class PeerReviewPage : BasicPage
    {
        private sealed partial class ScoringSummaryTemplate
        {
            /// <summary>
            /// Returns the ViewCell typed as object, and each call builds a fresh tree of views, so
            /// no view is shared between cells.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var summaryLabel = new Label();
                summaryLabel.SetBinding(Label.TextProperty, nameof(ScoringSummary.Label));
                summaryLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                summaryLabel.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
                // Spanning all three columns lets the heading run over the polygon column and the
                // 10-wide margin column.
                Grid.SetColumnSpan(summaryLabel, 3);

                // HeightRequest 1 inside the Auto row 1 makes the separator a line one unit thick.
                var separator = new BoxView { HeightRequest = 1 };
                separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                Grid.SetColumnSpan(separator, 3);
                Grid.SetRow(separator, 1);

                var details = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children =
                    {
                        CreateDetailRow("Engine on time:", nameof(ScoringSummary.EngineOnTimeString)),
                        CreateDetailRow("Driving time:", nameof(ScoringSummary.DrivingTimeString)),
                        CreateDetailRow("Harsh acc events/hour:", nameof(ScoringSummary.HarshAccelerationEventsPerHourString)),
                    }
                };
                // Only the row is set, so the details stay in column 0, the star column that takes
                // the width left after the polygon and margin columns.
                Grid.SetRow(details, 2);

                var gradePolygon = new GradePolygon { StrokeThickness = 2, FontSize = 30, WidthRequest = 50, HeightRequest = 50 };
                Grid.SetColumn(gradePolygon, 1);
                Grid.SetRow(gradePolygon, 2);
                // The three color bindings each call FindConverter with the same key; if it finds
                // nothing, the binding is made with a null converter.
                gradePolygon.SetBinding(GradePolygon.StrokeProperty, nameof(ScoringSummary.ShapeBorderColorString), converter: FindConverter("colorConverter"));
                gradePolygon.SetBinding(GradePolygon.FillProperty, nameof(ScoringSummary.ShapeBackgroundColorString), converter: FindConverter("colorConverter"));
                gradePolygon.SetBinding(GradePolygon.PointCountProperty, nameof(ScoringSummary.PointCount));
                gradePolygon.SetBinding(GradePolygon.InnerRadiusProperty, nameof(ScoringSummary.InnerRadius));
                gradePolygon.SetBinding(GradePolygon.TextColorProperty, nameof(ScoringSummary.TextColorString), converter: FindConverter("colorConverter"));
                gradePolygon.SetBinding(GradePolygon.TextProperty, nameof(ScoringSummary.Grade));

                var bottomBar = new BoxView();
                bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                Grid.SetColumnSpan(bottomBar, 3);
                Grid.SetRow(bottomBar, 3);

                // Rows 1 and 2 size to content and row 3 is fixed at 3, so row 0, the only star
                // row, gets what remains of the 125 height. Column 0 is likewise the only star
                // column, next to the Auto and 10-wide columns.
                return new ViewCell
                {
                    Height = 125,
                    View = new Grid
                    {
                        Padding = new Thickness(5, 0),
                        RowDefinitions =
                        {
                            new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10*") },
                            new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                            new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                            new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("3") },
                        },
                        ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") },
                            new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                            new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10") },
                        },
                        Children =
                        {
                            summaryLabel,
                            separator,
                            details,
                            gradePolygon,
                            bottomBar
                        }
                    }
                };
            }

            private static StackLayout CreateDetailRow(string caption, string valuePath)
            {
                // The fixed caption width of 125 lines up the value labels of all three rows,
                // whatever each caption's length.
                var captionLabel = new Label { Text = caption, WidthRequest = 125 };
                captionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");

                var valueLabel = new Label();
                // valuePath is a property name resolved against the cell's binding context, as
                // passed in by LoadDataTemplate.
                valueLabel.SetBinding(Label.TextProperty, valuePath);
                valueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");

                return new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children =
                    {
                        captionLabel,
                        valueLabel
                    }
                };
            }

            /// <summary>
            /// Returns the first resource stored under key, searching parentValues in enumeration
            /// order and then application resources, or null when neither source has it.
            /// </summary>
            private IValueConverter FindConverter(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        // Entries that are not VisualElements, or lack the key, are skipped, and
                        // the first match wins even if a later element also defines the key.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        {
                            // The cast throws InvalidCastException if the resource under key is
                            // some other type.
                            return (IValueConverter)value;
                        }
                    }
                }

                // Reached when parentValues is null or has no match; the null checks make the
                // lookup end in null rather than throwing when no Application or resource
                // dictionary exists.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                {
                    return (IValueConverter)applicationValue;
                }

                return null;
            }
        }
    }
}
