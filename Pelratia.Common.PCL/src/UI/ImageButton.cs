using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A button made of an image and an optional text. A tap raises Clicked and runs Command with
    /// CommandParameter. With HasBackground the button is drawn on the accent colour, otherwise it
    /// is transparent.
    /// </summary>
    public class ImageButton : ContentView
    {
        /// <summary>
        /// Every visual property redoes the whole layout on change. Command and CommandParameter
        /// need no callback because they are read at tap time.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ImageButton), null, propertyChanged: OnLayoutChanged);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ImageButton), Color.Default, propertyChanged: OnLayoutChanged);
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(ImageButton), null, propertyChanged: OnLayoutChanged);
        public static readonly BindableProperty HasBackgroundProperty = BindableProperty.Create(nameof(HasBackground), typeof(bool), typeof(ImageButton), true, propertyChanged: OnLayoutChanged);
        public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation), typeof(ImageOrientation), typeof(ImageButton), ImageOrientation.Horizontal, propertyChanged: OnLayoutChanged);
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ImageButton), null);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ImageButton), null);

        /// <summary>
        /// The children are input-transparent so a tap anywhere reaches the view's own gesture
        /// recognizer.
        /// </summary>
        private readonly Image image = new Image { Aspect = Aspect.AspectFit, InputTransparent = true };
        private readonly Label label = new Label { VerticalTextAlignment = TextAlignment.Center, InputTransparent = true };
        private readonly StackLayout stack = new StackLayout { Spacing = 5, Padding = 5, InputTransparent = true };

        public event EventHandler Clicked;

        public ImageButton()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => OnClicked();
            GestureRecognizers.Add(tap);
            stack.Children.Add(image);
            stack.Children.Add(label);
            Content = stack;
            // Property-changed callbacks do not run for default values, so this applies the
            // defaults, such as the accent background from HasBackground being true.
            UpdateLayout();
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        /// <summary>
        /// Lets XAML give Source as a string, converted to an image source.
        /// </summary>
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public bool HasBackground
        {
            get { return (bool)GetValue(HasBackgroundProperty); }
            set { SetValue(HasBackgroundProperty, value); }
        }

        public ImageOrientation Orientation
        {
            get { return (ImageOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Raises Clicked, then runs Command when it can execute. A disabled button does nothing.
        /// </summary>
        public void OnClicked()
        {
            if (!IsEnabled)
            {
                return;
            }

            // Clicked fires even when Command is null or cannot execute. CanExecute is checked
            // only here, so the button's state does not follow CanExecuteChanged.
            Clicked?.Invoke(this, EventArgs.Empty);

            if (Command != null && Command.CanExecute(CommandParameter))
            {
                Command.Execute(CommandParameter);
            }
        }

        private static void OnLayoutChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ImageButton).UpdateLayout();
        }

        private void UpdateLayout()
        {
            image.Source = Source;
            label.Text = Text;
            label.TextColor = TextColor;
            // Hides an empty label so it takes no space beside the image.
            label.IsVisible = !string.IsNullOrEmpty(Text);
            BackgroundColor = HasBackground ? ResourceHelper.AccentColor : Color.Transparent;

            // Horizontal and any unlisted value take the default layout, with the image at the
            // start and the text to its right.
            switch (Orientation)
            {
                case ImageOrientation.TopCentre:
                    stack.Orientation = StackOrientation.Vertical;
                    image.HorizontalOptions = LayoutOptions.Center;
                    label.HorizontalTextAlignment = TextAlignment.Center;
                    break;
                case ImageOrientation.ImageCentered:
                    stack.Orientation = StackOrientation.Vertical;
                    stack.VerticalOptions = LayoutOptions.Center;
                    image.HorizontalOptions = LayoutOptions.Center;
                    image.VerticalOptions = LayoutOptions.CenterAndExpand;
                    label.HorizontalTextAlignment = TextAlignment.Center;
                    break;
                default:
                    stack.Orientation = StackOrientation.Horizontal;
                    image.HorizontalOptions = LayoutOptions.Start;
                    label.HorizontalTextAlignment = TextAlignment.Start;
                    break;
            }
        }
    }
}
