/*
 * Builds in code the list cell for one temperature reading: a Card holding a Grid with four auto
 * rows, where the value row sets a type field beside a numeric temperature. Most visible parts
 * come in pairs, an editable control and a read-only Label twin in the same cell, whose visibility
 * both bind to the list view's BindingContext.ReadOnly, the editable one through the
 * inverse-boolean converter. Data triggers on TemperatureType.NotRequired grey the card, lock the
 * description, hide the numeric input and widen the type controls across two columns. Resource
 * lookups try this view's resources before the application's.
 */
using System;
using System.ComponentModel;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class TemperaturesView : ContentView
	{
		/// <summary>
		/// Shared by the numeric input and the read-only label so both show one decimal with the
		/// unit, e.g. 36.64 becomes "36.6°C".
		/// </summary>
		private const string TemperatureFormat = "{0:F1}°C";


		/// <summary>
		/// Each call builds a new control tree for one item and wraps the card in a
		/// ListViewTemplateCell; both converters must be found by GetStaticResource or the lookup
		/// fails here.
		/// </summary>
		private object LoadTemperatureReadingTemplate()
		{
			var languageConverter = (IValueConverter)GetStaticResource("languageConverter");
			var inverseBooleanConverter = (IValueConverter)GetStaticResource("inverseBooleanConverter");

			var card = new Card();
			// Compares the item's TemperatureType, not a control property, so the card turns to
			// the disabledContent colour as soon as the item's type is NotRequired.
			var cardNotRequiredTrigger = new DataTrigger(typeof(Card))
			{
				Binding = new Binding("TemperatureType"),
				Value = TemperatureType.NotRequired
			};
			cardNotRequiredTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("disabledContent") });
			card.Triggers.Add(cardNotRequiredTrigger);

			var grid = new Grid();
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			// The two star columns split the width equally between type and temperature; the auto
			// third column gets nothing placed in it directly and is reached only through column
			// spans.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			var descriptionCaption = new Label();
			// The path "." hands the whole item to the language converter, with the parameter
			// naming the caption text to produce.
			descriptionCaption.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "TemperatureDescriptionLabel"));
			descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
			Grid.SetColumn(descriptionCaption, 0);
			Grid.SetColumnSpan(descriptionCaption, 3);
			Grid.SetRow(descriptionCaption, 0);
			grid.Children.Add(descriptionCaption);

			var descriptionEntry = new Entry();
			// Two-way, so typing writes straight back to the item's Description.
			descriptionEntry.SetBinding(Entry.TextProperty, new Binding("Description", BindingMode.TwoWay));
			descriptionEntry.SetBinding(VisualElement.IsVisibleProperty, CreateReadOnlyBinding(inverseBooleanConverter));
			Grid.SetColumn(descriptionEntry, 0);
			Grid.SetColumnSpan(descriptionEntry, 3);
			Grid.SetRow(descriptionEntry, 1);
			var descriptionNotRequiredTrigger = new DataTrigger(typeof(Entry))
			{
				Binding = new Binding("TemperatureType"),
				Value = TemperatureType.NotRequired
			};
			// Read-only rather than hidden, so the fixed text stays visible in place of the
			// description.
			descriptionNotRequiredTrigger.Setters.Add(new Setter { Property = InputView.IsReadOnlyProperty, Value = true });
			// While the type is NotRequired, this fixed text replaces the bound description and
			// the entry cannot be edited. It is bound one way, so it never reaches the item's
			// Description; the exit action binds the description again.
			descriptionNotRequiredTrigger.Setters.Add(new Setter { Property = Entry.TextProperty, Value = new Binding(".", BindingMode.OneWay, source: "Not required") });
			descriptionNotRequiredTrigger.Setters.Add(new Setter { Property = Entry.FontAttributesProperty, Value = FontAttributes.Italic });
			descriptionNotRequiredTrigger.ExitActions.Add(new DescriptionBindingAction());
			descriptionEntry.Triggers.Add(descriptionNotRequiredTrigger);
			grid.Children.Add(descriptionEntry);

			// Same row and span as the entry; with no converter it shows only while the list is
			// read-only.
			var descriptionLabel = new Label();
			descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description", BindingMode.OneWay));
			descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, CreateReadOnlyBinding(null));
			Grid.SetColumn(descriptionLabel, 0);
			Grid.SetColumnSpan(descriptionLabel, 3);
			Grid.SetRow(descriptionLabel, 1);
			grid.Children.Add(descriptionLabel);

			var temperatureCaption = new Label();
			temperatureCaption.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "TemperatureTemperatureLabel"));
			temperatureCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
			Grid.SetColumn(temperatureCaption, 0);
			Grid.SetColumnSpan(temperatureCaption, 3);
			Grid.SetRow(temperatureCaption, 2);
			grid.Children.Add(temperatureCaption);

			var typeEntry = new Entry { IsReadOnly = true };
			typeEntry.SetBinding(Entry.TextProperty, new Binding("TemperatureTypeDescription", BindingMode.OneWay));
			typeEntry.SetBinding(VisualElement.IsVisibleProperty, CreateReadOnlyBinding(inverseBooleanConverter));
			Grid.SetRow(typeEntry, 3);
			Grid.SetColumn(typeEntry, 0);
			// A property trigger on the entry's own Text, so it bolds the field only when the
			// bound type description is exactly "Undefined".
			var undefinedTypeTrigger = new Trigger(typeof(Entry))
			{
				Property = Entry.TextProperty,
				Value = "Undefined"
			};
			undefinedTypeTrigger.Setters.Add(new Setter { Property = Entry.FontAttributesProperty, Value = FontAttributes.Bold });
			typeEntry.Triggers.Add(undefinedTypeTrigger);
			typeEntry.Triggers.Add(CreateNotRequiredSpanTrigger(typeof(Entry)));
			grid.Children.Add(typeEntry);

			// The type entry is read-only, so this transparent box laid over the same cell catches
			// taps instead and runs the list view context's TemperatureTypeLookup command with the
			// item as parameter.
			var typeTapArea = new BoxView { BackgroundColor = Color.Transparent };
			typeTapArea.SetBinding(VisualElement.IsVisibleProperty, CreateReadOnlyBinding(inverseBooleanConverter));
			Grid.SetRow(typeTapArea, 3);
			Grid.SetColumn(typeTapArea, 0);
			var typeTap = new TapGestureRecognizer();
			typeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.TemperatureTypeLookup", source: radListViewItems));
			typeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			typeTapArea.GestureRecognizers.Add(typeTap);
			typeTapArea.Triggers.Add(CreateNotRequiredSpanTrigger(typeof(BoxView)));
			grid.Children.Add(typeTapArea);

			var typeLabel = new Label();
			typeLabel.SetBinding(Label.TextProperty, new Binding("TemperatureTypeDescription", BindingMode.OneWay));
			typeLabel.SetBinding(VisualElement.IsVisibleProperty, CreateReadOnlyBinding(null));
			Grid.SetRow(typeLabel, 3);
			Grid.SetColumn(typeLabel, 0);
			grid.Children.Add(typeLabel);

			// Input is limited to -279.15 through 200 and moves in steps of 0.5.
			var temperatureInput = new RadNumericInput
			{
				Maximum = 200d,
				Minimum = -279.15,
				StringFormat = TemperatureFormat,
				Step = 0.5,
				BackgroundColor = Color.White
			};
			temperatureInput.SetBinding(RadNumericInput.ValueProperty, new Binding("Temperature", BindingMode.TwoWay));
			temperatureInput.SetBinding(VisualElement.IsVisibleProperty, CreateReadOnlyBinding(inverseBooleanConverter));
			Grid.SetRow(temperatureInput, 3);
			Grid.SetColumn(temperatureInput, 1);
			var temperatureNotRequiredTrigger = new DataTrigger(typeof(RadNumericInput))
			{
				Binding = new Binding("TemperatureType"),
				Value = TemperatureType.NotRequired
			};
			// Hidden for NotRequired; the span setter matches the type controls, which widen to
			// two columns in the same state.
			temperatureNotRequiredTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
			temperatureNotRequiredTrigger.Setters.Add(new Setter { Property = Grid.ColumnSpanProperty, Value = 2 });
			temperatureInput.Triggers.Add(temperatureNotRequiredTrigger);
			grid.Children.Add(temperatureInput);

			var temperatureLabel = new Label();
			// The format applies only on display because the binding is one-way, so the label
			// never writes back.
			temperatureLabel.SetBinding(Label.TextProperty, new Binding("Temperature", BindingMode.OneWay, stringFormat: TemperatureFormat));
			temperatureLabel.SetBinding(VisualElement.IsVisibleProperty, CreateReadOnlyBinding(null));
			Grid.SetRow(temperatureLabel, 3);
			Grid.SetColumn(temperatureLabel, 1);
			grid.Children.Add(temperatureLabel);

			card.ContainerContent = grid;

			return new ListViewTemplateCell { View = card };
		}

		/// <summary>
		/// Runs when the NotRequired trigger exits and rebinds the entry's Text two-way to
		/// Description, so edits reach the item again.
		/// </summary>
		private sealed class DescriptionBindingAction : TriggerAction<Entry>
		{
			protected override void Invoke(Entry entry)
			{
				entry.SetBinding(Entry.TextProperty, new Binding("Description", BindingMode.TwoWay));
			}
		}

		private Binding CreateReadOnlyBinding(IValueConverter converter)
		{
			// The source is the list view, not the item, so the path reads the list view's own
			// BindingContext; passing null gives the plain value for read-only twins.
			return new Binding("BindingContext.ReadOnly", converter: converter, source: radListViewItems);
		}

		private static DataTrigger CreateNotRequiredSpanTrigger(Type targetType)
		{
			var trigger = new DataTrigger(targetType)
			{
				Binding = new Binding("TemperatureType"),
				Value = TemperatureType.NotRequired
			};
			// Spanning two columns lets the type field fill the space the hidden numeric input
			// leaves in column 1.
			trigger.Setters.Add(new Setter { Property = Grid.ColumnSpanProperty, Value = 2 });
			return trigger;
		}

		private object GetStaticResource(string key)
		{
			// Resources can be null on a view with no dictionary, hence the check before trying
			// its own keys and falling back to the application's.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}
