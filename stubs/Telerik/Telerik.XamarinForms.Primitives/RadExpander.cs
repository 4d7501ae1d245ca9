// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Primitives.RadExpander): a header
// above a content view; tapping the header folds the content in and out. A header is made from
// HeaderText until one is set. Header and content are placed in their hosts on the thread that
// sets them, as the control's own views are.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public class RadExpander : ContentView
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(ExpanderHeader), typeof(RadExpander), null,
                propertyChanged: (b, o, n) => ((RadExpander)b).OnHeaderChanged((ExpanderHeader)o, (ExpanderHeader)n));

        public static readonly BindableProperty HeaderTextProperty =
            BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(RadExpander), null,
                propertyChanged: (b, o, n) => ((RadExpander)b).UpdateHeaderText());

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(RadExpander), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((RadExpander)b).UpdateState());

        /// <summary>
        /// The border is stored but never drawn in this stub, unlike Telerik, whose expander draws
        /// it.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(RadExpander), Color.Default);

        public static readonly BindableProperty BorderThicknessProperty =
            BindableProperty.Create(nameof(BorderThickness), typeof(Thickness), typeof(RadExpander), default(Thickness));

        private readonly ContentView headerHost = new ContentView();
        private readonly ContentView contentHost = new ContentView();
        private Label headerTextLabel;

        public RadExpander()
        {
            ControlTemplate = new ControlTemplate(() =>
            {
                var stack = new StackLayout { Spacing = 0 };
                stack.Children.Add(headerHost);
                stack.Children.Add(contentHost);
                UpdateState();
                return stack;
            });

            Header = new ExpanderHeader();
        }

        public ExpanderHeader Header
        {
            get { return (ExpanderHeader)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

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

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == ContentProperty.PropertyName)
                contentHost.Content = Content;
        }

        internal void Toggle()
        {
            IsExpanded = !IsExpanded;
        }

        private void OnHeaderChanged(ExpanderHeader oldHeader, ExpanderHeader newHeader)
        {
            if (oldHeader != null)
                oldHeader.Owner = null;

            if (newHeader != null)
            {
                newHeader.Owner = this;
                newHeader.IsExpanded = IsExpanded;
            }

            headerHost.Content = newHeader;
            UpdateHeaderText();
        }

        private void UpdateHeaderText()
        {
            var header = Header;
            if (header == null)
                return;

            // The text header stands only while no other header content has been given.
            if (header.Content == null || header.Content == headerTextLabel)
            {
                headerTextLabel = new Label { Text = HeaderText };
                header.Content = headerTextLabel;
            }
        }

        private void UpdateState()
        {
            if (Header != null)
                Header.IsExpanded = IsExpanded;

            contentHost.IsVisible = IsExpanded;
        }
    }
}
