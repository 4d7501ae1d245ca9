/*
 * Builds, in code, one row of a leave-request list: a ListViewTemplateCell whose view is a
 * two-row, five-column grid. The grid holds labels for status, dates, usage and leave description,
 * a round colour swatch, and a delete button. Every binding path resolves against the cell's
 * BindingContext, which is the row's data item. The delete button runs a command shared by all
 * rows and receives its row item as the parameter.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews {
    public partial class RequestLeaveView : ContentView {
        
        private sealed partial class LeaveRequestRowTemplate {
            
            /// <summary>
            /// Each call builds new controls and a new name scope, so no element is shared between
            /// rows. The cell is returned typed as object.
            /// </summary>
            internal object LoadDataTemplate() {
                var cell = new ListViewTemplateCell();
                var nameScope = new NameScope();
                // Giving each cell its own name scope lets every row register "buttonDelete"
                // without the names colliding.
                NameScope.SetNameScope(cell, nameScope);

                var buttonDelete = new SmallImageButton();
                ((INameScope)nameScope).RegisterName("buttonDelete", buttonDelete);
                // StyleId is set to the registered name only when nothing else has set it first.
                if (buttonDelete.StyleId == null) {
                    buttonDelete.StyleId = "buttonDelete";
                }

                var grid = new Grid {
                    Padding = new Thickness(0, 3, 0, 3),
                    RowSpacing = 0d,
                    ColumnSpacing = 5d
                };
                // Two auto-height rows. The columns are 15*, 20*, Auto, 20* and a fixed 44, and
                // the star columns split the leftover width 15:20:20. For example, 165 units left
                // over gives them 45, 60 and 60.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });

                var statusLabel = new Label();
                statusLabel.SetBinding(Label.TextProperty, "Status");
                statusLabel.SetBinding(Label.TextColorProperty, "StateColor");
                statusLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                statusLabel.LineBreakMode = LineBreakMode.WordWrap;
                statusLabel.Margin = new Thickness(5, 0, 0, 0);
                statusLabel.HorizontalOptions = LayoutOptions.Center;
                statusLabel.VerticalOptions = LayoutOptions.Center;
                // Status spans both rows of column 0 and is centred, so it sits level between the
                // two lines of the columns beside it.
                Grid.SetColumn(statusLabel, 0);
                Grid.SetRow(statusLabel, 0);
                Grid.SetRowSpan(statusLabel, 2);
                grid.Children.Add(statusLabel);

                var fromTimeLabel = new Label();
                // The format "{0:dd MMMM yyyy}" shows a two-digit day, the full month name and a
                // four-digit year, formatted by the current culture.
                fromTimeLabel.SetBinding(Label.TextProperty, new Binding("FromTime", stringFormat: "{0:dd MMMM yyyy}"));
                fromTimeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                fromTimeLabel.LineBreakMode = LineBreakMode.WordWrap;
                Grid.SetColumn(fromTimeLabel, 1);
                Grid.SetRow(fromTimeLabel, 0);
                grid.Children.Add(fromTimeLabel);

                var holidayUsageLabel = new Label();
                holidayUsageLabel.SetBinding(Label.TextProperty, "HolidayUsage");
                holidayUsageLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                holidayUsageLabel.LineBreakMode = LineBreakMode.WordWrap;
                Grid.SetColumn(holidayUsageLabel, 1);
                Grid.SetRow(holidayUsageLabel, 1);
                grid.Children.Add(holidayUsageLabel);

                var toTimeLabel = new Label();
                toTimeLabel.SetBinding(Label.TextProperty, new Binding("ToTime", stringFormat: "{0:dd MMMM yyyy}"));
                toTimeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                toTimeLabel.LineBreakMode = LineBreakMode.WordWrap;
                Grid.SetColumn(toTimeLabel, 2);
                // The end date spans columns 2 and 3 on row 0, above the colour swatch and the
                // description on row 1.
                Grid.SetColumnSpan(toTimeLabel, 2);
                Grid.SetRow(toTimeLabel, 0);
                grid.Children.Add(toTimeLabel);

                var leaveColorBorder = new RadBorder();
                leaveColorBorder.BorderColor = Color.Black;
                // Binds through the nested LeaveDescription.Color path. The 10×10 size with corner
                // radius 10 draws a round swatch with a 1-unit black border.
                leaveColorBorder.SetBinding(VisualElement.BackgroundColorProperty, "LeaveDescription.Color");
                Grid.SetColumn(leaveColorBorder, 2);
                Grid.SetRow(leaveColorBorder, 1);
                leaveColorBorder.BorderThickness = new Thickness(1);
                leaveColorBorder.VerticalOptions = LayoutOptions.Center;
                leaveColorBorder.HorizontalOptions = LayoutOptions.Center;
                leaveColorBorder.CornerRadius = new Thickness(10);
                leaveColorBorder.HeightRequest = 10d;
                leaveColorBorder.WidthRequest = 10d;
                grid.Children.Add(leaveColorBorder);

                var leaveDescriptionLabel = new Label();
                leaveDescriptionLabel.SetBinding(Label.TextProperty, "LeaveDescription.Description");
                leaveDescriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                leaveDescriptionLabel.LineBreakMode = LineBreakMode.WordWrap;
                Grid.SetColumn(leaveDescriptionLabel, 3);
                Grid.SetRow(leaveDescriptionLabel, 1);
                grid.Children.Add(leaveDescriptionLabel);

                object iconColorConverter = null;
                // The converter is looked up once, when the row is built. If there is no current
                // application or no such key, the variable stays null. The as-cast then gives the
                // binding no converter, and Color passes through unconverted.
                Application.Current?.Resources?.TryGetValue("iconColorConverter", out iconColorConverter);
                // The binding source is the button itself, so the image follows the button's own
                // Color, converted with the parameter "delete", not any value from the row data.
                buttonDelete.SetBinding(SmallImageButton.ImageSourceProperty, new Binding {
                    Source = buttonDelete,
                    Path = "Color",
                    Converter = iconColorConverter as IValueConverter,
                    ConverterParameter = "delete"
                });
                // Set as a plain value, not bound, so every row uses the same command instance.
                // The "." binding on the next line passes the whole row item as that command's
                // parameter.
                buttonDelete.SetValue(SmallImageButton.CommandProperty, RequestLeavePageHelper.Delete);
                buttonDelete.SetBinding(SmallImageButton.CommandParameterProperty, ".");
                // The button is hidden when the row's CanBeDeleted is false. Its 44×44 size
                // matches the fixed 44 column, and it spans both rows.
                buttonDelete.SetBinding(VisualElement.IsVisibleProperty, "CanBeDeleted");
                buttonDelete.HeightRequest = 44d;
                buttonDelete.WidthRequest = 44d;
                Grid.SetColumn(buttonDelete, 4);
                Grid.SetRow(buttonDelete, 0);
                Grid.SetRowSpan(buttonDelete, 2);
                grid.Children.Add(buttonDelete);

                cell.View = grid;
                return cell;
            }
        }
    }
}
