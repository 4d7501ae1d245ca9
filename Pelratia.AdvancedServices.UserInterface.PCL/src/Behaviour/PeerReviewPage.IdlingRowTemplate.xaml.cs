/*
 * Builds, in code, one list row as a Xamarin.Forms ViewCell: a bound title, a one-unit separator,
 * four caption/value lines of times and counts, a GradePolygon whose colors, shape and text come
 * from bindings, and a thin bottom bar. LoadDataTemplate assembles the view tree. FindResource
 * supplies the colorConverter used by three of the polygon bindings, searching parentValues before
 * the application resources. Styles and colors are attached as dynamic resources by key, so they
 * are looked up at runtime rather than fixed here.
 */
namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
  public partial class PeerReviewPage : Pelratia.Common.UI.BasicPage
  {
    private sealed partial class IdlingRowTemplate
    {
      /// <summary>
      /// Each call creates a fresh ViewCell and fresh children, so rows never share controls. Every
      /// binding path is resolved against whatever BindingContext the cell is given, not against
      /// this class.
      /// </summary>
      internal object LoadDataTemplate()
      {
        Xamarin.Forms.ViewCell viewcell = new Xamarin.Forms.ViewCell();
        // Fixed row height; the grid's rows must fit in these 125 units.
        viewcell.Height = 125.0;

        Xamarin.Forms.Grid grid = new Xamarin.Forms.Grid();
        grid.Padding = new Xamarin.Forms.Thickness(5, 0);
        // Row 0 is the only star row, so its weight of 10 has nothing to be compared with: it
        // simply takes what is left after the two Auto rows and the fixed 3-unit row.
        grid.RowDefinitions.Add(new Xamarin.Forms.RowDefinition { Height = new Xamarin.Forms.GridLength(10, Xamarin.Forms.GridUnitType.Star) });
        grid.RowDefinitions.Add(new Xamarin.Forms.RowDefinition { Height = Xamarin.Forms.GridLength.Auto });
        grid.RowDefinitions.Add(new Xamarin.Forms.RowDefinition { Height = Xamarin.Forms.GridLength.Auto });
        grid.RowDefinitions.Add(new Xamarin.Forms.RowDefinition { Height = new Xamarin.Forms.GridLength(3) });
        // Columns: column 0 takes the remaining width, column 1 sizes to its content (the
        // polygon), and column 2 is a fixed 10-unit right margin.
        grid.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition { Width = Xamarin.Forms.GridLength.Star });
        grid.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition { Width = Xamarin.Forms.GridLength.Auto });
        grid.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition { Width = new Xamarin.Forms.GridLength(10) });

        Xamarin.Forms.Label label = new Xamarin.Forms.Label();
        label.SetBinding(Xamarin.Forms.Label.TextProperty, "Label");
        label.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelLargeMainStyle");
        label.SetDynamicResource(Xamarin.Forms.Label.TextColorProperty, "textAlternativeColor");
        // Without a row set, the title sits in row 0 and spans all three columns.
        Xamarin.Forms.Grid.SetColumnSpan(label, 3);
        grid.Children.Add(label);

        Xamarin.Forms.BoxView boxview = new Xamarin.Forms.BoxView();
        boxview.SetDynamicResource(Xamarin.Forms.BoxView.ColorProperty, "accentColor");
        // This HeightRequest is the content that Auto row 1 sizes to, giving a 1-unit accent line
        // across the full width.
        boxview.HeightRequest = 1.0;
        Xamarin.Forms.Grid.SetColumnSpan(boxview, 3);
        Xamarin.Forms.Grid.SetRow(boxview, 1);
        grid.Children.Add(boxview);

        Xamarin.Forms.StackLayout stacklayout2 = new Xamarin.Forms.StackLayout();
        stacklayout2.Orientation = Xamarin.Forms.StackOrientation.Vertical;
        // No column is set, so the detail block sits in column 0 of row 2, left of the polygon.
        Xamarin.Forms.Grid.SetRow(stacklayout2, 2);

        Xamarin.Forms.StackLayout stacklayout = new Xamarin.Forms.StackLayout();
        stacklayout.Orientation = Xamarin.Forms.StackOrientation.Horizontal;
        Xamarin.Forms.Label label0 = new Xamarin.Forms.Label();
        label0.Text = "Engine on time:";
        label0.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
        // Every caption gets the same 125-unit width, so the bound values of all four lines start
        // at the same horizontal position.
        label0.WidthRequest = 125.0;
        stacklayout.Children.Add(label0);
        Xamarin.Forms.Label label1 = new Xamarin.Forms.Label();
        label1.SetBinding(Xamarin.Forms.Label.TextProperty, "EngineOnTimeString");
        label1.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
        stacklayout.Children.Add(label1);
        stacklayout2.Children.Add(stacklayout);

        Xamarin.Forms.StackLayout stacklayout0 = new Xamarin.Forms.StackLayout();
        stacklayout0.Orientation = Xamarin.Forms.StackOrientation.Horizontal;
        Xamarin.Forms.Label label2 = new Xamarin.Forms.Label();
        label2.Text = "Driving time:";
        label2.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
        label2.WidthRequest = 125.0;
        stacklayout0.Children.Add(label2);
        Xamarin.Forms.Label label3 = new Xamarin.Forms.Label();
        label3.SetBinding(Xamarin.Forms.Label.TextProperty, "DrivingTimeString");
        label3.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
        stacklayout0.Children.Add(label3);
        stacklayout2.Children.Add(stacklayout0);

        Xamarin.Forms.StackLayout stacklayout1 = new Xamarin.Forms.StackLayout();
        stacklayout1.Orientation = Xamarin.Forms.StackOrientation.Horizontal;
        Xamarin.Forms.Label label4 = new Xamarin.Forms.Label();
        label4.Text = "Idling time:";
        label4.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
        label4.WidthRequest = 125.0;
        stacklayout1.Children.Add(label4);
        Xamarin.Forms.Label label5 = new Xamarin.Forms.Label();
        label5.SetBinding(Xamarin.Forms.Label.TextProperty, "IdlingTimeString");
        label5.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
        stacklayout1.Children.Add(label5);
        stacklayout2.Children.Add(stacklayout1);

        Xamarin.Forms.StackLayout stacklayout3 = new Xamarin.Forms.StackLayout();
        stacklayout3.Orientation = Xamarin.Forms.StackOrientation.Horizontal;
        Xamarin.Forms.Label label6 = new Xamarin.Forms.Label();
        label6.Text = "Number of idlings:";
        label6.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
        label6.WidthRequest = 125.0;
        stacklayout3.Children.Add(label6);
        Xamarin.Forms.Label label7 = new Xamarin.Forms.Label();
        label7.SetBinding(Xamarin.Forms.Label.TextProperty, "NumberOfIdlingEventsString");
        label7.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
        stacklayout3.Children.Add(label7);
        stacklayout2.Children.Add(stacklayout3);

        grid.Children.Add(stacklayout2);

        Pelratia.Common.UI.GradePolygon gradepolygon = new Pelratia.Common.UI.GradePolygon();
        gradepolygon.StrokeThickness = 2.0;
        gradepolygon.FontSize = 30.0;
        gradepolygon.WidthRequest = 50.0;
        gradepolygon.HeightRequest = 50.0;
        // Column 1 is Auto, so its width follows this 50-unit WidthRequest.
        Xamarin.Forms.Grid.SetColumn(gradepolygon, 1);
        Xamarin.Forms.Grid.SetRow(gradepolygon, 2);
        // The converter is resolved once, here, when the template is built. A missing key gives
        // null, which casts to a null converter. A resource that is not an IValueConverter makes
        // the cast throw.
        gradepolygon.SetBinding(Pelratia.Common.UI.GradePolygon.StrokeProperty, new Xamarin.Forms.Binding("ShapeBorderColorString", converter: (Xamarin.Forms.IValueConverter)FindResource("colorConverter")));
        gradepolygon.SetBinding(Pelratia.Common.UI.GradePolygon.FillProperty, new Xamarin.Forms.Binding("ShapeBackgroundColorString", converter: (Xamarin.Forms.IValueConverter)FindResource("colorConverter")));
        // PointCount, InnerRadius and Grade are bound without converters, so the source values go
        // to these properties directly.
        gradepolygon.SetBinding(Pelratia.Common.UI.GradePolygon.PointCountProperty, "PointCount");
        gradepolygon.SetBinding(Pelratia.Common.UI.GradePolygon.InnerRadiusProperty, "InnerRadius");
        gradepolygon.SetBinding(Pelratia.Common.UI.GradePolygon.TextColorProperty, new Xamarin.Forms.Binding("TextColorString", converter: (Xamarin.Forms.IValueConverter)FindResource("colorConverter")));
        gradepolygon.SetBinding(Pelratia.Common.UI.GradePolygon.TextProperty, "Grade");
        grid.Children.Add(gradepolygon);

        Xamarin.Forms.BoxView boxview0 = new Xamarin.Forms.BoxView();
        // The bottom bar has no HeightRequest. Its height comes from the fixed 3-unit row 3.
        boxview0.SetDynamicResource(Xamarin.Forms.BoxView.ColorProperty, "titleBarColor");
        Xamarin.Forms.Grid.SetColumnSpan(boxview0, 3);
        Xamarin.Forms.Grid.SetRow(boxview0, 3);
        grid.Children.Add(boxview0);

        viewcell.View = grid;
        return viewcell;
      }

      /// <summary>
      /// Returns the first match for the key, or null when nothing matches. Entries in parentValues
      /// that are not VisualElements, or that have no Resources, are skipped.
      /// </summary>
      private object FindResource(string key)
      {
        if (parentValues != null)
        {
          // The search follows the order of parentValues, so when two elements hold the same key,
          // the earlier one wins.
          foreach (object parent in parentValues)
          {
            Xamarin.Forms.VisualElement element = parent as Xamarin.Forms.VisualElement;
            object value;
            if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out value))
              return value;
          }
        }
        object applicationValue;
        // Application resources are checked only when no element in parentValues holds the key, or
        // when parentValues is null.
        if (Xamarin.Forms.Application.Current != null && Xamarin.Forms.Application.Current.Resources != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out applicationValue))
          return applicationValue;
        // Null here becomes a binding without a converter in LoadDataTemplate.
        return null;
      }
    }
  }
}
