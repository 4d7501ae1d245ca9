/*
 * Builds a conformance form in code and binds it to the view model. The switch, date picker and
 * entries write into StatusChange, and the detail rows under the picker follow
 * NonConformanceDetailsVisible and CanEdit. The complete button runs Close. The header grid is
 * stored in Resources as "backdropHeader" and is not placed in the layout. Every caption comes
 * from languageConverter, using a key as its parameter.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConformanceView : ContentView
	{
		private Button buttonComplete;
		private DatePicker datePickerInformedDate;
		private Entry entryConfCustRef;
		private Entry entryConfOurRef;
		private Entry entryConformanceNotes1;
		private Entry entryConformanceNotes2;
		private Entry entryConformanceNotes3;
		private Entry entryCustomerName;
		private Entry entryInformedBy;
		private Label labelSubHeader;
		private Picker pickerConformance;
		private Switch switchCustomerInformed;

		public ConformanceView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Throws if the application resources lack "languageConverter", because the resource
		/// dictionary indexer requires the key.
		/// </summary>
		private void InitializeComponent()
		{
			IValueConverter languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];

			labelSubHeader = new Label();
			pickerConformance = new Picker();
			switchCustomerInformed = new Switch();
			entryCustomerName = new Entry();
			datePickerInformedDate = new DatePicker();
			entryInformedBy = new Entry();
			entryConfOurRef = new Entry();
			entryConfCustRef = new Entry();
			entryConformanceNotes1 = new Entry();
			entryConformanceNotes2 = new Entry();
			entryConformanceNotes3 = new Entry();
			buttonComplete = new Button();

			// EnterConformancePage finds these by name: it fills the picker with the conformance codes
			// and passes the chosen one to the model, limits the notes and sets the read-only sub-header.
			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);
			nameScope.RegisterName("pickerConformance", pickerConformance);
			nameScope.RegisterName("labelSubHeader", labelSubHeader);
			nameScope.RegisterName("entryConformanceNotes1", entryConformanceNotes1);
			nameScope.RegisterName("entryConformanceNotes2", entryConformanceNotes2);
			nameScope.RegisterName("entryConformanceNotes3", entryConformanceNotes3);

			// Header shown by the hosting page
			Grid backdropHeader = new Grid
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				RowSpacing = 0,
				ColumnSpacing = 0
			};
			backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			backdropHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(24) });
			backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			Label labelJobs = new Label
			{
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				Margin = new Thickness(0, 0, 5, 0),
				Padding = new Thickness(0)
			};
			labelJobs.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "ConformanceJobsLabel"));
			Grid.SetRow(labelJobs, 0);
			Grid.SetColumn(labelJobs, 0);
			labelJobs.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
			backdropHeader.Children.Add(labelJobs);

			Label labelJobNumbers = new Label
			{
				LineBreakMode = LineBreakMode.TailTruncation,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				Margin = new Thickness(5, 0, 0, 0),
				Padding = new Thickness(0)
			};
			labelJobNumbers.SetBinding(Label.TextProperty, new Binding("JobNumbers"));
			Grid.SetRow(labelJobNumbers, 0);
			Grid.SetColumn(labelJobNumbers, 1);
			labelJobNumbers.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
			backdropHeader.Children.Add(labelJobNumbers);

			Label labelHeader = new Label
			{
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				Margin = new Thickness(0, 10, 0, 0),
				Padding = new Thickness(0)
			};
			labelHeader.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "ConformanceHeaderLabel"));
			Grid.SetRow(labelHeader, 1);
			Grid.SetColumn(labelHeader, 0);
			Grid.SetColumnSpan(labelHeader, 2);
			labelHeader.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
			backdropHeader.Children.Add(labelHeader);

			labelSubHeader.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "ConformanceSubHeaderLabel"));
			Grid.SetRow(labelSubHeader, 2);
			Grid.SetColumn(labelSubHeader, 0);
			Grid.SetColumnSpan(labelSubHeader, 2);
			labelSubHeader.VerticalTextAlignment = TextAlignment.Center;
			labelSubHeader.HorizontalTextAlignment = TextAlignment.Start;
			labelSubHeader.Margin = new Thickness(0, 2, 0, 0);
			labelSubHeader.Padding = new Thickness(0);
			labelSubHeader.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			backdropHeader.Children.Add(labelSubHeader);

			Resources.Add("backdropHeader", backdropHeader);

			// Main layout
			Grid mainGrid = new Grid { RowSpacing = 0 };
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			ScrollView scrollView = new ScrollView { Padding = new Thickness(0, 0, 0, 5) };
			Grid.SetRow(scrollView, 0);
			Grid.SetColumn(scrollView, 0);

			Card card = new Card();

			Grid formGrid = new Grid { Margin = new Thickness(10) };
			for (int i = 0; i < 8; i++)
			{
				formGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			}
			formGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
			for (int i = 0; i < 3; i++)
			{
				formGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			}
			formGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
			formGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			formGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

			pickerConformance.Margin = new Thickness(0, 10, 0, 0);
			pickerConformance.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
			Grid.SetColumn(pickerConformance, 0);
			Grid.SetColumnSpan(pickerConformance, 2);
			Grid.SetRow(pickerConformance, 0);
			pickerConformance.HorizontalOptions = LayoutOptions.FillAndExpand;
			formGrid.Children.Add(pickerConformance);

			Label labelCustomerInformed = CreateDetailLabel(languageConverter, "ConformanceCustomerInformedLabel");
			labelCustomerInformed.Margin = new Thickness(0, 10, 0, 0);
			Grid.SetRow(labelCustomerInformed, 1);
			Grid.SetColumn(labelCustomerInformed, 0);
			formGrid.Children.Add(labelCustomerInformed);

			switchCustomerInformed.Margin = new Thickness(0, 10, 0, 0);
			switchCustomerInformed.SetBinding(Switch.IsToggledProperty, new Binding("StatusChange.CustomerInformed", BindingMode.TwoWay));
			switchCustomerInformed.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			switchCustomerInformed.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
			switchCustomerInformed.HorizontalOptions = LayoutOptions.Start;
			switchCustomerInformed.VerticalOptions = LayoutOptions.Center;
			Grid.SetRow(switchCustomerInformed, 1);
			Grid.SetColumn(switchCustomerInformed, 1);
			formGrid.Children.Add(switchCustomerInformed);

			Label labelCustomerContact = CreateDetailLabel(languageConverter, "ConformanceCustomerContactLabel");
			Grid.SetRow(labelCustomerContact, 2);
			Grid.SetColumn(labelCustomerContact, 0);
			formGrid.Children.Add(labelCustomerContact);

			entryCustomerName.SetBinding(Entry.TextProperty, new Binding("StatusChange.CustomerName"));
			entryCustomerName.SetBinding(Entry.PlaceholderProperty, new Binding(".", BindingMode.Default, languageConverter, "ConformanceCustomerContactLabel"));
			entryCustomerName.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			entryCustomerName.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
			Grid.SetRow(entryCustomerName, 2);
			Grid.SetColumn(entryCustomerName, 1);
			formGrid.Children.Add(entryCustomerName);

			Label labelInformedOn = CreateDetailLabel(languageConverter, "ConformanceInformedOnLabel");
			Grid.SetRow(labelInformedOn, 3);
			Grid.SetColumn(labelInformedOn, 0);
			formGrid.Children.Add(labelInformedOn);

			datePickerInformedDate.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			datePickerInformedDate.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
			datePickerInformedDate.SetBinding(DatePicker.DateProperty, new Binding("StatusChange.InformedDate", BindingMode.TwoWay));
			Grid.SetRow(datePickerInformedDate, 3);
			Grid.SetColumn(datePickerInformedDate, 1);
			datePickerInformedDate.HorizontalOptions = LayoutOptions.StartAndExpand;
			formGrid.Children.Add(datePickerInformedDate);

			Label labelInformedBy = CreateDetailLabel(languageConverter, "ConformanceInformedByLabel");
			Grid.SetRow(labelInformedBy, 4);
			Grid.SetColumn(labelInformedBy, 0);
			formGrid.Children.Add(labelInformedBy);

			entryInformedBy.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			entryInformedBy.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
			entryInformedBy.SetBinding(Entry.TextProperty, new Binding("StatusChange.InformedBy"));
			entryInformedBy.SetBinding(Entry.PlaceholderProperty, new Binding(".", BindingMode.Default, languageConverter, "ConformanceInformedByLabel"));
			Grid.SetRow(entryInformedBy, 4);
			Grid.SetColumn(entryInformedBy, 1);
			formGrid.Children.Add(entryInformedBy);

			Label labelOurReference = CreateDetailLabel(languageConverter, "ConformanceOurReferenceLabel");
			Grid.SetRow(labelOurReference, 5);
			Grid.SetColumn(labelOurReference, 0);
			formGrid.Children.Add(labelOurReference);

			entryConfOurRef.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			entryConfOurRef.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
			entryConfOurRef.SetBinding(Entry.TextProperty, new Binding("StatusChange.ConfOurRef"));
			entryConfOurRef.SetBinding(Entry.PlaceholderProperty, new Binding(".", BindingMode.Default, languageConverter, "ConformanceOurReferenceLabel"));
			Grid.SetRow(entryConfOurRef, 5);
			Grid.SetColumn(entryConfOurRef, 1);
			formGrid.Children.Add(entryConfOurRef);

			Label labelCustomerReference = CreateDetailLabel(languageConverter, "ConformanceCustomerReferenceLabel");
			Grid.SetRow(labelCustomerReference, 6);
			Grid.SetColumn(labelCustomerReference, 0);
			formGrid.Children.Add(labelCustomerReference);

			entryConfCustRef.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			entryConfCustRef.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
			entryConfCustRef.SetBinding(Entry.TextProperty, new Binding("StatusChange.ConfCustRef"));
			entryConfCustRef.SetBinding(Entry.PlaceholderProperty, new Binding(".", BindingMode.Default, languageConverter, "ConformanceCustomerReferenceLabel"));
			Grid.SetRow(entryConfCustRef, 6);
			Grid.SetColumn(entryConfCustRef, 1);
			formGrid.Children.Add(entryConfCustRef);

			Label labelNotes = CreateDetailLabel(languageConverter, "ConformanceNotesLabel");
			Grid.SetRow(labelNotes, 7);
			Grid.SetColumn(labelNotes, 0);
			Grid.SetColumnSpan(labelNotes, 2);
			formGrid.Children.Add(labelNotes);

			BoxView upperSeparator = CreateSeparator();
			Grid.SetRow(upperSeparator, 8);
			formGrid.Children.Add(upperSeparator);

			BindNotesEntry(entryConformanceNotes1, "StatusChange.ConformanceNotes1", 9);
			formGrid.Children.Add(entryConformanceNotes1);

			BindNotesEntry(entryConformanceNotes2, "StatusChange.ConformanceNotes2", 10);
			formGrid.Children.Add(entryConformanceNotes2);

			BindNotesEntry(entryConformanceNotes3, "StatusChange.ConformanceNotes3", 11);
			formGrid.Children.Add(entryConformanceNotes3);

			BoxView lowerSeparator = CreateSeparator();
			Grid.SetRow(lowerSeparator, 12);
			formGrid.Children.Add(lowerSeparator);

			card.ContainerContent = formGrid;
			scrollView.Content = card;
			mainGrid.Children.Add(scrollView);

			// Button bar
			Grid buttonGrid = new Grid();
			Grid.SetRow(buttonGrid, 1);
			Grid.SetColumn(buttonGrid, 0);
			buttonGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
			buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
			buttonGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			buttonComplete.SetBinding(Button.CommandProperty, new Binding("Close"));
			buttonComplete.SetBinding(Button.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "ConformanceButtonLabel"));
			buttonGrid.Children.Add(buttonComplete);

			mainGrid.Children.Add(buttonGrid);

			Content = mainGrid;
		}

		/// <summary>
		/// Binds "." so the converter receives the whole binding context and the key as its
		/// parameter, for example "ConformanceNotesLabel". The caption hides together with the
		/// detail fields.
		/// </summary>
		private static Label CreateDetailLabel(IValueConverter languageConverter, string labelKey)
		{
			Label label = new Label();
			label.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, labelKey));
			label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
			label.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			return label;
		}

		private static BoxView CreateSeparator()
		{
			// Matches the 1-unit grid rows that hold the separators.
			BoxView separator = new BoxView { HeightRequest = 1 };
			separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
			separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			// Sets no row or column here, so the column is 0 and each caller must set the row.
			Grid.SetColumnSpan(separator, 2);
			return separator;
		}

		/// <summary>
		/// Sets the row and span but does not add the entry to the grid, so the caller must add it.
		/// Notes rows 9 to 11 sit between the separator rows 8 and 12.
		/// </summary>
		private static void BindNotesEntry(Entry entry, string path, int row)
		{
			// Uses the default binding mode, which for Entry.Text writes edits back to the
			// StatusChange notes.
			entry.SetBinding(Entry.TextProperty, new Binding(path));
			entry.SetBinding(VisualElement.IsVisibleProperty, new Binding("NonConformanceDetailsVisible"));
			entry.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
			Grid.SetRow(entry, row);
			Grid.SetColumnSpan(entry, 2);
		}
	}
}
