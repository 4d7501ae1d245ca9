/*
 * Builds the view tree for one item: a two-row grid with a centered label bound to the templated
 * parent's Text, and a thin accent bar beneath it that shows only while that parent's IsSelected
 * is true.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class MessageRecipientListView
    {
        #region Item template method
        private object LoadDataTemplate()
        {
            var grid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = 5 }
                }
            };
            // A dynamic resource rather than a fixed color, so the background follows changes to
            // the resource dictionary at runtime.
            grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");

            var label = new Label
            {
                Margin = new Thickness(5, 10, 5, 5),
                FontSize = 15,
                HorizontalTextAlignment = TextAlignment.Center
            };
            // TemplateBinding resolves "Text" against the templated parent, not the
            // BindingContext.
            label.SetBinding(Label.TextProperty, new TemplateBinding("Text"));
            label.SetDynamicResource(Label.TextColorProperty, "accentColor");
            grid.Children.Add(label);

            var selectionBar = new BoxView
            {
                HeightRequest = 5
            };
            // Row 1 has a fixed height of 5, so hiding the bar leaves the grid's height unchanged.
            selectionBar.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("IsSelected"));
            selectionBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
            Grid.SetRow(selectionBar, 1);
            grid.Children.Add(selectionBar);

            return grid;
        }
        #endregion
    }
}
