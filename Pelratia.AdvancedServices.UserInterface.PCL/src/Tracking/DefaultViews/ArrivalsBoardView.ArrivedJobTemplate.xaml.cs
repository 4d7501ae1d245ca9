using System;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
	/// <summary>
	/// A default view to be used in the Arrivals Board library's <see cref="TimedArrivalsBoardCollectionView"/>.
	/// </summary>
	public partial class ArrivalsBoardView : ContentView
	{
		/// <summary>
		/// Builds the cell shown for each job in the arrived jobs list.
		/// </summary>
		private object LoadArrivedJobTemplate()
		{
			var card = new Card { Padding = new Thickness(0) };
			// The card's own BindingContext is the job, so the command is taken from the list
			// view's BindingContext through an explicit source.
			card.SetBinding(Card.TappedCommandProperty, new Binding("BindingContext.SelectJob", source: arrivalsBoardArrivedListView));
			// "." passes the whole job item to SelectJob.
			card.SetBinding(Card.TappedCommandParameterProperty, new Binding("."));

			// Rows, in order: address and reference (20), separator (1), four caption rows (16
			// each), separator (1) and the times grid (32). That totals 118. Columns are the
			// colour bar (20), captions (120) and values (star).
			var grid = new Grid
			{
				RowSpacing = 0,
				Padding = new Thickness(0, 0, 10, 0),
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = 20 },
					new ColumnDefinition { Width = 120 },
					new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) }
				},
				RowDefinitions =
				{
					new RowDefinition { Height = 20 },
					new RowDefinition { Height = 1 },
					new RowDefinition { Height = 16 },
					new RowDefinition { Height = 16 },
					new RowDefinition { Height = 16 },
					new RowDefinition { Height = 16 },
					new RowDefinition { Height = 1 },
					new RowDefinition { Height = 32 }
				}
			};

			var colourBar = new BoxView();
			colourBar.SetBinding(BoxView.ColorProperty, "BackgroundColor");
			Grid.SetColumn(colourBar, 0);
			// Spans all eight rows. The span must grow if rows are added.
			Grid.SetRowSpan(colourBar, 8);
			grid.Children.Add(colourBar);

			var addressLabel = new Label { FontAttributes = FontAttributes.Bold };
			addressLabel.SetBinding(Label.TextProperty, "DisplayAddress.AddressLine1");
			addressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
			Grid.SetRow(addressLabel, 0);
			Grid.SetColumn(addressLabel, 1);
			Grid.SetColumnSpan(addressLabel, 2);
			grid.Children.Add(addressLabel);

			// Shares row 0 with the address label, which spans the same columns. The value label
			// is right-aligned, so the reference sits at the right end and the address at the
			// left.
			var referenceLabel = CreateValueLabel("Job.CustomerReference", 0, 2);
			referenceLabel.FontAttributes = FontAttributes.Bold;
			grid.Children.Add(referenceLabel);

			grid.Children.Add(CreateSeparator(1));

			grid.Children.Add(CreateCaptionLabel("Area", 2, 1));
			grid.Children.Add(CreateValueLabel("AreaDescription", 2, 2));
			grid.Children.Add(CreateCaptionLabel("Postcode", 3, 1));
			grid.Children.Add(CreateValueLabel("DisplayAddress.Postcode", 3, 2));
			grid.Children.Add(CreateCaptionLabel("Vehicle", 4, 1));
			grid.Children.Add(CreateValueLabel("Vehicle", 4, 2));
			grid.Children.Add(CreateCaptionLabel("Job Time", 5, 1));
			grid.Children.Add(CreateValueLabel("JobTime", 5, 2));

			grid.Children.Add(CreateSeparator(6));

			var timesGrid = new Grid
			{
				RowSpacing = 0,
				ColumnSpacing = 3,
				Padding = new Thickness(0, 0, 0, 2),
				RowDefinitions =
				{
					new RowDefinition { Height = 16 },
					new RowDefinition { Height = 16 }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = 50 },
					new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) },
					new ColumnDefinition { Width = 55 }
				}
			};
			// The 32-high last row holds the two 16-high time rows.
			Grid.SetRow(timesGrid, 7);
			Grid.SetColumn(timesGrid, 1);
			Grid.SetColumnSpan(timesGrid, 2);

			timesGrid.Children.Add(CreateCaptionLabel("Planned", 0, 0));
			// Values go in the 55-wide right column; the star column in between stays empty.
			timesGrid.Children.Add(CreateValueLabel("PlannedETAView", 0, 2));
			timesGrid.Children.Add(CreateCaptionLabel("Arrived", 1, 0));
			timesGrid.Children.Add(CreateValueLabel("LocationArrivalView", 1, 2));

			grid.Children.Add(timesGrid);

			card.ContainerContent = grid;

			return new ListViewTemplateCell { View = card };
		}

		/// <summary>
		/// Fixed caption text in the alternative text colour.
		/// </summary>
		private static Label CreateCaptionLabel(string text, int row, int column)
		{
			var label = new Label { Text = text };
			label.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
			label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
			Grid.SetRow(label, row);
			Grid.SetColumn(label, column);
			return label;
		}

		/// <summary>
		/// The path is resolved against the job item and the text is right-aligned.
		/// </summary>
		private static Label CreateValueLabel(string path, int row, int column)
		{
			var label = new Label { HorizontalTextAlignment = TextAlignment.End };
			label.SetBinding(Label.TextProperty, path);
			label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
			Grid.SetRow(label, row);
			Grid.SetColumn(label, column);
			return label;
		}

		/// <summary>
		/// Starts at column 1 so the colour bar runs unbroken.
		/// </summary>
		private static BoxView CreateSeparator(int row)
		{
			var separator = new BoxView { HeightRequest = 1 };
			separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
			Grid.SetRow(separator, row);
			Grid.SetColumn(separator, 1);
			Grid.SetColumnSpan(separator, 2);
			return separator;
		}
	}
}
