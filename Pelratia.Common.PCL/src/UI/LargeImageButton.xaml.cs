/*
 * A tappable card that shows an image and a text label, runs a bound command when tapped, and can
 * show a message instead when the command is switched off. Values set on its bindable properties
 * reach the named child elements through OnPropertyChanged, which hands each one to UpdateControl.
 * UpdateControl queues the assignment on the dispatcher, with a guard that decides whether to
 * apply it. The constructor hooks the tap handler and then calls UpdateAll, which raises change
 * notifications for the visual properties so their current values reach the children once they
 * exist.
 */
using Pelratia.Base;
using Pelratia.Common.Language;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.Common.UI
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class LargeImageButton : ContentView
    {
        /// <summary>
        /// All properties bind two-way. For the three colors and TextColor, Transparent acts as
        /// "not set": OnPropertyChanged never copies a Transparent value onto a child element.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(LargeImageButton), "", BindingMode.TwoWay);
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(LargeImageButton), null, BindingMode.TwoWay);
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(LargeImageButton), Color.Transparent, BindingMode.TwoWay);
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(System.Windows.Input.ICommand), typeof(LargeImageButton), null, BindingMode.TwoWay);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(LargeImageButton), null, BindingMode.TwoWay);
        public static readonly BindableProperty CommandEnabledProperty = BindableProperty.Create(nameof(CommandEnabled), typeof(bool), typeof(LargeImageButton), true, BindingMode.TwoWay);
        public static readonly BindableProperty CommandDisabledMessageProperty = BindableProperty.Create(nameof(CommandDisabledMessage), typeof(string), typeof(LargeImageButton), "", BindingMode.TwoWay);
        /// <summary>
        /// Nullable so that null means keep the label's own font size; only a value with HasValue
        /// is applied.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double?), typeof(LargeImageButton), null, BindingMode.TwoWay);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(LargeImageButton), Color.Transparent, BindingMode.TwoWay);
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(LargeImageButton), Color.Transparent, BindingMode.TwoWay);
        /// <summary>
        /// This default is read once, when the type is first initialized, so Application.Current
        /// must exist and its resources must already hold the "cardCornerRadius" key by then.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(Thickness), typeof(LargeImageButton), (Thickness)Application.Current.Resources["cardCornerRadius"], BindingMode.TwoWay);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public System.Windows.Input.ICommand Command
        {
            get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public bool CommandEnabled
        {
            get { return (bool)GetValue(CommandEnabledProperty); }
            set { SetValue(CommandEnabledProperty, value); }
        }

        public string CommandDisabledMessage
        {
            get { return (string)GetValue(CommandDisabledMessageProperty); }
            set { SetValue(CommandDisabledMessageProperty, value); }
        }

        public double? FontSize
        {
            get { return (double?)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public Thickness CornerRadius
        {
            get { return (Thickness)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        /// <summary>
        /// If anything here throws, the exception is only logged, and the control is left as far as
        /// it got.
        /// </summary>
        public LargeImageButton()
        {
            try
            {
                InitializeComponent();
                // On a tap with CommandEnabled true, Command runs only if it is non-null and
                // CanExecute returns true for CommandParameter. With CommandEnabled false, a
                // message box appears only if CommandDisabledMessage is non-empty. Otherwise the
                // tap does nothing.
                card.TappedCommand = new Command(() =>
                {
                    if (CommandEnabled)
                    {
                        if (Command != null && Command.CanExecute(CommandParameter))
                        {
                            Command.Execute(CommandParameter);
                        }
                    }
                    else if (!String.IsNullOrEmpty(CommandDisabledMessage))
                    {
                        MessageWindow.Show(CommandDisabledMessage, Pelratia.Common.Language.Resources.LargeImageButtonUnavailable, MessageWindowIconEnum.Information);
                    }
                });
                // Called after InitializeComponent so that labelText, imageContainer and card
                // exist when the queued updates run.
                UpdateAll();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The command-related properties are left out because the tap handler reads them when the
        /// tap happens.
        /// </summary>
        private void UpdateAll()
        {
            try
            {
                OnPropertyChanged(nameof(Text));
                OnPropertyChanged(nameof(ImageSource));
                OnPropertyChanged(nameof(Color));
                OnPropertyChanged(nameof(FontSize));
                OnPropertyChanged(nameof(TextColor));
                OnPropertyChanged(nameof(BorderColor));
                OnPropertyChanged(nameof(CornerRadius));
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Runs for every property change, including those the base class raises; names without a
        /// case are only passed to the base.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            try
            {
                base.OnPropertyChanged(propertyName);

                switch (propertyName)
                {
                    case nameof(Text):
                        UpdateControl(() => labelText.Text = Text);
                        break;
                    case nameof(ImageSource):
                        UpdateControl(() => imageContainer.Source = ImageSource);
                        break;
                    case nameof(Color):
                        // A Transparent Color is skipped, so changing Color from, say, Red back to
                        // Transparent leaves the card red.
                        UpdateControl(() => card.BackgroundColor = Color, () => Color != Color.Transparent);
                        break;
                    case nameof(FontSize):
                        // FontSize.Value is read only after the HasValue guard passes, so a null
                        // FontSize never reaches the Value call.
                        UpdateControl(() => labelText.FontSize = FontSize.Value, () => FontSize.HasValue);
                        break;
                    case nameof(TextColor):
                        UpdateControl(() => labelText.TextColor = TextColor, () => TextColor != Color.Transparent);
                        break;
                    case nameof(BorderColor):
                        UpdateControl(() => card.BorderColor = BorderColor, () => BorderColor != Color.Transparent);
                        break;
                    case nameof(CornerRadius):
                        UpdateControl(() => card.CornerRadius = CornerRadius, () => CornerRadius != null);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Convenience overload whose guard always returns true, so the update is always applied.
        /// </summary>
        private void UpdateControl(Action updateAction)
        {
            UpdateControl(updateAction, () => true);
        }

        /// <summary>
        /// Both the guard and the update run later through BeginInvoke, so they see the property
        /// values at run time, not at the moment of the change. For example, two quick changes to
        /// Text both end up applying the latest value. Exceptions raised inside are logged and go
        /// no further.
        /// </summary>
        private void UpdateControl(Action updateAction, Func<bool> shouldUpdate)
        {
            Base.CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    if (shouldUpdate())
                    {
                        updateAction();
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }
    }
}
