/*
 * Builds, in code, the row cell for a Telerik list of manifest items: a tappable 50-unit selection
 * square, the job number, a status swatch and description, stage and account text, and a From/To
 * block with due dates and addresses. LoadDataTemplate creates a fresh ListViewTemplateCell with
 * its own name scope on each call, and nests an inner grid and a from/to grid inside an outer
 * grid. Bindings without a Source read from the row item that the list view sets as the cell's
 * binding context. The one exception is the tap command, which is read from the binding context of
 * radListViewItems and receives the row item as its parameter.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Common.UI;
using System;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestItemsForLoadView : ContentView
    {
        public ManifestItemsForLoadView()
        {
            // Builds the XAML-declared content; with XamlCompilation set to Compile, that markup
            // is compiled ahead of time rather than parsed at run time.
            InitializeComponent();
        }

        #region Private Methods
        /// <summary>
        /// Returns the finished cell as an object, with no sharing between calls: each call
        /// allocates a new cell, name scope and element tree.
        /// </summary>
        private object LoadDataTemplate()
        {
            var viewCell = new ListViewTemplateCell();
            // Giving every cell its own scope lets the name gridStateSelection be registered once
            // per cell, so that many rows can carry the same name without clashing in one shared
            // scope.
            INameScope nameScope = new NameScope();
            NameScope.SetNameScope(viewCell, nameScope);
            var gridStateSelection = new Grid
            {
                StyleId = "gridStateSelection"
            };
            // nameof yields the same string as the StyleId above, so looking up the name and
            // reading the StyleId both find this grid.
            nameScope.RegisterName(nameof(gridStateSelection), gridStateSelection);

            // Row 0 sizes to the row content and row 1 is a fixed 1-unit row that holds the bottom
            // separator bar.
            var outerGrid = new Grid
            {
                Padding = new Thickness(0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1") }
                }
            };

            // Two fixed columns and two star columns that share the rest; with a 400-unit row, the
            // 5-unit padding leaves 390, minus 50 and 44 leaves 296, so 40* gets 118.4 and 60*
            // gets 177.6.
            var innerGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                Padding = new Thickness(5),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50") },
                    new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("40*") },
                    new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("60*") },
                    new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("44") }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") }
                }
            };
            innerGrid.SetValue(Grid.RowProperty, 0);

            // The background colour follows the item's State through manifestStateColorConverter,
            // which is read from application resources when the cell is built, not as a dynamic
            // resource, so it must be registered before any row is created.
            gridStateSelection.SetBinding(BackgroundColorProperty, new Binding
            {
                Converter = (IValueConverter)Application.Current.Resources["manifestStateColorConverter"],
                Path = nameof(Manifest.State)
            });

            gridStateSelection.SetValue(Grid.RowProperty, 0);
            // The column is left at its default of 0, so the square covers rows 0 to 2 of the
            // 50-unit first column.
            gridStateSelection.SetValue(Grid.RowSpanProperty, 3);
            gridStateSelection.SetValue(Grid.PaddingProperty, new Thickness(0d));
            gridStateSelection.SetValue(Grid.RowSpacingProperty, 0d);
            gridStateSelection.SetValue(Grid.ColumnSpacingProperty, 0d);
            // The gesture sits on the square only, so taps on the text of the row do not run this
            // command.
            var tapGesture = new TapGestureRecognizer();
            // An explicit Source is needed because the cell's own binding context is the row item;
            // this path reaches SelectManifest on the list view's binding context instead.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding
                {
                    Source = radListViewItems,
                    Path = "BindingContext.SelectManifest"
                });

            // Path "." passes the whole row item as the command parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding
            {
                Path = "."
            });

            gridStateSelection.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            gridStateSelection.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);

            // Matches the 50-unit first column, so the square fills its column width.
            gridStateSelection.SetValue(WidthRequestProperty, 50.0);
            gridStateSelection.SetValue(HeightRequestProperty, 50.0);

            gridStateSelection.GestureRecognizers.Add(tapGesture);

            // One star column and one star row give a single cell, so all three images below stack
            // on top of each other inside the square.
            gridStateSelection.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*")
            });

            gridStateSelection.RowDefinitions.Add(new RowDefinition
            {
                Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*")
            });


            var checkedImage = new Image
            {
                Source = (ImageSource)new Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("unchecked.png")
            };

            // inverseBooleanConverter shows the unchecked.png image only while CheckState is
            // false.
            checkedImage.SetBinding(IsVisibleProperty, new Binding
            {
                Converter = (IValueConverter)Application.Current.Resources["inverseBooleanConverter"],
                Path = "CheckState"
            });

            checkedImage.SetValue(HorizontalOptionsProperty, LayoutOptions.Fill);
            checkedImage.SetValue(VerticalOptionsProperty, LayoutOptions.Fill);

            gridStateSelection.Children.Add(checkedImage);

            var unCheckedImage = new Image
            {
                Source = (ImageSource)new Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("checked.png")
            };

            // Without a converter this image, which shows checked.png, is visible while CheckState
            // is true, so exactly one of the two check images shows for a boolean CheckState.
            unCheckedImage.SetBinding(IsVisibleProperty, new Binding
            {
                Path = "CheckState"
            });

            unCheckedImage.SetValue(HorizontalOptionsProperty, LayoutOptions.Fill);
            unCheckedImage.SetValue(VerticalOptionsProperty, LayoutOptions.Fill);

            gridStateSelection.Children.Add(unCheckedImage);

            var lockImage = new Image
            {
                Source = (ImageSource)new Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("lock_menu.png")
            };

            // Shown while SelectionDisabled is true, independent of the check images.
            lockImage.SetBinding(IsVisibleProperty, new Binding
            {
                Path = "SelectionDisabled"
            });

            lockImage.SetValue(HorizontalOptionsProperty, LayoutOptions.Fill);
            lockImage.SetValue(VerticalOptionsProperty, LayoutOptions.Fill);

            // Added after the check images, so when visible it is drawn over them.
            gridStateSelection.Children.Add(lockImage);

            innerGrid.Children.Add(gridStateSelection);

            var jobNumberLabel = new Label();

            jobNumberLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = "JobNumber"
            });

            // SetDynamicResource keeps the label tied to the resource key, so a later change to
            // that style in the resources restyles existing rows.
            jobNumberLabel.SetDynamicResource(StyleProperty, "labelMediumMainStyle");
            // The 10-unit left margin is repeated on the stage and account labels, so all text in
            // columns 1 and 2 starts at the same indent.
            jobNumberLabel.SetValue(MarginProperty, new Thickness(10, 0, 0, 0));
            jobNumberLabel.SetValue(Label.FontAttributesProperty, new FontAttributesConverter().ConvertFromInvariantString("Bold"));
            jobNumberLabel.SetValue(Grid.ColumnProperty, 1);

            innerGrid.Children.Add(jobNumberLabel);

            // Placed in row 0, column 2, with End alignment, so the swatch and description sit
            // together at the right edge of the wider star column.
            var pelratiaStackLayout = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 0),
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal
            };
            pelratiaStackLayout.SetValue(Grid.ColumnProperty, 2);

            var pelratiaStackLayoutBoxView = new BoxView
            {
                HeightRequest = 20,
                WidthRequest = 20
            };

            // colorConverter turns the status's ShapeBackgroundColorString into the swatch colour;
            // like the other converters, it is looked up when the cell is built.
            pelratiaStackLayoutBoxView.SetBinding(BoxView.ColorProperty, new Binding
            {
                Converter = (IValueConverter)Application.Current.Resources["colorConverter"],
                Path = "CurrentStatus.ShapeBackgroundColorString"
            });

            pelratiaStackLayout.Children.Add(pelratiaStackLayoutBoxView);

            var stateDescriptionLabel = new Label();

            stateDescriptionLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = "CurrentStatus.Description"
            });

            stateDescriptionLabel.SetDynamicResource(StyleProperty, "labelSmallMainStyle");
            stateDescriptionLabel.SetValue(Label.VerticalTextAlignmentProperty,
                new TextAlignmentConverter().ConvertFromInvariantString("Center"));
            // End alignment keeps the description against the right edge of the stack, next to the
            // swatch.
            stateDescriptionLabel.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
            
            
            pelratiaStackLayout.Children.Add(stateDescriptionLabel);

            innerGrid.Children.Add(pelratiaStackLayout);

            var deliveryPointLabel = new Label();

            deliveryPointLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = "StageTypeDescription"
            });

            deliveryPointLabel.SetDynamicResource(StyleProperty, "labelSmallAlternativeStyle");
            // The stage text spans columns 1 and 2 on row 1, which is the same cell as the
            // Torvelin label. The Torvelin text is end-aligned, so it sits at the right while
            // the stage text starts on the left.
            deliveryPointLabel.SetValue(Grid.ColumnSpanProperty, 2);
            deliveryPointLabel.SetValue(Grid.RowProperty, 1);
            deliveryPointLabel.SetValue(Grid.ColumnProperty, 1);
            // Left-indented by 10 units, while the Torvelin label in the same cell keeps a zero
            // margin so that it stays flush right.
            deliveryPointLabel.SetValue(MarginProperty, new Thickness(10, 0, 0, 0));

            innerGrid.Children.Add(deliveryPointLabel);

            var isPalLineLabel = new Label();

            // The text is fixed, and only its visibility depends on IsTorvelin.
            isPalLineLabel.Text = "Torvelin";
            // The accentColor text colour is set on the label itself, and a locally set value
            // takes precedence over the colour from the style.
            isPalLineLabel.SetDynamicResource(StyleProperty, "labelSmallMainStyle");
            isPalLineLabel.SetDynamicResource(Label.TextColorProperty, "accentColor");
            isPalLineLabel.SetBinding(IsVisibleProperty, new Binding
            {
                Path = "IsTorvelin"
            });
            isPalLineLabel.SetValue(MarginProperty, new Thickness(0));
            isPalLineLabel.SetValue(Grid.RowProperty, 1);
            isPalLineLabel.SetValue(Grid.ColumnProperty, 2);
            isPalLineLabel.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));

            innerGrid.Children.Add(isPalLineLabel);

            var accountNameLabel = new Label();

            accountNameLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = "AccountName"
            });

            accountNameLabel.SetValue(MarginProperty, new Thickness(10, 0, 0, 0));

            accountNameLabel.SetDynamicResource(StyleProperty, "labelSmallAlternativeStyle");
            // Column span 2 gives the account name both star columns on row 2; TailTruncation
            // keeps it to one line and ends long names with an ellipsis.
            accountNameLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
            accountNameLabel.SetValue(Grid.ColumnSpanProperty, 2);
            accountNameLabel.SetValue(Grid.RowProperty, 2);
            accountNameLabel.SetValue(Grid.ColumnProperty, 1);

            innerGrid.Children.Add(accountNameLabel);

            // A 1-unit accent divider across all four columns; with 5-unit margins above and
            // below, its Auto row comes to 11 units.
            var boxView = new BoxView();
            boxView.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            boxView.SetValue(Grid.RowProperty, 4);
            boxView.SetValue(HeightRequestProperty, 1.0);
            boxView.SetValue(MarginProperty, new Thickness(0, 5, 0, 5));
            boxView.SetValue(Grid.ColumnSpanProperty, 4);

            innerGrid.Children.Add(boxView);

            // RowSpacing 0 together with four fixed 20-unit rows makes the from/to block exactly
            // 80 units tall.
            var deliveryFromToGrid = new Grid
            {
                RowSpacing = 0
            };

            deliveryFromToGrid.SetValue(Grid.RowProperty, 6);
            deliveryFromToGrid.SetValue(Grid.ColumnSpanProperty, 4);

            // A 45-unit caption column for From and To; the single star column takes all of the
            // remaining width.
            deliveryFromToGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("45") });
            deliveryFromToGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50*") });
            deliveryFromToGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20") });
            deliveryFromToGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20") });
            deliveryFromToGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20") });
            deliveryFromToGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20") });

            var pickupLabel = new Label
            {
                Text = "From"
            };

            pickupLabel.SetDynamicResource(StyleProperty, "labelSmallAlternativeStyle");
            pickupLabel.SetValue(Grid.ColumnProperty, 0);

            deliveryFromToGrid.Children.Add(pickupLabel);

            var deliveryPickupTimeLabel = new Label();

            // Custom format: day, month and four-digit year with 24-hour time; in .NET custom
            // formats "/" is the culture's date separator, not a literal slash.
            deliveryPickupTimeLabel.SetBinding(Label.TextProperty, new Binding
            {
                StringFormat = "{0:dd/MM/yyyy HH:mm}",
                Path = "Collection.DueDate"
            });

            deliveryPickupTimeLabel.SetDynamicResource(StyleProperty, "labelSmallMainStyle");
            deliveryPickupTimeLabel.SetValue(Grid.ColumnProperty, 1);

            deliveryFromToGrid.Children.Add(deliveryPickupTimeLabel);

            var deliveryPickupAddressLabel = new Label();

            // The pickup address gets a row of its own below its date, spanning both columns, with
            // TailTruncation keeping it within the fixed 20-unit height.
            deliveryPickupAddressLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = "Collection.Address.Value"
            });

            deliveryPickupAddressLabel.SetDynamicResource(StyleProperty, "labelSmallMainStyle");
            deliveryPickupAddressLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
            deliveryPickupAddressLabel.SetValue(Grid.RowProperty, 1);
            deliveryPickupAddressLabel.SetValue(Grid.ColumnSpanProperty, 2);

            deliveryFromToGrid.Children.Add(deliveryPickupAddressLabel);

            var deliveryToLabel = new Label
            {
                Text = "To"
            };

            deliveryToLabel.SetDynamicResource(StyleProperty, "labelSmallAlternativeStyle");
            // The To caption and the destination date mirror the From pair on row 2, with the
            // destination address below on row 3.
            deliveryToLabel.SetValue(Grid.RowProperty, 2);
            deliveryToLabel.SetValue(Grid.ColumnProperty, 0);

            deliveryFromToGrid.Children.Add(deliveryToLabel);

            var deliveryDestinationTimeLabel = new Label();

            // Uses the same date format as the pickup time so the two dates line up and read
            // alike.
            deliveryDestinationTimeLabel.SetBinding(Label.TextProperty, new Binding
            {
                StringFormat = "{0:dd/MM/yyyy HH:mm}",
                Path = "Delivery.DueDate"
            });

            deliveryDestinationTimeLabel.SetDynamicResource(StyleProperty, "labelSmallMainStyle");
            deliveryDestinationTimeLabel.SetValue(Grid.RowProperty, 2);
            deliveryDestinationTimeLabel.SetValue(Grid.ColumnProperty, 1);

            deliveryFromToGrid.Children.Add(deliveryDestinationTimeLabel);

            var deliveryDestinationAddressLabel = new Label();

            deliveryDestinationAddressLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = "Delivery.Address.Value"
            });

            deliveryDestinationAddressLabel.SetDynamicResource(StyleProperty, "labelSmallMainStyle");
            deliveryDestinationAddressLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
            // Row 3 is the last of the four fixed rows, and it spans both columns like the pickup
            // address.
            deliveryDestinationAddressLabel.SetValue(Grid.RowProperty, 3);
            deliveryDestinationAddressLabel.SetValue(Grid.ColumnSpanProperty, 2);

            deliveryFromToGrid.Children.Add(deliveryDestinationAddressLabel);

            // The from/to block spans all four inner columns, so its 45-unit caption column starts
            // at the inner grid's left padding edge rather than under the selection square.
            innerGrid.Children.Add(deliveryFromToGrid);

            outerGrid.Children.Add(innerGrid);

            // The titleBarColor bar fills the 1-unit outer row 1 and separates one row from the
            // next.
            var bottomBar = new BoxView();
            bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            bottomBar.HeightRequest = 1;
            bottomBar.SetValue(Grid.RowProperty, 1);

            outerGrid.Children.Add(bottomBar);

            // The outer grid becomes the cell's whole view; the bindings inside it resolve once
            // the list view sets the row item as the cell's binding context.
            viewCell.View = outerGrid;

            return viewCell;
        }
        #endregion
    }
}
