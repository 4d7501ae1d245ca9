// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input.RadShapeRating and Geometries):
// a row of ItemsCount shapes; tapping the n-th sets Value to n, fills the shapes up to it in the
// selected colours and raises ValueChanged.
using System;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace Telerik.XamarinForms.Input
{
    public static class Geometries
    {
        /// <summary>
        /// Only Circle is given here. Telerik's Geometries also offers other shapes, such as Star.
        /// </summary>
        public static Geometry Circle
        {
            get { return new EllipseGeometry(new Point(10, 10), 10, 10); }
        }
    }

    public class RadShapeRating : ContentView
    {
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(double), typeof(RadShapeRating), 0d, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((RadShapeRating)b).OnValueChanged((double)o, (double)n));

        public static readonly BindableProperty ItemsCountProperty =
            BindableProperty.Create(nameof(ItemsCount), typeof(int), typeof(RadShapeRating), 5,
                propertyChanged: (b, o, n) => ((RadShapeRating)b).BuildItems());

        public static readonly BindableProperty ItemShapeProperty =
            BindableProperty.Create(nameof(ItemShape), typeof(Geometry), typeof(RadShapeRating), null,
                propertyChanged: (b, o, n) => ((RadShapeRating)b).BuildItems());

        public static readonly BindableProperty ItemFillProperty =
            BindableProperty.Create(nameof(ItemFill), typeof(Color), typeof(RadShapeRating), Color.Default,
                propertyChanged: (b, o, n) => ((RadShapeRating)b).UpdateItems());

        public static readonly BindableProperty ItemStrokeProperty =
            BindableProperty.Create(nameof(ItemStroke), typeof(Color), typeof(RadShapeRating), Color.Default,
                propertyChanged: (b, o, n) => ((RadShapeRating)b).UpdateItems());

        public static readonly BindableProperty SelectedItemFillProperty =
            BindableProperty.Create(nameof(SelectedItemFill), typeof(Color), typeof(RadShapeRating), Color.Default,
                propertyChanged: (b, o, n) => ((RadShapeRating)b).UpdateItems());

        public static readonly BindableProperty SelectedItemStrokeProperty =
            BindableProperty.Create(nameof(SelectedItemStroke), typeof(Color), typeof(RadShapeRating), Color.Default,
                propertyChanged: (b, o, n) => ((RadShapeRating)b).UpdateItems());

        private readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal };

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public RadShapeRating()
        {
            Content = row;
            BuildItems();
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public int ItemsCount
        {
            get { return (int)GetValue(ItemsCountProperty); }
            set { SetValue(ItemsCountProperty, value); }
        }

        public Geometry ItemShape
        {
            get { return (Geometry)GetValue(ItemShapeProperty); }
            set { SetValue(ItemShapeProperty, value); }
        }

        public Color ItemFill
        {
            get { return (Color)GetValue(ItemFillProperty); }
            set { SetValue(ItemFillProperty, value); }
        }

        public Color ItemStroke
        {
            get { return (Color)GetValue(ItemStrokeProperty); }
            set { SetValue(ItemStrokeProperty, value); }
        }

        public Color SelectedItemFill
        {
            get { return (Color)GetValue(SelectedItemFillProperty); }
            set { SetValue(SelectedItemFillProperty, value); }
        }

        public Color SelectedItemStroke
        {
            get { return (Color)GetValue(SelectedItemStrokeProperty); }
            set { SetValue(SelectedItemStrokeProperty, value); }
        }

        private void OnValueChanged(double oldValue, double newValue)
        {
            UpdateItems();
            ValueChanged?.Invoke(this, new ValueChangedEventArgs(oldValue, newValue));
        }

        private void BuildItems()
        {
            if (row == null)
                return;

            row.Children.Clear();
            for (int i = 0; i < ItemsCount; i++)
            {
                int itemValue = i + 1;
                var path = new Path { Data = ItemShape ?? Geometries.Circle, WidthRequest = 20, HeightRequest = 20 };
                path.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        if (IsEnabled)
                            Value = itemValue;
                    })
                });
                row.Children.Add(path);
            }

            UpdateItems();
        }

        private void UpdateItems()
        {
            if (row == null)
                return;

            for (int i = 0; i < row.Children.Count; i++)
            {
                var path = (Path)row.Children[i];
                bool selected = i < Value;
                path.Fill = new SolidColorBrush(selected ? SelectedItemFill : ItemFill);
                path.Stroke = new SolidColorBrush(selected ? SelectedItemStroke : ItemStroke);
            }
        }
    }
}
