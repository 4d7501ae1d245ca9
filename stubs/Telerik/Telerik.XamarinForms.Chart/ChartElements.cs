// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Chart): the parts of a chart (series,
// axes, grid, palette, behaviours). They hold their settings and data; nothing is drawn. Each takes
// the chart's binding context, so a series' ItemsSource binds to the page's view model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Chart
{
    public enum ChartSeriesCombineMode
    {
        None,
        Cluster,
        Stack,
        Stack100
    }

    public enum AxisLabelFitMode
    {
        None,
        MultiLine,
        Rotate
    }

    public enum GridLineVisibility
    {
        None,
        X,
        Y,
        XY
    }

    public enum ChartPanZoomMode
    {
        None,
        Horizontal,
        Vertical,
        Both
    }

    public enum ChartSelectionMode
    {
        None,
        Single,
        Multiple
    }

    /// <summary>Reads a point's value or category from a data item.</summary>
    public abstract class DataPointBinding : BindableObject
    {
        public abstract object ReadValue(object dataItem);
    }

    public class PropertyNameDataPointBinding : DataPointBinding
    {
        public static readonly BindableProperty PropertyNameProperty =
            BindableProperty.Create(nameof(PropertyName), typeof(string), typeof(PropertyNameDataPointBinding), null);

        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        public override object ReadValue(object dataItem)
        {
            if (dataItem == null || string.IsNullOrEmpty(PropertyName))
                return null;

            return dataItem.GetType().GetRuntimeProperty(PropertyName)?.GetValue(dataItem);
        }
    }

    /// <summary>One data item of a series, with the value and category read from it.</summary>
    public class DataPoint
    {
        public DataPoint(object dataItem, object category, double value)
        {
            DataItem = dataItem;
            Category = category;
            Value = value;
        }

        public object DataItem { get; }

        public object Category { get; }

        public double Value { get; }

        public bool IsSelected { get; set; }
    }

    public abstract class ChartSeries : BindableObject
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ChartSeries), null,
                propertyChanged: (b, o, n) => ((ChartSeries)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty AllowSelectProperty =
            BindableProperty.Create(nameof(AllowSelect), typeof(bool), typeof(ChartSeries), false);

        private List<DataPoint> dataPoints = new List<DataPoint>();

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public bool AllowSelect
        {
            get { return (bool)GetValue(AllowSelectProperty); }
            set { SetValue(AllowSelectProperty, value); }
        }

        /// <summary>The points made from ItemsSource, in its order.</summary>
        public IReadOnlyList<DataPoint> DataPoints
        {
            get { return dataPoints; }
        }

        internal void SetContext(object bindingContext)
        {
            SetInheritedBindingContext(this, bindingContext);
        }

        protected abstract DataPoint CreatePoint(object dataItem);

        protected void UpdatePoints()
        {
            dataPoints = ItemsSource?.Cast<object>().Select(CreatePoint).ToList() ?? new List<DataPoint>();
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName != nameof(ItemsSource))
                UpdatePoints();
        }

        private void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            if (oldSource is INotifyCollectionChanged oldObserved)
                oldObserved.CollectionChanged -= OnCollectionChanged;
            if (newSource is INotifyCollectionChanged newObserved)
                newObserved.CollectionChanged += OnCollectionChanged;

            UpdatePoints();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdatePoints();
        }

        internal static double ToDouble(object value)
        {
            if (value == null)
                return 0;

            try
            {
                return System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (System.Exception)
            {
                return 0;
            }
        }
    }

    /// <summary>The series a cartesian chart holds: bar, line and area series.</summary>
    public abstract class CartesianSeries : ChartSeries
    {
        public static readonly BindableProperty CategoryBindingProperty =
            BindableProperty.Create(nameof(CategoryBinding), typeof(DataPointBinding), typeof(CartesianSeries), null);

        public static readonly BindableProperty ValueBindingProperty =
            BindableProperty.Create(nameof(ValueBinding), typeof(DataPointBinding), typeof(CartesianSeries), null);

        public static readonly BindableProperty CombineModeProperty =
            BindableProperty.Create(nameof(CombineMode), typeof(ChartSeriesCombineMode), typeof(CartesianSeries), ChartSeriesCombineMode.None);

        public DataPointBinding CategoryBinding
        {
            get { return (DataPointBinding)GetValue(CategoryBindingProperty); }
            set { SetValue(CategoryBindingProperty, value); }
        }

        public DataPointBinding ValueBinding
        {
            get { return (DataPointBinding)GetValue(ValueBindingProperty); }
            set { SetValue(ValueBindingProperty, value); }
        }

        public ChartSeriesCombineMode CombineMode
        {
            get { return (ChartSeriesCombineMode)GetValue(CombineModeProperty); }
            set { SetValue(CombineModeProperty, value); }
        }

        protected override DataPoint CreatePoint(object dataItem)
        {
            return new DataPoint(dataItem, CategoryBinding?.ReadValue(dataItem), ToDouble(ValueBinding?.ReadValue(dataItem)));
        }
    }

    public class BarSeries : CartesianSeries
    {
    }

    public class LineSeries : CartesianSeries
    {
        public static readonly BindableProperty StrokeProperty =
            BindableProperty.Create(nameof(Stroke), typeof(Color), typeof(LineSeries), Color.Default);

        public static readonly BindableProperty StrokeThicknessProperty =
            BindableProperty.Create(nameof(StrokeThickness), typeof(double), typeof(LineSeries), 1d);

        public Color Stroke
        {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }

    public class AreaSeries : LineSeries
    {
        public static readonly BindableProperty FillProperty =
            BindableProperty.Create(nameof(Fill), typeof(Color), typeof(AreaSeries), Color.Default);

        public Color Fill
        {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
    }

    public class PieSeries : ChartSeries
    {
        public static readonly BindableProperty ValueBindingProperty =
            BindableProperty.Create(nameof(ValueBinding), typeof(DataPointBinding), typeof(PieSeries), null);

        public static readonly BindableProperty SelectedPointOffsetProperty =
            BindableProperty.Create(nameof(SelectedPointOffset), typeof(double), typeof(PieSeries), 0d);

        public DataPointBinding ValueBinding
        {
            get { return (DataPointBinding)GetValue(ValueBindingProperty); }
            set { SetValue(ValueBindingProperty, value); }
        }

        public double SelectedPointOffset
        {
            get { return (double)GetValue(SelectedPointOffsetProperty); }
            set { SetValue(SelectedPointOffsetProperty, value); }
        }

        protected override DataPoint CreatePoint(object dataItem)
        {
            return new DataPoint(dataItem, null, ToDouble(ValueBinding?.ReadValue(dataItem)));
        }
    }

    public abstract class CartesianAxis : BindableObject
    {
        public static readonly BindableProperty ShowLabelsProperty =
            BindableProperty.Create(nameof(ShowLabels), typeof(bool), typeof(CartesianAxis), true);

        public static readonly BindableProperty LabelFitModeProperty =
            BindableProperty.Create(nameof(LabelFitMode), typeof(AxisLabelFitMode), typeof(CartesianAxis), AxisLabelFitMode.None);

        public bool ShowLabels
        {
            get { return (bool)GetValue(ShowLabelsProperty); }
            set { SetValue(ShowLabelsProperty, value); }
        }

        public AxisLabelFitMode LabelFitMode
        {
            get { return (AxisLabelFitMode)GetValue(LabelFitModeProperty); }
            set { SetValue(LabelFitModeProperty, value); }
        }

        internal void SetContext(object bindingContext)
        {
            SetInheritedBindingContext(this, bindingContext);
        }
    }

    public class CategoricalAxis : CartesianAxis
    {
    }

    public class NumericalAxis : CartesianAxis
    {
        /// <summary>
        /// Minimum, Maximum and MajorStep keep NaN when unset, and this stub works out no range or
        /// step from the data. Telerik fits the axis to the plotted points when these are left
        /// unset.
        /// </summary>
        public static readonly BindableProperty MinimumProperty =
            BindableProperty.Create(nameof(Minimum), typeof(double), typeof(NumericalAxis), double.NaN);

        public static readonly BindableProperty MaximumProperty =
            BindableProperty.Create(nameof(Maximum), typeof(double), typeof(NumericalAxis), double.NaN);

        public static readonly BindableProperty MajorStepProperty =
            BindableProperty.Create(nameof(MajorStep), typeof(double), typeof(NumericalAxis), double.NaN);

        public static readonly BindableProperty LabelFormatProperty =
            BindableProperty.Create(nameof(LabelFormat), typeof(string), typeof(NumericalAxis), null);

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

        public double MajorStep
        {
            get { return (double)GetValue(MajorStepProperty); }
            set { SetValue(MajorStepProperty, value); }
        }

        public string LabelFormat
        {
            get { return (string)GetValue(LabelFormatProperty); }
            set { SetValue(LabelFormatProperty, value); }
        }
    }

    public class CartesianChartGrid : BindableObject
    {
        public static readonly BindableProperty MajorLinesVisibilityProperty =
            BindableProperty.Create(nameof(MajorLinesVisibility), typeof(GridLineVisibility), typeof(CartesianChartGrid), GridLineVisibility.None);

        public static readonly BindableProperty StripLinesVisibilityProperty =
            BindableProperty.Create(nameof(StripLinesVisibility), typeof(GridLineVisibility), typeof(CartesianChartGrid), GridLineVisibility.None);

        public static readonly BindableProperty YStripeColorProperty =
            BindableProperty.Create(nameof(YStripeColor), typeof(Color), typeof(CartesianChartGrid), Color.Default);

        public static readonly BindableProperty YStripeAlternativeColorProperty =
            BindableProperty.Create(nameof(YStripeAlternativeColor), typeof(Color), typeof(CartesianChartGrid), Color.Default);

        public static readonly BindableProperty MajorLineColorProperty =
            BindableProperty.Create(nameof(MajorLineColor), typeof(Color), typeof(CartesianChartGrid), Color.Default);

        public static readonly BindableProperty MajorLineThicknessProperty =
            BindableProperty.Create(nameof(MajorLineThickness), typeof(double), typeof(CartesianChartGrid), 1d);

        public GridLineVisibility MajorLinesVisibility
        {
            get { return (GridLineVisibility)GetValue(MajorLinesVisibilityProperty); }
            set { SetValue(MajorLinesVisibilityProperty, value); }
        }

        public GridLineVisibility StripLinesVisibility
        {
            get { return (GridLineVisibility)GetValue(StripLinesVisibilityProperty); }
            set { SetValue(StripLinesVisibilityProperty, value); }
        }

        public Color YStripeColor
        {
            get { return (Color)GetValue(YStripeColorProperty); }
            set { SetValue(YStripeColorProperty, value); }
        }

        public Color YStripeAlternativeColor
        {
            get { return (Color)GetValue(YStripeAlternativeColorProperty); }
            set { SetValue(YStripeAlternativeColorProperty, value); }
        }

        public Color MajorLineColor
        {
            get { return (Color)GetValue(MajorLineColorProperty); }
            set { SetValue(MajorLineColorProperty, value); }
        }

        public double MajorLineThickness
        {
            get { return (double)GetValue(MajorLineThicknessProperty); }
            set { SetValue(MajorLineThicknessProperty, value); }
        }
    }

    public class PaletteEntry
    {
        public PaletteEntry()
        {
        }

        public PaletteEntry(Color fillColor)
        {
            FillColor = fillColor;
            StrokeColor = fillColor;
        }

        public Color FillColor { get; set; }

        public Color StrokeColor { get; set; }
    }

    /// <summary>The colours a chart gives its series or points, in turn.</summary>
    [ContentProperty(nameof(Entries))]
    public class ChartPalette : BindableObject
    {
        public ObservableCollection<PaletteEntry> Entries { get; } = new ObservableCollection<PaletteEntry>();
    }

    public abstract class ChartBehavior : BindableObject
    {
        internal RadChartBase Chart { get; set; }
    }

    public class ChartPanAndZoomBehavior : ChartBehavior
    {
        public static readonly BindableProperty PanModeProperty =
            BindableProperty.Create(nameof(PanMode), typeof(ChartPanZoomMode), typeof(ChartPanAndZoomBehavior), ChartPanZoomMode.Both);

        public static readonly BindableProperty ZoomModeProperty =
            BindableProperty.Create(nameof(ZoomMode), typeof(ChartPanZoomMode), typeof(ChartPanAndZoomBehavior), ChartPanZoomMode.Both);

        public ChartPanZoomMode PanMode
        {
            get { return (ChartPanZoomMode)GetValue(PanModeProperty); }
            set { SetValue(PanModeProperty, value); }
        }

        public ChartPanZoomMode ZoomMode
        {
            get { return (ChartPanZoomMode)GetValue(ZoomModeProperty); }
            set { SetValue(ZoomModeProperty, value); }
        }
    }

    /// <summary>Keeps the selection modes; SelectedPoints are the chart's points marked selected.</summary>
    public class ChartSelectionBehavior : ChartBehavior
    {
        public static readonly BindableProperty DataPointSelectionModeProperty =
            BindableProperty.Create(nameof(DataPointSelectionMode), typeof(ChartSelectionMode), typeof(ChartSelectionBehavior), ChartSelectionMode.Single);

        public static readonly BindableProperty SeriesSelectionModeProperty =
            BindableProperty.Create(nameof(SeriesSelectionMode), typeof(ChartSelectionMode), typeof(ChartSelectionBehavior), ChartSelectionMode.None);

        public ChartSelectionMode DataPointSelectionMode
        {
            get { return (ChartSelectionMode)GetValue(DataPointSelectionModeProperty); }
            set { SetValue(DataPointSelectionModeProperty, value); }
        }

        public ChartSelectionMode SeriesSelectionMode
        {
            get { return (ChartSelectionMode)GetValue(SeriesSelectionModeProperty); }
            set { SetValue(SeriesSelectionModeProperty, value); }
        }

        /// <summary>Raised when the selected points change; this stand-in draws no points to tap, so nothing selects them.</summary>
        public event EventHandler SelectionChanged;

        public IEnumerable<DataPoint> SelectedPoints
        {
            get
            {
                // Nothing in this stub sets IsSelected, so this list stays empty unless code marks
                // points itself. In Telerik, points the user taps become selected and show up
                // here. With no chart attached, the list is empty.
                return Chart == null
                    ? Enumerable.Empty<DataPoint>()
                    : Chart.AllSeries.SelectMany(s => s.DataPoints).Where(p => p.IsSelected).ToList();
            }
        }
    }
}
