/*
 * Builds, in code, the visual cell for one third-party job in a Telerik list view: a card holding
 * a grid whose labels and status marker bind to the item the cell displays. Each call to
 * LoadDataTemplate creates all of its views anew and returns the finished cell, so cells never
 * share view instances. The grid lays out the job number and status in the top row, the message
 * date below, and a fixed third-party notice under that. Text colours and styles come from named
 * dynamic resources, and data comes from bindings on the cell's binding context.
 */
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	public partial class LoadDetailsView : ContentView
	{
        private sealed partial class ThirdPartyRowTemplate
        {
            /// <summary>
            /// Returns the cell as object. The root is a ListViewTemplateCell whose View is the
            /// card, and the card's ContainerContent is the grid.
            /// </summary>
            internal object LoadDataTemplate()
            {
                RowDefinition rowDefinition = new RowDefinition();
                RowDefinition rowDefinition2 = new RowDefinition();
                ColumnDefinition columnDefinition = new ColumnDefinition();
                ColumnDefinition columnDefinition2 = new ColumnDefinition();
                ColumnDefinition columnDefinition3 = new ColumnDefinition();
                var job = new Pelratia.Common.UI.Card();
                var listViewTemplateCell = new ListViewTemplateCell();
                // Zero row spacing keeps the rows flush, and the 5-unit padding insets all content
                // inside the card on every side.
                Grid grid = new Grid
                {
                    RowSpacing = 0.0,
                    Padding = new Thickness(5.0)
                };
                Label label2;
                // The "Auto" string is parsed by the same converter XAML uses, so both rows size
                // to the height of their tallest child.
                rowDefinition.SetValue(RowDefinition.HeightProperty, new GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid.RowDefinitions.Add(rowDefinition);
                rowDefinition2.SetValue(RowDefinition.HeightProperty, new GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid.RowDefinitions.Add(rowDefinition2);
                columnDefinition.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid.ColumnDefinitions.Add(columnDefinition);
                // "1*" gives the middle column all the width left over after the two Auto columns.
                // The bound job number can widen while the caption and status stay at their
                // content width.
                columnDefinition2.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("1*"));
                grid.ColumnDefinitions.Add(columnDefinition2);
                columnDefinition3.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid.ColumnDefinitions.Add(columnDefinition3);
                var label = new Label();
                label.SetValue(Label.TextProperty, "Job No");
                // Dynamic resources are looked up by key at runtime and follow later changes to
                // that resource, so the colour and style track the active resource dictionaries.
                label.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
                label.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                label.SetValue(View.MarginProperty, new Thickness(0.0, 0.0, 0.0, 8.0));
                label.SetValue(Label.FontAttributesProperty, new FontAttributesConverter().ConvertFromInvariantString("Bold"));
                label.SetValue(Grid.ColumnProperty, 0);
                label.SetValue(Grid.RowProperty, 0);
                grid.Children.Add(label);
                label2 = new Label();
                // Binding paths resolve against the binding context the list view assigns to the
                // cell, which is the item for that row.
                label2.SetBinding(Label.TextProperty, "Manpack3CodeJobNumberTrimmed");
                label2.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
                label2.SetValue(View.MarginProperty, new Thickness(0.0, 0.0, 0.0, 8.0));
                label2.SetValue(Label.FontAttributesProperty, new FontAttributesConverter().ConvertFromInvariantString("Bold"));
                label2.SetValue(Grid.RowProperty, 0);
                label2.SetValue(Grid.ColumnProperty, 1);
                grid.Children.Add(label2);
                var stackLayout = new StackLayout();
                stackLayout.SetValue(Grid.ColumnProperty, 2);
                stackLayout.SetValue(Grid.RowProperty, 0);
                stackLayout.SetValue(View.VerticalOptionsProperty, LayoutOptions.Start);
                stackLayout.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
                // Horizontal orientation places the status text and the coloured marker side by
                // side in the top-right column.
                stackLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                var label5 = new Label();
                // The dotted path reads the Status property of the item's Status object.
                label5.SetBinding(Label.TextProperty, "Status.Status");
                label5.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                label5.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                label5.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                stackLayout.Children.Add(label5);
                var radBorder = new Telerik.XamarinForms.Primitives.RadBorder();
                radBorder.SetValue(Telerik.XamarinForms.Primitives.RadBorder.BorderColorProperty, Color.Black);
                // Only the fill colour is bound, taken from the item's job status details. The
                // 2-unit black border stays fixed for every row.
                radBorder.SetBinding(VisualElement.BackgroundColorProperty, "JobStatusDetails.ShapeBackgroundColor");
                radBorder.SetValue(Telerik.XamarinForms.Primitives.RadBorder.BorderThicknessProperty, new Thickness(2.0));
                // A corner radius of 20 on a 20 by 20 border fully rounds every corner.
                radBorder.SetValue(Telerik.XamarinForms.Primitives.RadBorder.CornerRadiusProperty, new Thickness(20.0));
                radBorder.SetValue(VisualElement.HeightRequestProperty, 20.0);
                radBorder.SetValue(VisualElement.WidthRequestProperty, 20.0);
                stackLayout.Children.Add(radBorder);
                grid.Children.Add(stackLayout);
                Label label3 = new Label();
                label3.SetValue(Label.TextProperty, "Date");
                label3.SetValue(Grid.RowProperty, 1);
                label3.SetValue(View.MarginProperty, new Thickness(10.0, 0.0, 0.0, 0.0));
                label3.SetValue(Grid.ColumnProperty, 0);
                label3.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
                grid.Children.Add(label3);
                var label4 = new Label();
                label4.SetBinding(Label.TextProperty, "Status.MessageDateTimeString");
                label4.SetValue(Grid.RowProperty, 1);
                label4.SetValue(Grid.ColumnProperty, 1);
                label4.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                grid.Children.Add(label4);
                // Only the variable is reused here. The first label assigned to it is already in
                // grid.Children and stays there.
                label2 = new Label();
                label2.SetValue(Label.TextProperty, "Job belongs to third party");
                label2.SetValue(Grid.RowProperty, 2);
                label2.SetValue(Grid.ColumnProperty, 0);
                // Spanning two columns from column 0 lets the notice run across the caption and
                // value columns, leaving the status column free.
                label2.SetValue(Grid.ColumnSpanProperty, 2);
                label2.SetValue(View.MarginProperty, new Thickness(10.0, 0.0, 0.0, 5.0));
                label2.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
                label2.SetDynamicResource(Label.TextColorProperty, "textEmphasiseColor");
                grid.Children.Add(label2);
                // The views are nested in this order: grid inside card, card inside cell.
                job.ContainerContent = grid;
                listViewTemplateCell.View = job;
                return listViewTemplateCell;
            }
        }
    }
}
