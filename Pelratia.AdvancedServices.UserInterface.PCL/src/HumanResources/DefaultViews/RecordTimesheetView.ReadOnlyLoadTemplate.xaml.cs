/*
 * Builds the item template for a list of loads in the timesheet view, where each generated cell is
 * a read-only card. A factory lambda creates a new set of controls for each cell. An outer
 * one-column grid stacks a white backdrop, a centred lock image and an inner five-row grid of
 * labels. Value labels bind to properties of each item (load number, start and end addresses, work
 * start and end times, a timer display). Caption labels go through a converter looked up from
 * resources, with a key as its parameter. Only the vehicle label's visibility reads from outside
 * the item, from the list control's own binding context.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    public partial class RecordTimesheetView : ContentView
    {
        /// <summary>
        /// Returns the template without building any controls; the factory passed to DataTemplate
        /// runs later, once per cell the list creates, and it ends by handing back a
        /// ListViewTemplateCell that wraps a Card.
        /// </summary>
        DataTemplate LoadDataTemplate()
        {
            // Everything, the row and column definitions included, is created inside this lambda,
            // so each cell gets its own instances and none are shared across grids.
            return new DataTemplate(() =>
            {
                object languageConverterResource;
                // Looks up "languageConverter" in this view's own Resources first, and falls back
                // to the application-wide dictionary only when the local lookup fails.
                if (!Resources.TryGetValue("languageConverter", out languageConverterResource))
                {
                    // The result of this second lookup is not checked; if the key is absent here
                    // too, the out variable stays null.
                    Application.Current.Resources.TryGetValue("languageConverter", out languageConverterResource);
                }
                // The as-cast gives null both when nothing was found and when the resource is not
                // an IValueConverter, so the caption bindings below then run with no converter.
                var languageConverter = languageConverterResource as IValueConverter;

                ColumnDefinition columndef1 = new ColumnDefinition();
                // Parses "1*" into a star length that takes the remaining width; the string is
                // converted twice, once for the type test and once for the cast. If the result
                // were not a GridLength, the fallback new GridLength() is the default struct, an
                // absolute length of 0.
                columndef1.Width = new GridLengthTypeConverter().ConvertFromInvariantString("1*") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("1*")) : new GridLength();

                RowDefinition rowdef0 = new RowDefinition();
                // "Auto" sizes the row to its tallest child; the same parse-or-zero-length pattern
                // repeats for every definition below.
                rowdef0.Height = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("Auto")) : new GridLength();

                ColumnDefinition columndef2 = new ColumnDefinition();
                // columndef2 and columndef4 are Auto and columndef3 is star, so in grid1 the
                // middle column absorbs all spare width while the outer two shrink to their
                // content.
                columndef2.Width = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("Auto")) : new GridLength();

                ColumnDefinition columndef3 = new ColumnDefinition();
                columndef3.Width = new GridLengthTypeConverter().ConvertFromInvariantString("1*") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("1*")) : new GridLength();

                ColumnDefinition columndef4 = new ColumnDefinition();
                columndef4.Width = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("Auto")) : new GridLength();

                RowDefinition rowdef1 = new RowDefinition();
                // rowdef1 to rowdef5 become the five Auto rows of grid1, one per line of the card:
                // load, from, to, start time, end time.
                rowdef1.Height = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("Auto")) : new GridLength();

                RowDefinition rowdef2 = new RowDefinition();
                rowdef2.Height = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("Auto")) : new GridLength();

                RowDefinition rowdef3 = new RowDefinition();
                rowdef3.Height = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("Auto")) : new GridLength();

                RowDefinition rowdef4 = new RowDefinition();
                rowdef4.Height = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("Auto")) : new GridLength();

                RowDefinition rowdef5 = new RowDefinition();
                rowdef5.Height = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") is GridLength ? (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("Auto")) : new GridLength();

                // BEGIN BoxView
                var boxview1 = new BoxView();
                // White backdrop that fills cardGrid's single cell behind everything else.
                boxview1.BackgroundColor = Color.White;
                boxview1.SetValue(Grid.RowProperty, 0);
                boxview1.SetValue(Grid.ColumnProperty, 0);
                // The two-argument Thickness sets -10 on left and right and -10 on top and bottom,
                // so the box extends 10 units past the cell on every side, which matches grid1's
                // 10-unit padding.
                boxview1.Margin = new Thickness(-10, -10);
                boxview1.HorizontalOptions = LayoutOptions.Fill;
                boxview1.VerticalOptions = LayoutOptions.Fill;

                //END BoxView
                // BEGIN Frame
                var frame1 = new Frame();
                // A fixed 60 by 60 frame with corner radius 20 gives a rounded square badge around
                // the image.
                frame1.WidthRequest = 60;
                frame1.HeightRequest = 60;
                frame1.CornerRadius = 20;
                // Set as a dynamic resource, so the badge colour follows later changes to
                // "contentBorderColor" in the resource dictionaries.
                frame1.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBorderColor");
                frame1.HasShadow = false;
                frame1.Padding = new Thickness(0, 0, 0, 0);
                frame1.Margin = new Thickness(0, 0, 0, 0);
                frame1.SetValue(Grid.RowProperty, 0);
                // Spans two rows although cardGrid defines only one; the frame is centred both
                // ways within whatever area that gives it.
                frame1.SetValue(Grid.RowSpanProperty, 2);
                frame1.HorizontalOptions = LayoutOptions.Center;
                frame1.VerticalOptions = LayoutOptions.Center;
                // BEGIN Image
                var image1 = new Image();
                image1.HorizontalOptions = LayoutOptions.CenterAndExpand;
                image1.VerticalOptions = LayoutOptions.CenterAndExpand;
                image1.Aspect = Aspect.AspectFit;
                // The string is converted implicitly to an ImageSource that names the "lock_menu"
                // image.
                image1.Source = "lock_menu";
                frame1.Content = image1;

                // BEGIN Card Grid
                var cardGrid = new Grid();
                // cardGrid has no padding or spacing, so the only insets come from the children's
                // margins and grid1's padding.
                cardGrid.Padding = new Thickness(0);
                cardGrid.ColumnSpacing = 0;
                cardGrid.RowSpacing = 0;
                cardGrid.ColumnDefinitions.Add(columndef1);
                cardGrid.RowDefinitions.Add(rowdef0);
                // Children added later are drawn above earlier ones, so the backdrop goes first,
                // the badge second, and grid1 is added last with no row or column set, placing it
                // at 0,0 on top of both.
                cardGrid.Children.Add(boxview1);
                cardGrid.Children.Add(frame1);

                // BEGIN Grid 1
                var grid1 = new Grid();
                // Ten units of padding on all sides keep the labels inside the white area that
                // boxview1 extends by 10 units.
                grid1.Padding = new Thickness(10, 10, 10, 10);
                grid1.ColumnSpacing = 0;
                grid1.RowSpacing = 0;

                // Column order matters: index 0 is the Auto caption column, 1 the star value
                // column, and 2 the Auto right-hand column used by the vehicle and timer labels.
                grid1.ColumnDefinitions.Add(columndef2);
                grid1.ColumnDefinitions.Add(columndef3);
                grid1.ColumnDefinitions.Add(columndef4);
                grid1.RowDefinitions.Add(rowdef1);
                grid1.RowDefinitions.Add(rowdef2);
                grid1.RowDefinitions.Add(rowdef3);
                grid1.RowDefinitions.Add(rowdef4);
                grid1.RowDefinitions.Add(rowdef5);

                // LOAD Text
                var loadTitleLabel = new Label();
                // Binds to the item itself ("."), so the converter receives the whole item with
                // the key "RecordPerLoadLoad" as its parameter, and its return value becomes the
                // caption; every caption below follows this pattern with its own key.
                loadTitleLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerLoadLoad"));
                loadTitleLabel.FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("Bold");
                // "Medium" resolves to a named, platform-dependent size rather than a fixed
                // number.
                loadTitleLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Medium");
                loadTitleLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                loadTitleLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start");
                loadTitleLabel.Margin = new Thickness(0, 5, 5, 1);
                // Row 0 holds the caption, the load number and the vehicle registration side by
                // side, in columns 0, 1 and 2.
                loadTitleLabel.SetValue(Grid.ColumnProperty, 0);
                loadTitleLabel.SetValue(Grid.RowProperty, 0);
                grid1.Children.Add(loadTitleLabel);

                // LOAD Value
                var loadLabel = new Label();
                // Nested path: the text comes from AllocatedLoad's LoadNumberTrimmed on each item.
                loadLabel.SetBinding(Label.TextProperty, "AllocatedLoad.LoadNumberTrimmed");
                // Dynamic resource, so the load number's colour follows "accentColor" if it
                // changes at runtime.
                loadLabel.SetDynamicResource(Label.TextColorProperty, "accentColor");
                loadLabel.FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("Bold");
                loadLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Medium");
                loadLabel.Margin = new Thickness(0, 5, 5, 1);
                loadLabel.SetValue(Grid.ColumnProperty, 1);
                loadLabel.SetValue(Grid.RowProperty, 0);
                grid1.Children.Add(loadLabel);

                // LORRY Value
                var lorryLabel = new Label();
                lorryLabel.SetBinding(Label.TextProperty, "SelectedVehicle.Registration");
                // The explicit source makes this path resolve against radListView, so
                // "BindingContext.EnableVehicleSelection" reads the flag from the list's context
                // rather than from the row item; the registration is shown only when that flag is
                // true.
                lorryLabel.SetBinding(Label.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: radListView));
                lorryLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                lorryLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("End");
                lorryLabel.Margin = new Thickness(0, 5, 5, 2);
                lorryLabel.SetValue(Grid.RowProperty, 0);
                lorryLabel.SetValue(Grid.ColumnProperty, 2);
                grid1.Children.Add(lorryLabel);

                // FROM Text
                var fromLabel = new Label();
                // The caption and value labels are created first and configured afterwards; they
                // only appear in the grid once the Children.Add calls below run.
                fromLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerLoadFrom"));

                // FROM Value
                var fromValueLabel = new Label();
                fromValueLabel.SetBinding(Label.TextProperty, "AllocatedLoad.StartPointAddress");
                // Micro font keeps the address smaller than the captions.
                fromValueLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Micro");

                fromLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                fromLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start");
                fromLabel.Margin = new Thickness(0, 1, 5, 1);
                fromLabel.SetValue(Grid.ColumnProperty, 0);
                fromLabel.SetValue(Grid.RowProperty, 1);

                fromValueLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                fromValueLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start");
                // TailTruncation keeps a long address on one line and cuts off its end with an
                // ellipsis instead of wrapping and growing the Auto row.
                fromValueLabel.LineBreakMode = LineBreakMode.TailTruncation;
                fromValueLabel.Margin = new Thickness(0, 1, 5, 1);
                fromValueLabel.SetValue(Grid.ColumnProperty, 1);
                // Spanning columns 1 and 2 lets the address also use the right-hand column, which
                // in row 0 holds the vehicle label.
                fromValueLabel.SetValue(Grid.ColumnSpanProperty, 2);
                fromValueLabel.SetValue(Grid.RowProperty, 1);
                grid1.Children.Add(fromLabel);
                grid1.Children.Add(fromValueLabel);

                // TO Text
                var toLabel = new Label();
                toLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerLoadTo"));

                // TO Value
                var toValueLabel = new Label();
                toValueLabel.SetBinding(Label.TextProperty, "AllocatedLoad.EndPointAddress");
                toValueLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Micro");

                toLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                toLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start");
                toLabel.Margin = new Thickness(0, 1, 5, 2);
                toLabel.SetValue(Grid.ColumnProperty, 0);
                toLabel.SetValue(Grid.RowProperty, 2);

                toValueLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                toValueLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start");
                toValueLabel.LineBreakMode = LineBreakMode.TailTruncation;
                toValueLabel.Margin = new Thickness(0, 1, 5, 3);
                toValueLabel.SetValue(Grid.ColumnProperty, 1);
                toValueLabel.SetValue(Grid.ColumnSpanProperty, 2);
                toValueLabel.SetValue(Grid.RowProperty, 2);
                grid1.Children.Add(toLabel);
                grid1.Children.Add(toValueLabel);

                // Start Time Text
                var startTimeLabel = new Label();
                startTimeLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerLoadStartTime"));
                startTimeLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                startTimeLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start");
                // The top margin of 3 adds a small gap between the address rows and the time rows.
                startTimeLabel.Margin = new Thickness(0, 3, 5, 1);
                startTimeLabel.SetValue(Grid.ColumnProperty, 0);
                startTimeLabel.SetValue(Grid.RowProperty, 3);
                grid1.Children.Add(startTimeLabel);

                var startTimeValue = new Label();
                // stringFormat "{0:HH:mm}" gives 24-hour hours and minutes, so a start at 2:05 PM
                // shows as 14:05; the date and seconds are dropped.
                startTimeValue.SetBinding(Label.TextProperty, "WorkStartDateTime", stringFormat: "{0:HH:mm}");

                // Uses layout options instead of text alignment, so the label is sized to its text
                // and placed at the left of column 1.
                startTimeValue.VerticalOptions = LayoutOptions.Center;
                startTimeValue.HorizontalOptions = LayoutOptions.Start;
                startTimeValue.Margin = new Thickness(0, 3, 5, 1);
                startTimeValue.SetValue(Grid.ColumnProperty, 1);
                startTimeValue.SetValue(Grid.RowProperty, 3);
                grid1.Children.Add(startTimeValue);

                // End Time Text
                var endTimeLabel = new Label();
                endTimeLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerLoadEndTime"));
                endTimeLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                endTimeLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start");
                endTimeLabel.Margin = new Thickness(0, 1, 5, 2);
                endTimeLabel.SetValue(Grid.ColumnProperty, 0);
                endTimeLabel.SetValue(Grid.RowProperty, 4);
                grid1.Children.Add(endTimeLabel);

                var endTimeValue = new Label();
                // Same 24-hour format as the start time, so an end at 9:30 AM shows as 09:30.
                endTimeValue.SetBinding(Label.TextProperty, "WorkEndDateTime", stringFormat: "{0:HH:mm}");
                endTimeValue.VerticalOptions = LayoutOptions.Center;
                endTimeValue.HorizontalOptions = LayoutOptions.Start;
                endTimeValue.Margin = new Thickness(0, 1, 5, 2);
                endTimeValue.SetValue(Grid.ColumnProperty, 1);
                endTimeValue.SetValue(Grid.RowProperty, 4);
                grid1.Children.Add(endTimeValue);

                // Timer Value
                var totalTimeLabel = new Label();
                // Shows TimerTimeSpanDisplay as it is, with no format string applied.
                totalTimeLabel.SetBinding(Label.TextProperty, "TimerTimeSpanDisplay");
                totalTimeLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Large");
                totalTimeLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                totalTimeLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("End");
                totalTimeLabel.Margin = new Thickness(5, 0, 5, 0);
                totalTimeLabel.SetValue(Grid.RowProperty, 3);
                // Spans rows 3 and 4 in column 2, so the large timer text sits to the right of
                // both time lines and is centred vertically across them.
                totalTimeLabel.SetValue(Grid.RowSpanProperty, 2);
                totalTimeLabel.SetValue(Grid.ColumnProperty, 2);
                grid1.Children.Add(totalTimeLabel);
                // END Grid 1

                cardGrid.Children.Add(grid1);

                // The Telerik list's template cell hosts the card as its View.
                var cell = new ListViewTemplateCell();
                // The whole cardGrid tree, with backdrop, badge and label grid, becomes the
                // ContainerContent of a Card.
                cell.View = new Pelratia.Common.UI.Card { ContainerContent = cardGrid };
                return cell;
            });
        }
    }
}
