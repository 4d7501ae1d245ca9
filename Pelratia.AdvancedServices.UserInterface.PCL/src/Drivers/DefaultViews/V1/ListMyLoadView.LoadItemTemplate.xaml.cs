/*
 * Builds, in code, the item template for the load list. Each cell shows a tappable state square
 * with a check mark, the load number, a job progress gauge, the trailer registration and a from/to
 * route block, and all of it is bound to the item's properties. LoadDataTemplate creates a fresh
 * cell and element tree on each call. FindStaticResource reads brushes, converters and animation
 * settings once, while the template is built; the styles and colours set through
 * SetDynamicResource keep following later resource changes. The selection tap runs a command found
 * through radListViewItems, so that list view must already exist before the template is built.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.DataVisualization.Gauges;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	public partial class ListMyLoadView : ContentView
	{
        /// <summary>
        /// Returns a ListViewTemplateCell typed as object. Its View is a two-row outer grid: the
        /// content grid on top and a 1-unit bottom line under it.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var cell = new ListViewTemplateCell();
            // Each cell gets its own name scope, so the name registered below is unique per cell
            // and does not clash across rows.
            var nameScope = new NameScope();
            NameScope.SetNameScope(cell, nameScope);

            // One star column lets the content fill the cell width. An Auto row sizes to the
            // content, and a fixed row of height 1 holds the bottom line.
            var outerGrid = new Grid()
            {
                Padding = new Thickness(0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition()
                    {
                        Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*")
                    }
                },
                RowDefinitions =
                {
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                    },
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1")
                    }
                }
            };

            // Column 0 is a fixed 50 units wide, matching the state square. Columns 1 and 2 share
            // what is left after padding and spacing in a 40:60 ratio, so 200 units left gives 80
            // and 120. Rows 0 to 3 hold the header line, the gauge line, the separator and the
            // route block, and each row sizes to its content.
            var contentGrid = new Grid()
            {
                RowSpacing = 0,
                Padding = new Thickness(5),
                ColumnDefinitions =
                {
                    new ColumnDefinition()
                    {
                        Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50")
                    },
                    new ColumnDefinition()
                    {
                        Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("40*")
                    },
                    new ColumnDefinition()
                    {
                        Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("60*")
                    }
                },
                RowDefinitions =
                {
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                    },
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                    },
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                    },
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                    }
                }
            };
            Grid.SetRow(contentGrid, 0);

            // The state square is a fixed 50×50 in column 0. Its background colour comes from the
            // item's State through the converter.
            var gridStateSelection = new Grid()
            {
                StyleId = "gridStateSelection",
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 50,
                WidthRequest = 50,
                ColumnDefinitions =
                {
                    new ColumnDefinition()
                    {
                        Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50")
                    }
                },
                RowDefinitions =
                {
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50")
                    }
                }
            };
            ((INameScope)nameScope).RegisterName("gridStateSelection", gridStateSelection);
            // If the converter key is not found, FindStaticResource returns null and the cast
            // gives a null converter, so the binding receives State without conversion.
            gridStateSelection.SetBinding(VisualElement.BackgroundColorProperty,
                new Binding("State", converter: (IValueConverter)FindStaticResource("manifestStateColorConverter")));
            Grid.SetRow(gridStateSelection, 0);
            // Spanning rows 0 and 1 keeps the square beside both the load number and the gauge.
            Grid.SetRowSpan(gridStateSelection, 2);

            var selectTap = new TapGestureRecognizer();
            // The source is the list view, not the item. The path therefore resolves SelectLoad on
            // the list's own BindingContext, so the command sits with the list's context and is
            // shared by every row.
            selectTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectLoad", source: radListViewItems));
            // The path "." passes the bound item itself as the command parameter, so the command
            // knows which load was tapped.
            selectTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            gridStateSelection.GestureRecognizers.Add(selectTap);

            var uncheckedImage = new Image()
            {
                Source = "unchecked.png",
                HeightRequest = 50,
                WidthRequest = 50
            };
            // The unchecked image shows on the converted CheckState and the checked image on the
            // raw value. Both are 50×50 and fill the same single cell, so they stack in place.
            uncheckedImage.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("CheckState", converter: (IValueConverter)FindStaticResource("inverseBooleanConverter")));
            gridStateSelection.Children.Add(uncheckedImage);

            var checkedImage = new Image()
            {
                Source = "checked.png",
                HeightRequest = 50,
                WidthRequest = 50
            };
            checkedImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("CheckState"));
            gridStateSelection.Children.Add(checkedImage);

            contentGrid.Children.Add(gridStateSelection);

            var loadNumberLabel = new Label()
            {
                HeightRequest = 20,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Center"))
            };
            // The row is not set, so the load number sits in row 0. Spanning columns 1 and 2 gives
            // it the full width right of the square.
            loadNumberLabel.SetBinding(Label.TextProperty, new Binding("LoadNumber"));
            Grid.SetColumn(loadNumberLabel, 1);
            Grid.SetColumnSpan(loadNumberLabel, 2);
            loadNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
            contentGrid.Children.Add(loadNumberLabel);

            // The gauge sits in row 1, column 1, the 40-share column. Column 2 of the same row
            // holds the trailer label.
            var progressGauge = new RadHorizontalGauge()
            {
                Padding = new Thickness(0),
                Margin = new Thickness(0),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(progressGauge, 1);
            Grid.SetColumn(progressGauge, 1);

            var gaugeAxis = new GaugeLinearAxis()
            {
                Minimum = 0,
                ShowLabels = false,
                StrokeThickness = 0
            };
            // The axis runs from 0 to the item's JobCount. Every bar value below is measured
            // against that range.
            gaugeAxis.SetBinding(GaugeAxisBase.MaximumProperty, new Binding("JobCount"));
            progressGauge.Axis = gaugeAxis;

            // This bar's value is also JobCount, so it always reaches the axis end and acts as the
            // full-length track. FindStaticResource returns null for a missing key, and casting
            // null to the Color struct throws here.
            var totalJobsIndicator = new GaugeBarIndicator()
            {
                Fill = (Color)FindStaticResource("contentBorderColor"),
                Offset = 0,
                StartCap = GaugeBarIndicatorCap.Flat,
                EndCap = GaugeBarIndicatorCap.Flat,
                Stroke = Color.Black,
                AnimationSettings = (AnimationSettings)FindStaticResource("disabledAnimations")
            };
            totalJobsIndicator.SetBinding(GaugeSingleValueIndicatorBase.ValueProperty, new Binding("JobCount"));
            progressGauge.Indicators.Add(totalJobsIndicator);

            // The completed bar is added after the track and uses the same axis. With JobCount 8
            // and CompletedJobs 3 it spans 3/8 of the track length.
            var completedJobsIndicator = new GaugeBarIndicator()
            {
                Fill = (Color)FindStaticResource("accentColor"),
                Offset = 0,
                StartCap = GaugeBarIndicatorCap.Flat,
                EndCap = GaugeBarIndicatorCap.Flat,
                IsOffsetRelative = true
            };
            completedJobsIndicator.SetBinding(GaugeSingleValueIndicatorBase.ValueProperty, new Binding("CompletedJobs"));
            progressGauge.Indicators.Add(completedJobsIndicator);

            // The label is a child of the gauge, fills it and is centred both ways, so the
            // ProgressLabel text sits over the bars.
            var progressLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Center")),
                VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Center")),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            progressLabel.SetBinding(Label.TextProperty, new Binding("ProgressLabel"));
            progressLabel.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
            progressGauge.Children.Add(progressLabel);

            contentGrid.Children.Add(progressGauge);

            var trailerLabel = new Label()
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("End"))
            };
            trailerLabel.SetBinding(Label.TextProperty, new Binding("TrailerRegistration"));
            // Row 1, column 2, beside the gauge. A Grid row defaults to 0 when not set, so the
            // row is set here to keep it off the load number. It is right-aligned so both
            // labels still read.
            Grid.SetRow(trailerLabel, 1);
            Grid.SetColumn(trailerLabel, 2);
            // A span of 1 keeps the label inside column 2 only, so it does not spread into cells
            // beyond the gauge's row position.
            Grid.SetColumnSpan(trailerLabel, 1);
            trailerLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
            contentGrid.Children.Add(trailerLabel);

            // The separator goes in row 2 of the content grid and spans all three columns. Its
            // 5-unit top margin leaves room after the gauge line.
            var separator = new BoxView()
            {
                Margin = new Thickness(0, 5, 0, 0),
                HeightRequest = 1
            };
            separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            Grid.SetRow(separator, 2);
            Grid.SetColumnSpan(separator, 3);
            contentGrid.Children.Add(separator);

            // Four fixed 20-unit rows give the route block a fixed 80-unit height. Column 0 is 45
            // units for the From/To captions, and the star column takes the rest.
            var routeGrid = new Grid()
            {
                RowSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition()
                    {
                        Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("45")
                    },
                    new ColumnDefinition()
                    {
                        Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50*")
                    },
                },
                RowDefinitions =
                {
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20")
                    },
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20")
                    },
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20")
                    },
                    new RowDefinition()
                    {
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20")
                    }
                }
            };
            // Row 3 with a span of 3 places the route block under the separator, across the whole
            // width including the square's column.
            Grid.SetRow(routeGrid, 3);
            Grid.SetColumnSpan(routeGrid, 3);

            var fromLabel = new Label()
            {
                Text = "From"
            };
            fromLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            // The row and column are not set, so the caption sits at row 0, column 0.
            routeGrid.Children.Add(fromLabel);

            var startDueDateLabel = new Label();
            startDueDateLabel.SetBinding(Label.TextProperty, new Binding("StartDueDate"));
            Grid.SetColumn(startDueDateLabel, 1);
            startDueDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            routeGrid.Children.Add(startDueDateLabel);

            // Tail truncation keeps a long address within its fixed 20-unit row instead of
            // wrapping out of it.
            var startAddressLabel = new Label()
            {
                LineBreakMode = LineBreakMode.TailTruncation
            };
            startAddressLabel.SetBinding(Label.TextProperty, new Binding("StartPointAddress"));
            startAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(startAddressLabel, 1);
            // Addresses span both route columns, so they start under the caption rather than under
            // the date.
            Grid.SetColumnSpan(startAddressLabel, 2);
            routeGrid.Children.Add(startAddressLabel);

            var toLabel = new Label()
            {
                Text = "To"
            };
            toLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(toLabel, 2);
            // The To caption sits in row 2, column 0. It mirrors the From caption two rows down,
            // with the end date beside it and the end address below.
            Grid.SetColumn(toLabel, 0);
            routeGrid.Children.Add(toLabel);

            var endDueDateLabel = new Label();
            endDueDateLabel.SetBinding(Label.TextProperty, new Binding("EndDueDate"));
            endDueDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(endDueDateLabel, 2);
            Grid.SetColumn(endDueDateLabel, 1);
            routeGrid.Children.Add(endDueDateLabel);

            var endAddressLabel = new Label()
            {
                LineBreakMode = LineBreakMode.TailTruncation
            };
            endAddressLabel.SetBinding(Label.TextProperty, new Binding("EndPointAddress"));
            endAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(endAddressLabel, 3);
            Grid.SetColumnSpan(endAddressLabel, 2);
            routeGrid.Children.Add(endAddressLabel);

            // The route grid is added to the content grid only after all its children are placed,
            // and the content grid is added to the outer grid last.
            contentGrid.Children.Add(routeGrid);
            outerGrid.Children.Add(contentGrid);

            // The bottom line sits in the outer grid's 1-unit row. It draws the divider between
            // list items in the titleBarColor resource.
            var bottomLine = new BoxView()
            {
                HeightRequest = 1
            };
            bottomLine.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            Grid.SetRow(bottomLine, 1);
            outerGrid.Children.Add(bottomLine);

            cell.View = outerGrid;
            return cell;
        }

        /// <summary>
        /// Looks a key up in this view's Resources first and then in the application's Resources,
        /// so a local entry with the same key wins. It returns null when neither holds the key or
        /// either dictionary is missing.
        /// </summary>
        private object FindStaticResource(string key)
        {
            object value;
            // The null checks on Resources let the lookup fall through to the application level
            // instead of throwing.
            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                return value;
            }
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }
            // Returning null leaves each caller's cast to decide the outcome: reference types get
            // a null value, while value types such as Color throw on unboxing.
            return null;
        }
	}
}
