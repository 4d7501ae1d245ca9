// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Primitives.RadBusyIndicator): while
// IsBusy is set it shows a running activity indicator in AnimationContentColor; otherwise it shows
// its content.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public class RadBusyIndicator : ContentView
    {
        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(RadBusyIndicator), false,
                propertyChanged: (b, o, n) => ((RadBusyIndicator)b).UpdateState());

        public static readonly BindableProperty AnimationContentColorProperty =
            BindableProperty.Create(nameof(AnimationContentColor), typeof(Color), typeof(RadBusyIndicator), Color.Default,
                propertyChanged: (b, o, n) => ((RadBusyIndicator)b).UpdateState());

        private ActivityIndicator indicator;
        private ContentPresenter presenter;

        public RadBusyIndicator()
        {
            ControlTemplate = new ControlTemplate(() =>
            {
                var grid = new Grid();
                presenter = new ContentPresenter();
                indicator = new ActivityIndicator();
                grid.Children.Add(presenter);
                grid.Children.Add(indicator);
                UpdateState();
                return grid;
            });
        }

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public Color AnimationContentColor
        {
            get { return (Color)GetValue(AnimationContentColorProperty); }
            set { SetValue(AnimationContentColorProperty, value); }
        }

        private void UpdateState()
        {
            if (indicator == null)
                return;

            indicator.Color = AnimationContentColor;
            indicator.IsRunning = IsBusy;
            indicator.IsVisible = IsBusy;
            presenter.IsVisible = !IsBusy;
        }
    }
}
