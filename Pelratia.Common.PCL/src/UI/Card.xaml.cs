/*
 * A bordered card view that places its XAML child content in an inner frame and turns a bindable
 * command into a tap gesture. Whenever TappedCommand is set to a non-null value, the card's
 * gesture recognizers are replaced by a single tap recognizer. That recognizer highlights the card
 * and then runs the command with TappedCommandParameter if CanExecute allows it.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.Common.UI {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ContentProperty(nameof(ContainerContent))]
    public partial class Card : RadBorder {
        /// <summary>
        /// XAML child content is routed here by ContentProperty and stored in ContentFrame, so it
        /// relies on InitializeComponent having already run.
        /// </summary>
        public View ContainerContent {
            get { return ContentFrame.Content; }
            set { ContentFrame.Content = value; }
        }

        public ICommand TappedCommand {
            get { return (ICommand)GetValue(TappedCommandProperty); }
            set { SetValue(TappedCommandProperty, value); }
        }

        public static readonly BindableProperty TappedCommandProperty =
        BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(Card));

        public object TappedCommandParameter {
            get { return GetValue(TappedCommandParameterProperty); }
            set { SetValue(TappedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty TappedCommandParameterProperty =
        BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(Card));

        public Card() {
            InitializeComponent();
        }

        protected override void OnPropertyChanged([CallerMemberName]string propertyName = null) {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(TappedCommand)
                && TappedCommand != null) {
                // Clearing first keeps exactly one tap recognizer when the command is reassigned,
                // but it also drops any recognizers added elsewhere.
                GestureRecognizers.Clear();

                var pressGesture = new TapGestureRecognizer() {
                    Command = new Command(() => {
                        WindowManager.HighlightView(this);
                        // The command and parameter are read at tap time, so later changes to
                        // either take effect without rebuilding the recognizer; the highlight runs
                        // even when CanExecute returns false.
                        if (this.TappedCommand != null && TappedCommand.CanExecute(TappedCommandParameter)) {
                            TappedCommand.Execute(TappedCommandParameter);
                        }
                    })
                };

                GestureRecognizers.Add(pressGesture);
            }
        }
    }
}
