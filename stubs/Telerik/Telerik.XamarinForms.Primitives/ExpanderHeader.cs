// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Primitives.ExpanderHeader): the
// header of an expander; its content sits beside a text indicator that tells whether the
// expander is open, and a tap on it opens or closes the expander. The content is placed on the
// thread that sets it.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public enum ExpandCollapseIndicatorLocation
    {
        None,
        Start,
        End,
        Left,
        Right
    }

    public class ExpanderHeader : ContentView
    {
        /// <summary>
        /// The border is stored but never drawn in this stub, unlike Telerik, whose header draws
        /// it.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(ExpanderHeader), Color.Default);

        public static readonly BindableProperty BorderThicknessProperty =
            BindableProperty.Create(nameof(BorderThickness), typeof(Thickness), typeof(ExpanderHeader), default(Thickness));

        public static readonly BindableProperty IndicatorColorProperty =
            BindableProperty.Create(nameof(IndicatorColor), typeof(Color), typeof(ExpanderHeader), Color.Default,
                propertyChanged: (b, o, n) => ((ExpanderHeader)b).UpdateIndicator());

        public static readonly BindableProperty IndicatorFontSizeProperty =
            BindableProperty.Create(nameof(IndicatorFontSize), typeof(double), typeof(ExpanderHeader), 14d,
                propertyChanged: (b, o, n) => ((ExpanderHeader)b).UpdateIndicator());

        public static readonly BindableProperty IndicatorLocationProperty =
            BindableProperty.Create(nameof(IndicatorLocation), typeof(ExpandCollapseIndicatorLocation), typeof(ExpanderHeader),
                ExpandCollapseIndicatorLocation.Start, propertyChanged: (b, o, n) => ((ExpanderHeader)b).UpdateIndicator());

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(ExpanderHeader), false,
                propertyChanged: (b, o, n) => ((ExpanderHeader)b).UpdateIndicator());

        private Grid grid;
        private Label indicator;
        private readonly ContentView contentHost = new ContentView();

        public ExpanderHeader()
        {
            ControlTemplate = new ControlTemplate(() =>
            {
                grid = new Grid { ColumnSpacing = 5 };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                indicator = new Label { VerticalTextAlignment = TextAlignment.Center };
                grid.Children.Add(indicator);
                grid.Children.Add(contentHost, 1, 0);
                UpdateIndicator();
                return grid;
            });

            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Owner?.Toggle()) });
        }

        internal RadExpander Owner { get; set; }

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public Thickness BorderThickness
        {
            get { return (Thickness)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }

        public Color IndicatorColor
        {
            get { return (Color)GetValue(IndicatorColorProperty); }
            set { SetValue(IndicatorColorProperty, value); }
        }

        public double IndicatorFontSize
        {
            get { return (double)GetValue(IndicatorFontSizeProperty); }
            set { SetValue(IndicatorFontSizeProperty, value); }
        }

        public ExpandCollapseIndicatorLocation IndicatorLocation
        {
            get { return (ExpandCollapseIndicatorLocation)GetValue(IndicatorLocationProperty); }
            set { SetValue(IndicatorLocationProperty, value); }
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == ContentProperty.PropertyName)
                contentHost.Content = Content;
        }

        private void UpdateIndicator()
        {
            if (indicator == null)
                return;

            indicator.Text = IsExpanded ? "-" : "+";
            indicator.TextColor = IndicatorColor;
            indicator.FontSize = IndicatorFontSize;

            var location = IndicatorLocation;
            indicator.IsVisible = location != ExpandCollapseIndicatorLocation.None;
            Grid.SetColumn(indicator, location == ExpandCollapseIndicatorLocation.Right || location == ExpandCollapseIndicatorLocation.End ? 2 : 0);
        }
    }
}
