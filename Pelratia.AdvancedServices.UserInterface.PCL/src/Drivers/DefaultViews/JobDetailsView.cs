/*
 * Builds the job details screen in code. A header shows the job summary, a scrolling grid shows
 * status, collection, delivery, instructions and job types, and below come four action buttons and
 * a footer button bound to Close. All values are bindings on the BindingContext, and captions use
 * languageConverter with a text key. Each Create helper returns one styled element already placed
 * in a grid cell. Converters are read from application resources while the layout is built.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobDetailsView : ContentView
    {
        private Label labelCollectionNumber;
        private Image imageCollectionPhone;
        private Label labelDeliveryNumber;
        private Image imageDeliveryPhone;
        private Pelratia.Common.UI.ImageButton buttonComplete;

        /// <summary>
        /// Composite format applied as the binding StringFormat, so a due date of 7 March 2024
        /// 14:05 shows as "07/03/24 14:05".
        /// </summary>
        private const string DateTimeFormat = "{0:dd/MM/yy HH:mm}";

        /// <summary>
        /// The outer rows, from top to bottom, are the header, a 1-unit separator, the star-sized
        /// scrolling details, another separator, the action buttons and the footer. In the details
        /// grid's 16 rows, captions take columns 0 to 1 and values take column 2, with separators
        /// in rows 1, 5, 9 and 12.
        /// </summary>
        private void InitializeComponent()
        {
            var layoutRoot = new Grid { RowSpacing = 0 };
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layoutRoot.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            layoutRoot.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // Header
            var headerBackground = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            headerBackground.SetDynamicResource(BoxView.ColorProperty, "darkBackgroundColor");
            Grid.SetRow(headerBackground, 0);
            Grid.SetColumn(headerBackground, 0);
            Grid.SetColumnSpan(headerBackground, 2);
            layoutRoot.Children.Add(headerBackground);

            var jobCaption = new Label { Margin = new Thickness(10) };
            jobCaption.SetBinding(Label.TextProperty, CreateLanguageBinding("JobDetailsJobLabel"));
            Grid.SetRow(jobCaption, 0);
            Grid.SetColumn(jobCaption, 0);
            jobCaption.SetDynamicResource(VisualElement.StyleProperty, "labelLargeDarkStyle");
            layoutRoot.Children.Add(jobCaption);

            var jobSummary = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(10)
            };
            jobSummary.SetBinding(Label.TextProperty, "Manifest.JobAndStageSummary");
            Grid.SetRow(jobSummary, 0);
            Grid.SetColumn(jobSummary, 1);
            jobSummary.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
            layoutRoot.Children.Add(jobSummary);

            layoutRoot.Children.Add(CreateSeparator(1, 2));

            // Details
            var detailsScroll = new ScrollView();
            Grid.SetRow(detailsScroll, 2);
            Grid.SetColumn(detailsScroll, 0);
            Grid.SetColumnSpan(detailsScroll, 2);

            var detailsGrid = new Grid { Margin = new Thickness(10) };
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

            // Status
            var statusShape = new BoxView
            {
                HeightRequest = 20,
                WidthRequest = 20,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            statusShape.SetBinding(BoxView.ColorProperty, "Manifest.CurrentStatus.ShapeBackgroundColor");
            Grid.SetColumn(statusShape, 0);
            Grid.SetRow(statusShape, 0);
            detailsGrid.Children.Add(statusShape);

            var statusDescription = new Label
            {
                Margin = new Thickness(5, 0, 0, 0),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            statusDescription.SetBinding(Label.TextProperty, "Manifest.CurrentStatus.Description");
            Grid.SetColumn(statusDescription, 1);
            Grid.SetRow(statusDescription, 0);
            detailsGrid.Children.Add(statusDescription);

            var conformanceLabel = CreateValueLabel(new Binding("Manifest.LatestStatus.SelectedConformance.Label", converter: GetStaticResource<IValueConverter>("stringConverterNone")), 0, "labelMediumAccentStyle");
            detailsGrid.Children.Add(conformanceLabel);

            detailsGrid.Children.Add(CreateSeparator(1, 3));

            // Collection
            var collectionCaption = CreateCaption("JobDetailsCollectionLabel", 2, 2);
            collectionCaption.VerticalOptions = LayoutOptions.Start;
            collectionCaption.HorizontalOptions = LayoutOptions.Start;
            detailsGrid.Children.Add(collectionCaption);

            var collectionAddress = CreateValueLabel(new Binding("Manifest.Collection.Address.ToMultiLineString", converter: GetStaticResource<IValueConverter>("stringConverterNone")), 2, "labelMediumDarkStyle");
            collectionAddress.VerticalOptions = LayoutOptions.Start;
            detailsGrid.Children.Add(collectionAddress);

            var collectionDueDate = CreateValueLabel(new Binding("Manifest.Collection.DueDate", stringFormat: DateTimeFormat), 3, "labelMediumDarkStyle");
            detailsGrid.Children.Add(collectionDueDate);

            detailsGrid.Children.Add(CreateCaption("JobDetailsTelephoneLabel", 4, 2));

            var collectionPhoneLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(collectionPhoneLayout, 4);
            Grid.SetColumn(collectionPhoneLayout, 2);

            labelCollectionNumber = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End
            };
            labelCollectionNumber.SetBinding(Label.TextProperty, new Binding("Manifest.Collection.Telephone", converter: GetStaticResource<IValueConverter>("stringConverterNone")));
            labelCollectionNumber.SetDynamicResource(VisualElement.StyleProperty, "labelMediumDarkStyle");
            labelCollectionNumber.VerticalOptions = LayoutOptions.Start;
            collectionPhoneLayout.Children.Add(labelCollectionNumber);

            imageCollectionPhone = new Image
            {
                Source = ImageSource.FromFile("phone.png"),
                HeightRequest = 20,
                WidthRequest = 20
            };
            imageCollectionPhone.SetBinding(VisualElement.IsVisibleProperty, "CollectionCallAvailable");
            collectionPhoneLayout.Children.Add(imageCollectionPhone);

            detailsGrid.Children.Add(collectionPhoneLayout);

            detailsGrid.Children.Add(CreateSeparator(5, 3));

            // Delivery
            var deliveryCaption = CreateCaption("JobDetailsDeliveryLabel", 6, 2);
            deliveryCaption.VerticalOptions = LayoutOptions.Start;
            deliveryCaption.HorizontalOptions = LayoutOptions.Start;
            detailsGrid.Children.Add(deliveryCaption);

            var deliveryAddress = CreateValueLabel(new Binding("Manifest.Delivery.Address.ToMultiLineString", converter: GetStaticResource<IValueConverter>("stringConverterNone")), 6, "labelMediumDarkStyle");
            deliveryAddress.VerticalOptions = LayoutOptions.Start;
            detailsGrid.Children.Add(deliveryAddress);

            var deliveryDueDate = CreateValueLabel(new Binding("Manifest.Delivery.DueDate", stringFormat: DateTimeFormat), 7, "labelMediumDarkStyle");
            detailsGrid.Children.Add(deliveryDueDate);

            detailsGrid.Children.Add(CreateCaption("JobDetailsTelephoneLabel", 8, 2));

            var deliveryPhoneLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(deliveryPhoneLayout, 8);
            Grid.SetColumn(deliveryPhoneLayout, 2);

            labelDeliveryNumber = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End
            };
            labelDeliveryNumber.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.Telephone", converter: GetStaticResource<IValueConverter>("stringConverterNone")));
            labelDeliveryNumber.SetDynamicResource(VisualElement.StyleProperty, "labelMediumDarkStyle");
            labelDeliveryNumber.VerticalOptions = LayoutOptions.Start;
            deliveryPhoneLayout.Children.Add(labelDeliveryNumber);

            imageDeliveryPhone = new Image
            {
                Source = ImageSource.FromFile("phone.png"),
                HeightRequest = 20,
                WidthRequest = 20
            };
            imageDeliveryPhone.SetBinding(VisualElement.IsVisibleProperty, "DeliveryCallAvailable");
            deliveryPhoneLayout.Children.Add(imageDeliveryPhone);

            detailsGrid.Children.Add(deliveryPhoneLayout);

            detailsGrid.Children.Add(CreateSeparator(9, 3));

            // Instructions
            detailsGrid.Children.Add(CreateCaption("JobDetailsInstructionsLabel", 10, 3));

            var instructions = new Label();
            instructions.SetBinding(Label.TextProperty, "Manifest.Instructions");
            instructions.SetDynamicResource(VisualElement.StyleProperty, "labelMediumLightStyle");
            Grid.SetRow(instructions, 11);
            Grid.SetColumn(instructions, 0);
            Grid.SetColumnSpan(instructions, 3);
            detailsGrid.Children.Add(instructions);

            detailsGrid.Children.Add(CreateSeparator(12, 3));

            // Job type, work type and order number
            detailsGrid.Children.Add(CreateCaption("JobDetailsJobTypeLabel", 13, 2));
            detailsGrid.Children.Add(CreateValueLabel(new Binding("FullJobType"), 13, "labelMediumDarkStyle"));

            detailsGrid.Children.Add(CreateCaption("JobDetailsWorkTypeLabel", 14, 2));
            detailsGrid.Children.Add(CreateValueLabel(new Binding("FullWorkType"), 14, "labelMediumDarkStyle"));

            detailsGrid.Children.Add(CreateCaption("JobDetailsOrderNumberLabel", 15, 2));
            detailsGrid.Children.Add(CreateValueLabel(new Binding("Manifest.CustomerReference", converter: GetStaticResource<IValueConverter>("stringConverterNone")), 15, "labelMediumDarkStyle"));

            detailsScroll.Content = detailsGrid;
            layoutRoot.Children.Add(detailsScroll);

            layoutRoot.Children.Add(CreateSeparator(3, 2));

            // Action buttons
            var actionsGrid = new Grid { Margin = new Thickness(5) };
            Grid.SetRow(actionsGrid, 4);
            Grid.SetColumn(actionsGrid, 0);
            Grid.SetColumnSpan(actionsGrid, 2);
            actionsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60) });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            actionsGrid.Children.Add(CreateActionButton("goods", "JobDetailsGoodsButton", "Goods", 1));
            actionsGrid.Children.Add(CreateActionButton("loads", "JobDetailsConformanceButton", "Conformance", 2));
            actionsGrid.Children.Add(CreateActionButton("pencil", "JobDetailsSignaturesButton", "Signatures", 3));
            actionsGrid.Children.Add(CreateActionButton("attachment", "JobDetailsDocumentsButton", "Documents", 4));

            layoutRoot.Children.Add(actionsGrid);

            // Footer
            var footerGrid = new Grid();
            Grid.SetRow(footerGrid, 5);
            Grid.SetColumn(footerGrid, 0);
            Grid.SetColumnSpan(footerGrid, 2);
            footerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "darkAccentColor");
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonComplete = new Pelratia.Common.UI.ImageButton();
            buttonComplete.SetBinding(Button.CommandProperty, "Close");
            buttonComplete.SetBinding(Button.TextProperty, CreateLanguageBinding("JobDetailsReturnButton"));
            buttonComplete.SetValue(Button.TextColorProperty, Color.White);
            footerGrid.Children.Add(buttonComplete);

            layoutRoot.Children.Add(footerGrid);

            Content = layoutRoot;
        }

        private static T GetStaticResource<T>(string key)
        {
            // Throws if the key is absent from application resources or the resource is not a T;
            // call only after resources are loaded.
            return (T)Application.Current.Resources[key];
        }

        private static Binding CreateLanguageBinding(string textKey)
        {
            // Binds to the whole binding context; the converter receives the text key as its
            // parameter and supplies the language text.
            return new Binding(".", converter: GetStaticResource<IValueConverter>("languageConverter"), converterParameter: textKey);
        }

        /// <summary>
        /// A span of 2 covers the outer grid's two columns and a span of 3 covers the details
        /// grid's three, so each separator crosses the full width. The dynamic colour follows theme
        /// changes.
        /// </summary>
        private static BoxView CreateSeparator(int row, int columnSpan)
        {
            var separator = new BoxView
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            separator.SetDynamicResource(BoxView.ColorProperty, "lightAccentColor");
            Grid.SetRow(separator, row);
            Grid.SetColumn(separator, 0);
            Grid.SetColumnSpan(separator, columnSpan);
            return separator;
        }

        private static Label CreateCaption(string textKey, int row, int columnSpan)
        {
            var caption = new Label();
            caption.SetBinding(Label.TextProperty, CreateLanguageBinding(textKey));
            caption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumLightStyle");
            Grid.SetRow(caption, row);
            Grid.SetColumn(caption, 0);
            // A span of 2 keeps the caption to the left of the value column. A span of 3, as used
            // for instructions, takes the whole row.
            Grid.SetColumnSpan(caption, columnSpan);
            return caption;
        }

        private static Label CreateValueLabel(Binding binding, int row, string styleKey)
        {
            var label = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End
            };
            label.SetBinding(Label.TextProperty, binding);
            label.SetDynamicResource(VisualElement.StyleProperty, styleKey);
            Grid.SetRow(label, row);
            // Values always go in column 2; captions span 0 to 1 to their left.
            Grid.SetColumn(label, 2);
            return label;
        }

        /// <summary>
        /// commandPath is a property path on the binding context, not a literal command; column
        /// must fall in 1 to 4 so the star-sized outer columns stay empty as padding.
        /// </summary>
        private static LargeImageButton CreateActionButton(string image, string textKey, string commandPath, int column)
        {
            var button = new LargeImageButton();
            button.SetValue(LargeImageButton.ImageSourceProperty, ImageSource.FromFile(image));
            button.SetBinding(LargeImageButton.TextProperty, CreateLanguageBinding(textKey));
            // The path resolves against the page's binding context, so "Goods" reads its Goods
            // property as the command.
            button.SetBinding(LargeImageButton.CommandProperty, commandPath);
            // This matches the 9 font size of the job list's buttons.
            button.SetValue(LargeImageButton.FontSizeProperty, 9d);
            Grid.SetRow(button, 0);
            Grid.SetColumn(button, column);
            return button;
        }
    }
}
