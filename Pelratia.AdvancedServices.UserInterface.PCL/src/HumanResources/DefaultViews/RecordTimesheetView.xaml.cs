/*
 * Builds a timesheet editing view entirely in code, with every displayed value and command bound
 * to the BindingContext. InitializeComponent registers the row templates, their selector and a
 * header grid as resources. It then lays out four rows: the item list, a one-unit black separator,
 * a totals strip and a close button. CreateBackdropHeader sets up the imageDay, imageNight and
 * imagePlus fields, so those fields must exist before it runs. Converters and other resources are
 * found through LookupStaticResource, which checks this view's dictionary first and the
 * application's second.
 */
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.Converters;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordTimesheetView : ContentView
    {
        /// <summary>
        /// The fields are created first because the CreateBackdropHeader call that follows binds
        /// and positions imageDay, imageNight and imagePlus. Each DataTemplate wraps a factory
        /// method, so every list item gets its own content tree. TimesheetTemplateSelector receives
        /// all nine templates to choose between per item. The list layout's span count and item
        /// length are bound through the list's own BindingContext (ColumnSpan, ItemHeight), so they
        /// follow whichever view model the list inherits.
        /// </summary>
        private void InitializeComponent()
        {
            imageDay = new Image();
            imageNight = new Image();
            imagePlus = new SmallImageButton();
            gridLayout = new Grid();
            radListView = new RadListView();
            gridCloseSection = new Grid();
            buttonClose = new Button();

            Resources.Add("backdropHeader", CreateBackdropHeader());

            var shiftTemplate = new DataTemplate(CreateShiftContent);
            Resources.Add("shiftTemplate", shiftTemplate);
            var fixedShiftTemplate = new DataTemplate(CreateFixedShiftContent);
            Resources.Add("fixedShiftTemplate", fixedShiftTemplate);
            var loadTemplate = new DataTemplate(CreateLoadContent);
            Resources.Add("loadTemplate", loadTemplate);
            var loadDetailsTemplate = new DataTemplate(CreateLoadDetailsContent);
            Resources.Add("loadDetailsTemplate", loadDetailsTemplate);
            var jobTemplate = new DataTemplate(CreateJobContent);
            Resources.Add("jobTemplate", jobTemplate);
            var readOnlyShiftTemplate = new DataTemplate(CreateReadOnlyShiftContent);
            Resources.Add("readOnlyShiftTemplate", readOnlyShiftTemplate);
            var readOnlyLoadTemplate = new DataTemplate(CreateReadOnlyLoadContent);
            Resources.Add("readOnlyLoadTemplate", readOnlyLoadTemplate);
            var readOnlyLoadDetailsTemplate = new DataTemplate(CreateReadOnlyLoadDetailsContent);
            Resources.Add("readOnlyLoadDetailsTemplate", readOnlyLoadDetailsTemplate);
            var readOnlyJobTemplate = new DataTemplate(CreateReadOnlyJobContent);
            Resources.Add("readOnlyJobTemplate", readOnlyJobTemplate);

            Resources.Add("inverseBooleanConverter", new InverseBooleanConverter());

            var timesheetTemplateSelector = new TimesheetTemplateSelector
            {
                ShiftTemplate = shiftTemplate,
                FixedShiftTemplate = fixedShiftTemplate,
                LoadTemplate = loadTemplate,
                LoadDetailsTemplate = loadDetailsTemplate,
                JobTemplate = jobTemplate,
                ReadOnlyShiftTemplate = readOnlyShiftTemplate,
                ReadOnlyLoadTemplate = readOnlyLoadTemplate,
                ReadOnlyLoadDetailsTemplate = readOnlyLoadDetailsTemplate,
                ReadOnlyJobTemplate = readOnlyJobTemplate
            };
            Resources.Add("timesheetTemplateSelector", timesheetTemplateSelector);

            gridLayout.RowSpacing = 0;
            gridLayout.ColumnSpacing = 0;
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            radListView.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");
            radListView.ItemTemplateSelector = timesheetTemplateSelector;
            radListView.SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None;
            Grid.SetColumn(radListView, 0);
            Grid.SetRow(radListView, 0);
            var listLayout = new ListViewGridLayout();
            listLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: radListView));
            listLayout.SetBinding(ListViewGridLayout.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: radListView));
            radListView.LayoutDefinition = listLayout;
            radListView.ItemStyle = new ListViewItemStyle
            {
                BackgroundColor = Color.Transparent,
                BorderLocation = Location.None
            };
            gridLayout.Children.Add(radListView);

            var separator = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = Color.Black
            };
            Grid.SetRow(separator, 1);
            Grid.SetColumn(separator, 0);
            gridLayout.Children.Add(separator);

            var totalsGrid = new Grid();
            Grid.SetRow(totalsGrid, 2);
            Grid.SetColumn(totalsGrid, 0);
            totalsGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
            totalsGrid.Padding = new Thickness(5);
            totalsGrid.ColumnSpacing = 5;
            totalsGrid.RowSpacing = 0;
            totalsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            totalsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            totalsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            totalsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var shiftLengthCaption = new Label
            {
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            shiftLengthCaption.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)LookupStaticResource("languageConverter"), converterParameter: "ShiftTotalsShiftLength"));
            Grid.SetColumn(shiftLengthCaption, 0);
            totalsGrid.Children.Add(shiftLengthCaption);

            var shiftLengthValue = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            shiftLengthValue.SetBinding(Label.TextProperty, "ShiftLength");
            Grid.SetColumn(shiftLengthValue, 1);
            totalsGrid.Children.Add(shiftLengthValue);

            var shiftTimeCaption = new Label
            {
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            shiftTimeCaption.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)LookupStaticResource("languageConverter"), converterParameter: "ShiftTotalsShiftTime"));
            Grid.SetColumn(shiftTimeCaption, 2);
            totalsGrid.Children.Add(shiftTimeCaption);

            var totalTimeValue = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            totalTimeValue.SetBinding(Label.TextProperty, "TotalTime");
            Grid.SetColumn(totalTimeValue, 3);
            totalsGrid.Children.Add(totalTimeValue);

            gridLayout.Children.Add(totalsGrid);

            Grid.SetRow(gridCloseSection, 3);
            gridCloseSection.HeightRequest = 44;
            gridCloseSection.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            gridCloseSection.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            gridCloseSection.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonClose.SetBinding(Button.TextProperty, new Binding(".", converter: (IValueConverter)LookupStaticResource("languageConverter"), converterParameter: "ShiftTotalsDone"));
            buttonClose.SetBinding(Button.CommandProperty, "Close");
            gridCloseSection.Children.Add(buttonClose);

            gridLayout.Children.Add(gridCloseSection);

            Content = gridLayout;
        }

        /// <summary>
        /// Returns a two-row, five-column grid. Row 0 holds the title, an approved marker and a
        /// day/night toggle, and row 1 holds the start/end captions, their time pickers and an add
        /// button. The grid is stored as the "backdropHeader" resource and is not a child of
        /// gridLayout.
        /// </summary>
        private Grid CreateBackdropHeader()
        {
            var header = new Grid
            {
                RowSpacing = 2,
                ColumnSpacing = 0
            };
            header.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            header.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            // Columns are auto, star, auto, star, auto, so the two time pickers in columns 1 and 3
            // share the space left over after the captions and the add button.
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var titleLabel = new Label
            {
                Margin = new Thickness(5, 0, 0, 0),
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = PlatformFontSize()
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            Grid.SetColumn(titleLabel, 0);
            // Spanning columns 0–1 lets a long title use the first star column before tail
            // truncation applies.
            Grid.SetColumnSpan(titleLabel, 2);
            Grid.SetRow(titleLabel, 0);
            header.Children.Add(titleLabel);

            var approvedLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            // Binding to "." passes the whole context to languageConverter, so the text comes from
            // the "RecordPerShiftApproved" parameter rather than from a bound property.
            approvedLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)LookupStaticResource("languageConverter"), converterParameter: "RecordPerShiftApproved"));
            approvedLabel.SetDynamicResource(Label.TextColorProperty, "positiveColor");
            // The marker shows only while Approved is true.
            approvedLabel.SetBinding(VisualElement.IsVisibleProperty, "Approved");
            Grid.SetColumn(approvedLabel, 2);
            Grid.SetRow(approvedLabel, 0);
            header.Children.Add(approvedLabel);

            // The icon source is derived from the image's own BackgroundColor, not from the view
            // model, via iconColorConverter with the "day" parameter.
            imageDay.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)LookupStaticResource("iconColorConverter"), converterParameter: "day", source: imageDay));
            // imageDay and nightOutPanel sit in the same cell (row 0, column 3), and both
            // visibilities come from Timesheet.NightOutShift. This one goes through
            // inverseBooleanConverter and the panel binds the flag directly, so the two take turns
            // in that cell.
            imageDay.SetBinding(VisualElement.IsVisibleProperty, new Binding("Timesheet.NightOutShift", converter: (IValueConverter)LookupStaticResource("inverseBooleanConverter")));
            imageDay.HeightRequest = 25;
            imageDay.WidthRequest = 25;
            imageDay.Margin = new Thickness(0, 0, 15, 0);
            imageDay.HorizontalOptions = LayoutOptions.End;
            imageDay.VerticalOptions = LayoutOptions.Center;
            Grid.SetRow(imageDay, 0);
            Grid.SetColumn(imageDay, 3);
            var dayTap = new TapGestureRecognizer();
            // Both tap recognizers bind ToggleShiftType, so whichever of the two elements is
            // visible issues the same toggle command.
            dayTap.SetBinding(TapGestureRecognizer.CommandProperty, "ToggleShiftType");
            imageDay.GestureRecognizers.Add(dayTap);
            header.Children.Add(imageDay);

            var nightOutPanel = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 15, 0)
            };
            nightOutPanel.SetBinding(VisualElement.IsVisibleProperty, "Timesheet.NightOutShift");
            Grid.SetRow(nightOutPanel, 0);
            Grid.SetColumn(nightOutPanel, 3);
            var nightTap = new TapGestureRecognizer();
            nightTap.SetBinding(TapGestureRecognizer.CommandProperty, "ToggleShiftType");
            nightOutPanel.GestureRecognizers.Add(nightTap);

            var nightOutLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                FontSize = PlatformFontSize()
            };
            nightOutLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)LookupStaticResource("languageConverter"), converterParameter: "RecordPerShiftNightOut"));
            nightOutPanel.Children.Add(nightOutLabel);

            // Like imageDay, the night icon's source follows its own BackgroundColor, here with
            // the "night" parameter.
            imageNight.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)LookupStaticResource("iconColorConverter"), converterParameter: "night", source: imageNight));
            imageNight.HeightRequest = 25;
            imageNight.WidthRequest = 25;
            imageNight.HorizontalOptions = LayoutOptions.End;
            imageNight.VerticalOptions = LayoutOptions.Center;
            nightOutPanel.Children.Add(imageNight);

            header.Children.Add(nightOutPanel);

            var shiftStartLabel = new Label
            {
                Margin = new Thickness(5, 0, 0, 0),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = PlatformFontSize()
            };
            shiftStartLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)LookupStaticResource("languageConverter"), converterParameter: "ShiftTotalsShiftStart"));
            Grid.SetColumn(shiftStartLabel, 0);
            Grid.SetRow(shiftStartLabel, 1);
            header.Children.Add(shiftStartLabel);

            var shiftStartPicker = new TimePicker
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // TimePicker.Time binds two-way by default in Xamarin.Forms, so a picked time is
            // written back to ShiftStart.
            shiftStartPicker.SetBinding(TimePicker.TimeProperty, "ShiftStart");
            // Editing is gated separately per picker, by Timesheet.StartTimeEnabled here and
            // Timesheet.EndTimeEnabled for the end picker.
            shiftStartPicker.SetBinding(VisualElement.IsEnabledProperty, "Timesheet.StartTimeEnabled");
            Grid.SetColumn(shiftStartPicker, 1);
            Grid.SetRow(shiftStartPicker, 1);
            header.Children.Add(shiftStartPicker);

            var shiftEndLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = PlatformFontSize()
            };
            shiftEndLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)LookupStaticResource("languageConverter"), converterParameter: "ShiftTotalsShiftEnd"));
            Grid.SetColumn(shiftEndLabel, 2);
            Grid.SetRow(shiftEndLabel, 1);
            header.Children.Add(shiftEndLabel);

            var shiftEndPicker = new TimePicker
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            shiftEndPicker.SetBinding(TimePicker.TimeProperty, "ShiftEnd");
            shiftEndPicker.SetBinding(VisualElement.IsEnabledProperty, "Timesheet.EndTimeEnabled");
            Grid.SetColumn(shiftEndPicker, 3);
            Grid.SetRow(shiftEndPicker, 1);
            header.Children.Add(shiftEndPicker);

            // The button image follows the button's own Color through iconColorConverter with the
            // "plus" parameter.
            imagePlus.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)LookupStaticResource("iconColorConverter"), converterParameter: "plus", source: imagePlus));
            imagePlus.SetBinding(SmallImageButton.CommandProperty, "AddRecord");
            // The add button is hidden whenever CanAddNewActivities is false, and its command
            // binds AddRecord.
            imagePlus.SetBinding(VisualElement.IsVisibleProperty, "CanAddNewActivities");
            imagePlus.Margin = new Thickness(0, 0, 5, 0);
            imagePlus.HeightRequest = 44;
            imagePlus.WidthRequest = 44;
            Grid.SetRow(imagePlus, 1);
            Grid.SetColumn(imagePlus, 4);
            header.Children.Add(imagePlus);

            return header;
        }

        /// <summary>
        /// Checks this view's dictionary first, then falls back to Application.Current.Resources,
        /// whose indexer throws if the key is absent there too. The answer depends on what has been
        /// added locally at the moment of the call, because InitializeComponent fills Resources
        /// step by step.
        /// </summary>
        private object LookupStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private static double PlatformFontSize()
        {
            // Returns 11 on iOS and 14 on Android. Every other platform gets 0.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    return 11;
                case Device.Android:
                    return 14;
                default:
                    return 0;
            }
        }
    }
}
