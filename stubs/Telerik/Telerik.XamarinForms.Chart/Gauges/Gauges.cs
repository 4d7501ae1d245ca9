// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataVisualization.Gauges): a horizontal
// gauge holds its axis and its indicators and hands its binding context to them, so their bound
// values follow the view model. It draws nothing.
using System.Collections.ObjectModel;
using Telerik.XamarinForms.Common;
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataVisualization.Gauges
{
    public enum GaugeBarIndicatorCap
    {
        Flat,
        Oval,
        ConcaveOval
    }

    public abstract class GaugeAxisBase : BindableObject
    {
        public static readonly BindableProperty MinimumProperty =
            BindableProperty.Create(nameof(Minimum), typeof(double), typeof(GaugeAxisBase), 0d);

        public static readonly BindableProperty MaximumProperty =
            BindableProperty.Create(nameof(Maximum), typeof(double), typeof(GaugeAxisBase), 100d);

        public static readonly BindableProperty ShowLabelsProperty =
            BindableProperty.Create(nameof(ShowLabels), typeof(bool), typeof(GaugeAxisBase), true);

        public static readonly BindableProperty StrokeThicknessProperty =
            BindableProperty.Create(nameof(StrokeThickness), typeof(double), typeof(GaugeAxisBase), 1d);

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public bool ShowLabels
        {
            get { return (bool)GetValue(ShowLabelsProperty); }
            set { SetValue(ShowLabelsProperty, value); }
        }

        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }

        internal void SetContext(object bindingContext)
        {
            SetInheritedBindingContext(this, bindingContext);
        }
    }

    public class GaugeLinearAxis : GaugeAxisBase
    {
    }

    public abstract class GaugeIndicatorBase : BindableObject
    {
        public static readonly BindableProperty FillProperty =
            BindableProperty.Create(nameof(Fill), typeof(Color), typeof(GaugeIndicatorBase), Color.Default);

        public static readonly BindableProperty StrokeProperty =
            BindableProperty.Create(nameof(Stroke), typeof(Color), typeof(GaugeIndicatorBase), Color.Default);

        public static readonly BindableProperty OffsetProperty =
            BindableProperty.Create(nameof(Offset), typeof(double), typeof(GaugeIndicatorBase), 0d);

        public static readonly BindableProperty IsOffsetRelativeProperty =
            BindableProperty.Create(nameof(IsOffsetRelative), typeof(bool), typeof(GaugeIndicatorBase), false);

        public static readonly BindableProperty AnimationSettingsProperty =
            BindableProperty.Create(nameof(AnimationSettings), typeof(AnimationSettings), typeof(GaugeIndicatorBase), null);

        public Color Fill
        {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        public Color Stroke
        {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        public double Offset
        {
            get { return (double)GetValue(OffsetProperty); }
            set { SetValue(OffsetProperty, value); }
        }

        public bool IsOffsetRelative
        {
            get { return (bool)GetValue(IsOffsetRelativeProperty); }
            set { SetValue(IsOffsetRelativeProperty, value); }
        }

        public AnimationSettings AnimationSettings
        {
            get { return (AnimationSettings)GetValue(AnimationSettingsProperty); }
            set { SetValue(AnimationSettingsProperty, value); }
        }

        internal void SetContext(object bindingContext)
        {
            SetInheritedBindingContext(this, bindingContext);
        }
    }

    public abstract class GaugeSingleValueIndicatorBase : GaugeIndicatorBase
    {
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(double), typeof(GaugeSingleValueIndicatorBase), 0d);

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
    }

    public class GaugeBarIndicator : GaugeSingleValueIndicatorBase
    {
        public static readonly BindableProperty StartCapProperty =
            BindableProperty.Create(nameof(StartCap), typeof(GaugeBarIndicatorCap), typeof(GaugeBarIndicator), GaugeBarIndicatorCap.Flat);

        public static readonly BindableProperty EndCapProperty =
            BindableProperty.Create(nameof(EndCap), typeof(GaugeBarIndicatorCap), typeof(GaugeBarIndicator), GaugeBarIndicatorCap.Flat);

        public GaugeBarIndicatorCap StartCap
        {
            get { return (GaugeBarIndicatorCap)GetValue(StartCapProperty); }
            set { SetValue(StartCapProperty, value); }
        }

        public GaugeBarIndicatorCap EndCap
        {
            get { return (GaugeBarIndicatorCap)GetValue(EndCapProperty); }
            set { SetValue(EndCapProperty, value); }
        }
    }

    public class RadHorizontalGauge : Grid
    {
        public static readonly BindableProperty AxisProperty =
            BindableProperty.Create(nameof(Axis), typeof(GaugeAxisBase), typeof(RadHorizontalGauge), null,
                propertyChanged: (b, o, n) => ((GaugeAxisBase)n)?.SetContext(((RadHorizontalGauge)b).BindingContext));

        public RadHorizontalGauge()
        {
            Indicators = new ObservableCollection<GaugeIndicatorBase>();
            Indicators.CollectionChanged += (s, e) => PassContext();
        }

        public GaugeAxisBase Axis
        {
            get { return (GaugeAxisBase)GetValue(AxisProperty); }
            set { SetValue(AxisProperty, value); }
        }

        public ObservableCollection<GaugeIndicatorBase> Indicators { get; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            PassContext();
        }

        private void PassContext()
        {
            Axis?.SetContext(BindingContext);
            foreach (var indicator in Indicators)
                indicator.SetContext(BindingContext);
        }
    }
}
