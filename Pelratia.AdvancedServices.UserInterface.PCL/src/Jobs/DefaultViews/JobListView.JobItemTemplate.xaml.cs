/*
 * Builds the job list's item template in code. Each item is a card holding an eight-row,
 * three-column grid of captions and bound job values. The DataTemplate factory creates fresh
 * controls each time the template is instantiated, and the caption, value and placement helpers
 * keep styling and grid positions uniform. Styles and colors come from dynamic resources, so they
 * follow resource changes at runtime. Converters are looked up first in this view's resources,
 * then in the application's. Tapping a card runs the list's ShowJobDetails command with the tapped
 * job as the parameter.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	public partial class JobListView : ContentView
	{
		private DataTemplate CreateJobItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var grid = new Grid
				{
					Padding = new Thickness(5),
					RowSpacing = 0,
					ColumnSpacing = 8
				};
				// Column 0 sizes to the captions, column 1 takes all remaining width, and column 2
				// sizes to the status and cancellation content.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				// The eight rows match the row indices 0 to 7 used by the placements below, and
				// each row is only as tall as its content.
				for (int i = 0; i < 8; i++)
				{
					grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				}

				// Row 0: job number and status
				var jobNoCaption = new Label
				{
					Text = "Job No",
					Margin = new Thickness(0, 0, 0, 8),
					FontAttributes = FontAttributes.Bold
				};
				jobNoCaption.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
				jobNoCaption.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				Place(grid, jobNoCaption, 0, 0);

				var jobNo = new Label
				{
					Margin = new Thickness(0, 0, 0, 8),
					FontAttributes = FontAttributes.Bold
				};
				jobNo.SetBinding(Label.TextProperty, new Binding("Manpack3JobNumber"));
				jobNo.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
				// The bound color is a local value, so it takes precedence over any text color the
				// style sets.
				jobNo.SetBinding(Label.TextColorProperty, new Binding("TitleColor"));
				Place(grid, jobNo, 0, 1);

				var statusPanel = new StackLayout
				{
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start,
					Orientation = StackOrientation.Horizontal
				};
				var status = new Label
				{
					VerticalTextAlignment = TextAlignment.Center,
					HorizontalTextAlignment = TextAlignment.End
				};
				status.SetBinding(Label.TextProperty, new Binding("Status"));
				status.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				statusPanel.Children.Add(status);

				// A corner radius of 20 on a 20 by 20 border draws a circle, whose fill comes from
				// the job's ShapeBackgroundColor.
				var statusShape = new RadBorder
				{
					BorderColor = Color.Black,
					BorderThickness = new Thickness(2),
					CornerRadius = new Thickness(20),
					HeightRequest = 20,
					WidthRequest = 20
				};
				statusShape.SetBinding(VisualElement.BackgroundColorProperty, new Binding("ShapeBackgroundColor"));
				statusPanel.Children.Add(statusShape);
				Place(grid, statusPanel, 0, 2);

				// Row 1: order number and cancellation notice
				Place(grid, CreateCaptionLabel("Order No", new Thickness(8, 0, 0, 0)), 1, 0);
				// If the converter key is in neither resource dictionary, FindResource returns
				// null, the binding has no converter and the raw value is shown.
				Place(grid, CreateValueLabel(new Binding("CustomerReference", converter: (IValueConverter)FindResource("stringConverterNone"))), 1, 1);

				var cancelled = new Label
				{
					Text = "* Job cancelled",
					HorizontalOptions = LayoutOptions.End,
					VerticalOptions = LayoutOptions.Center
				};
				cancelled.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				cancelled.SetDynamicResource(Label.TextColorProperty, "textEmphasiseColor");
				// The notice shows only while the job's IsCancelled is true, but its cell stays
				// reserved in the grid.
				cancelled.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCancelled"));
				Place(grid, cancelled, 1, 2);

				// Rows 2 and 3: additional references
				Place(grid, CreateCaptionLabel("Ref 2", new Thickness(8, 0, 0, 0)), 2, 0);
				Place(grid, CreateValueLabel(new Binding("Reference2", converter: (IValueConverter)FindResource("stringConverterNone"))), 2, 1);

				Place(grid, CreateCaptionLabel("Ref 3", new Thickness(8, 0, 0, 8)), 3, 0);
				var reference3 = CreateValueLabel(new Binding("Reference3", converter: (IValueConverter)FindResource("stringConverterNone")));
				// This bottom margin matches the Ref 3 caption's margin and separates the
				// references block from the collection block.
				reference3.Margin = new Thickness(0, 0, 0, 8);
				Place(grid, reference3, 3, 1);

				// Rows 4 and 5: collection
				Place(grid, CreateCaptionLabel("Collection", new Thickness(8, 0, 0, 0)), 4, 0);
				// The date spans columns 1 and 2 and shows day, month and two-digit year separated
				// by slashes.
				Place(grid, CreateValueLabel(new Binding("CollectionDateTime", stringFormat: "{0:dd/MM/yy}")), 4, 1, 2);

				var fromAddress = CreateValueLabel(new Binding("FromAddress.Value"));
				fromAddress.LineBreakMode = LineBreakMode.TailTruncation;
				fromAddress.Margin = new Thickness(8, 0, 0, 8);
				// The address spans all three columns and is cut off at the end rather than
				// wrapping.
				Place(grid, fromAddress, 5, 0, 3);

				// Rows 6 and 7: delivery
				Place(grid, CreateCaptionLabel("Delivery", new Thickness(8, 0, 0, 0)), 6, 0);
				Place(grid, CreateValueLabel(new Binding("DeliveryDateTime", stringFormat: "{0:dd/MM/yy}")), 6, 1, 2);

				var toAddress = CreateValueLabel(new Binding("ToAddress.Value"));
				toAddress.LineBreakMode = LineBreakMode.TailTruncation;
				toAddress.Margin = new Thickness(8, 0, 0, 8);
				Place(grid, toAddress, 7, 0, 3);

				var card = new Card { ContainerContent = grid };
				// The source is the list view, so the command comes from the list's own binding
				// context, not from the job bound to this cell.
				card.SetBinding(Card.TappedCommandProperty, new Binding("BindingContext.ShowJobDetails", source: radListView));
				// The "." path passes the whole job item as the command parameter.
				card.SetBinding(Card.TappedCommandParameterProperty, new Binding("."));

				// The list view needs each template result wrapped in a ListViewTemplateCell.
				return new ListViewTemplateCell { View = card };
			});
		}

		/// <summary>
		/// Captions share one color and style; only the text and margin differ per row.
		/// </summary>
		private static Label CreateCaptionLabel(string text, Thickness margin)
		{
			var label = new Label { Text = text, Margin = margin };
			label.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
			label.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			return label;
		}

		private static Label CreateValueLabel(BindingBase textBinding)
		{
			var label = new Label();
			label.SetBinding(Label.TextProperty, textBinding);
			label.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			return label;
		}

		private static void Place(Grid grid, View view, int row, int column, int columnSpan = 1)
		{
			Grid.SetRow(view, row);
			Grid.SetColumn(view, column);
			// The span is set only above 1 because 1 is already a grid child's default.
			if (columnSpan > 1)
			{
				Grid.SetColumnSpan(view, columnSpan);
			}
			grid.Children.Add(view);
		}

		/// <summary>
		/// Searches this view's resources before the application's, so a local entry overrides an
		/// application-wide one with the same key; returns null when neither has the key.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
			{
				return value;
			}
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
			{
				return value;
			}
			return null;
		}
	}
}
