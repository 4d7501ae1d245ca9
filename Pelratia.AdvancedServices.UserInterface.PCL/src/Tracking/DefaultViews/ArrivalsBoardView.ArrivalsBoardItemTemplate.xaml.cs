/*
 * Builds, in code, the list cell for each arrivals-board item: a card wrapping a two-column grid
 * that holds the item's text and a tick icon. Tapping the card runs the Select command found on
 * the enclosing RadListView's binding context and passes the item itself. FindStaticResource
 * supplies the icon converter by searching this view's resources before the application's.
 */
using Pelratia.AdvancedServices.ViewModels;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
  public partial class ArrivalsBoardView : ContentView
  {
    private object LoadArrivalsBoardItemTemplate()
    {
      var cell = new ListViewTemplateCell();
      var card = new Pelratia.Common.UI.Card();
      var grid = new Grid();

      // The relative source walks up to the RadListView because the cell's own binding context is
      // the item, not the object that exposes Select.
      card.SetBinding(Pelratia.Common.UI.Card.TappedCommandProperty, new Binding("BindingContext.Select", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Telerik.XamarinForms.DataControls.RadListView))));
      card.SetBinding(Pelratia.Common.UI.Card.TappedCommandParameterProperty, new Binding("."));

      // Widths split 9:1, so the label gets nine tenths of the row and the tick the last tenth.
      grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) });
      grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

      var label = new Label();
      label.SetBinding(Label.TextProperty, new Binding("."));
      label.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
      label.FontAttributes = FontAttributes.None;
      label.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
      label.Margin = new Thickness(5, 5, 0, 5);
      label.VerticalTextAlignment = TextAlignment.Center;
      label.HorizontalTextAlignment = TextAlignment.Start;
      grid.Children.Add(label);

      var imageTick = new Image();
      imageTick.StyleId = "imageTick";
      Grid.SetColumn(imageTick, 1);
      // The image binds to its own BackgroundColor, so the converter, given the "check" parameter,
      // derives the icon from that color. If the key is not found, the cast yields null and the
      // binding runs without a converter.
      imageTick.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: this.FindStaticResource("iconColorConverter") as IValueConverter, converterParameter: "check", source: imageTick));
      imageTick.VerticalOptions = LayoutOptions.Center;
      imageTick.HorizontalOptions = LayoutOptions.End;
      imageTick.HeightRequest = 24;
      imageTick.WidthRequest = 24;
      // The tick is visible only while the item's IsSelected is true.
      imageTick.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected", BindingMode.TwoWay));
      grid.Children.Add(imageTick);

      card.ContainerContent = grid;
      cell.View = card;
      return cell;
    }

    private object FindStaticResource(string key)
    {
      object value;
      // A key in this view's resources takes precedence over the same key in the application's
      // resources, and null comes back when neither has it.
      if (this.Resources != null && this.Resources.TryGetValue(key, out value))
        return value;
      if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
        return value;
      return null;
    }
  }
}
