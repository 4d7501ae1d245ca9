// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Common): whether a control animates
// its value changes. Gauges take it; nothing is animated here, the setting is only kept.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Common
{
    public class AnimationSettings : BindableObject
    {
        public static readonly BindableProperty EnabledProperty =
            BindableProperty.Create(nameof(Enabled), typeof(bool), typeof(AnimationSettings), true);

        public bool Enabled
        {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }
    }
}
