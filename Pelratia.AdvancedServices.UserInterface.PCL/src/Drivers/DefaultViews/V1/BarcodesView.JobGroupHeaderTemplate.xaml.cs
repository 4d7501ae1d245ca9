/*
 * Builds the header template for groups in a grouped list: a one-row, two-column grid on the
 * accent background, with a fixed caption in the auto-width column and the bound group title
 * filling the rest.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	public partial class BarcodesView : ContentView
	{
		private static DataTemplate CreateJobGroupHeaderTemplate()
		{
			// The factory runs once per header cell, so each header gets its own grid and labels.
			return new DataTemplate(() =>
			{
				var grid = new Grid();
				// Dynamic resources re-apply whenever the named resource is replaced at runtime.
				grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
				grid.RowDefinitions.Add(new RowDefinition { Height = 20 });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

				var captionLabel = new Label { Text = "Job Number: " };
				captionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				captionLabel.SetDynamicResource(Label.TextColorProperty, "titleBarTextColor");
				grid.Children.Add(captionLabel);

				var jobNumberLabel = new Label();
				// Because the path comes from nameof, renaming GroupTitle keeps this binding in
				// step.
				jobNumberLabel.SetBinding(Label.TextProperty, nameof(GroupedListItem.GroupTitle));
				Grid.SetColumn(jobNumberLabel, 1);
				jobNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				jobNumberLabel.SetDynamicResource(Label.TextColorProperty, "titleBarTextColor");
				grid.Children.Add(jobNumberLabel);

				// The cell height is one unit taller than the 20-unit grid row.
				return new ViewCell
				{
					Height = 21,
					View = grid
				};
			});
		}
	}
}
