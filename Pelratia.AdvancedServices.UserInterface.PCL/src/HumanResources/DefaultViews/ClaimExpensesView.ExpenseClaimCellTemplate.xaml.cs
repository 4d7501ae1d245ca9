/*
 * Builds in code the list cell for one expense claim row: a Telerik ListViewTemplateCell holding a
 * grid of two rows and six columns. Labels bind to the row item's status, date, expense
 * description and colour, amount and payer. Two 44-unit image buttons on the right run shared
 * camera and delete commands and pass the whole item as the parameter. Converters are looked up by
 * key in the application resources when the template loads, so those keys must already be
 * registered by then.
 */
using Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClaimExpensesView : ContentView
	{
		private sealed partial class ExpenseClaimCellTemplate
		{
			/// <summary>
			/// Each call builds a new cell and control tree, so no controls are shared between
			/// rows.
			/// </summary>
			internal object LoadDataTemplate()
			{
				ListViewTemplateCell viewCell = new ListViewTemplateCell();
				// The padding adds 3 units above and below each row, and zero spacing lets the
				// columns sit flush.
				Grid gridContainer = new Grid { Padding = new Thickness(0, 3, 0, 3), RowSpacing = 0, ColumnSpacing = 0 };
				// Both rows are Auto, so the row height follows the tallest content placed in
				// each.
				gridContainer.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
				gridContainer.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
				// The star columns share whatever width is left after the Auto column and the two
				// fixed 44 columns. For example, 300 units left over split 15:20:20 gives about
				// 81.8, 109.1 and 109.1.
				gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("15*") });
				gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
				gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20*") });
				gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20*") });
				gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("44") });
				gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("44") });

				Label statusLabel = new Label
				{
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					Margin = new Thickness(5, 0, 0, 0),
					LineBreakMode = LineBreakMode.TailTruncation
				};
				statusLabel.SetBinding(Label.TextProperty, new Binding("Status"));
				// The text colour comes from the item, so StateColor must resolve to a Color
				// value.
				statusLabel.SetBinding(Label.TextColorProperty, new Binding("StateColor"));
				statusLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetColumn(statusLabel, 0);
				Grid.SetRow(statusLabel, 0);
				// Spanning both rows centres the status vertically across the whole cell.
				Grid.SetRowSpan(statusLabel, 2);
				gridContainer.Children.Add(statusLabel);

				Label dateLabel = new Label
				{
					LineBreakMode = LineBreakMode.TailTruncation
				};
				// The format shows a two-digit day, the full month name and a four-digit year.
				dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:dd MMMM yyyy}"));
				dateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetColumn(dateLabel, 1);
				// The date spans columns 1 and 2, so it sits above both the colour marker and the
				// description.
				Grid.SetColumnSpan(dateLabel, 2);
				Grid.SetRow(dateLabel, 0);
				gridContainer.Children.Add(dateLabel);

				// A corner radius of 10 on a 10-unit square gives a rounded marker with a thin
				// black outline.
				RadBorder colorBorder = new RadBorder
				{
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					CornerRadius = new Thickness(10),
					HeightRequest = 10,
					WidthRequest = 10,
					BorderColor = Xamarin.Forms.Color.Black,
					BorderThickness = new Thickness(1)
				};
				colorBorder.SetBinding(VisualElement.BackgroundColorProperty, new Binding("ExpenseDescription.Color"));
				Grid.SetColumn(colorBorder, 1);
				Grid.SetRow(colorBorder, 1);
				gridContainer.Children.Add(colorBorder);

				Label descriptionLabel = new Label
				{
					Margin = new Thickness(5, 0, 5, 0),
					LineBreakMode = LineBreakMode.TailTruncation
				};
				descriptionLabel.SetBinding(Label.TextProperty, new Binding("ExpenseDescription.Description"));
				descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetColumn(descriptionLabel, 2);
				Grid.SetRow(descriptionLabel, 1);
				gridContainer.Children.Add(descriptionLabel);

				Label amountLabel = new Label
				{
					Margin = new Thickness(10, 0, 0, 0),
					LineBreakMode = LineBreakMode.TailTruncation
				};
				// The Resources indexer throws when the key is absent, so a missing converter
				// stops the template from loading. The string "2" is passed as the converter
				// parameter.
				amountLabel.SetBinding(Label.TextProperty, new Binding("Amount", converter: (IValueConverter)Xamarin.Forms.Application.Current.Resources["decimalPointConverter"], converterParameter: "2"));
				amountLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				// The amount and the payer share column 3, stacked in rows 0 and 1.
				Grid.SetColumn(amountLabel, 3);
				Grid.SetRow(amountLabel, 0);
				gridContainer.Children.Add(amountLabel);

				Label paidByLabel = new Label
				{
					Margin = new Thickness(10, 0, 0, 0),
					LineBreakMode = LineBreakMode.TailTruncation
				};
				paidByLabel.SetBinding(Label.TextProperty, new Binding("PaidBy", converter: (IValueConverter)Xamarin.Forms.Application.Current.Resources["enumDisplayNameConverter"]));
				paidByLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetColumn(paidByLabel, 3);
				Grid.SetRow(paidByLabel, 1);
				gridContainer.Children.Add(paidByLabel);

				SmallImageButton cameraButton = new SmallImageButton
				{
					HeightRequest = 44,
					WidthRequest = 44,
					StyleId = "buttonCamera"
				};
				// The binding source is the button itself, so "Color" reads the button's own Color
				// rather than the row item. The icon is then produced by the converter with
				// "camera" as the parameter.
				cameraButton.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)Xamarin.Forms.Application.Current.Resources["iconColorConverter"], converterParameter: "camera", source: cameraButton));
				// SetValue assigns the same command object to every row, and the "." binding below
				// passes the row item as its parameter.
				cameraButton.SetValue(SmallImageButton.CommandProperty, ClaimExpensesPageHelper.Camera);
				cameraButton.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
				Grid.SetColumn(cameraButton, 4);
				Grid.SetRow(cameraButton, 0);
				Grid.SetRowSpan(cameraButton, 2);
				gridContainer.Children.Add(cameraButton);

				SmallImageButton deleteButton = new SmallImageButton
				{
					HeightRequest = 44,
					WidthRequest = 44,
					StyleId = "buttonDelete"
				};
				deleteButton.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)Xamarin.Forms.Application.Current.Resources["iconColorConverter"], converterParameter: "delete", source: deleteButton));
				// The delete button is hidden when the item's CanBeDeleted is false, but column 5
				// keeps its fixed 44-unit width, so the layout does not shift.
				deleteButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanBeDeleted"));
				deleteButton.SetValue(SmallImageButton.CommandProperty, ClaimExpensesPageHelper.Delete);
				deleteButton.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
				Grid.SetColumn(deleteButton, 5);
				Grid.SetRow(deleteButton, 0);
				Grid.SetRowSpan(deleteButton, 2);
				gridContainer.Children.Add(deleteButton);

				viewCell.View = gridContainer;

				return viewCell;
			}
		}
	}
}
