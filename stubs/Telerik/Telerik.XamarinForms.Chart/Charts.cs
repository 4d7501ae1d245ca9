// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Chart.RadCartesianChart and RadPieChart):
// a chart view that holds its series, axes, grid, palette, behaviours, zoom and pan offset, and
// hands its binding context to them. It draws nothing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Chart
{
    public abstract class RadChartBase : View
    {
        public static readonly BindableProperty PaletteProperty =
            BindableProperty.Create(nameof(Palette), typeof(ChartPalette), typeof(RadChartBase), null,
                propertyChanged: (b, o, n) => ((RadChartBase)b).PassContext());

        public ChartPalette Palette
        {
            get { return (ChartPalette)GetValue(PaletteProperty); }
            set { SetValue(PaletteProperty, value); }
        }

        internal abstract IEnumerable<ChartSeries> AllSeries { get; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            PassContext();
        }

        protected virtual void PassContext()
        {
            foreach (var series in AllSeries)
                series.SetContext(BindingContext);

            if (Palette != null)
                SetInheritedBindingContext(Palette, BindingContext);
        }

        protected ObservableCollection<T> CreateCollection<T>()
        {
            var collection = new ObservableCollection<T>();
            collection.CollectionChanged += (s, e) => OnPartsChanged(e);
            return collection;
        }

        private void OnPartsChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems.OfType<ChartBehavior>())
                    item.Chart = this;
            }

            PassContext();
        }
    }

    public class RadCartesianChart : RadChartBase
    {
        public static readonly BindableProperty HorizontalAxisProperty =
            BindableProperty.Create(nameof(HorizontalAxis), typeof(CartesianAxis), typeof(RadCartesianChart), null,
                propertyChanged: (b, o, n) => ((RadCartesianChart)b).PassContext());

        public static readonly BindableProperty VerticalAxisProperty =
            BindableProperty.Create(nameof(VerticalAxis), typeof(CartesianAxis), typeof(RadCartesianChart), null,
                propertyChanged: (b, o, n) => ((RadCartesianChart)b).PassContext());

        public static readonly BindableProperty GridProperty =
            BindableProperty.Create(nameof(Grid), typeof(CartesianChartGrid), typeof(RadCartesianChart), null,
                propertyChanged: (b, o, n) => ((RadCartesianChart)b).PassContext());

        public static readonly BindableProperty ZoomProperty =
            BindableProperty.Create(nameof(Zoom), typeof(Size), typeof(RadCartesianChart), new Size(1, 1));

        public static readonly BindableProperty PanOffsetProperty =
            BindableProperty.Create(nameof(PanOffset), typeof(Point), typeof(RadCartesianChart), default(Point));

        public RadCartesianChart()
        {
            Series = CreateCollection<CartesianSeries>();
            ChartBehaviors = CreateCollection<ChartBehavior>();
        }

        public ObservableCollection<CartesianSeries> Series { get; }

        public ObservableCollection<ChartBehavior> ChartBehaviors { get; }

        public CartesianAxis HorizontalAxis
        {
            get { return (CartesianAxis)GetValue(HorizontalAxisProperty); }
            set { SetValue(HorizontalAxisProperty, value); }
        }

        public CartesianAxis VerticalAxis
        {
            get { return (CartesianAxis)GetValue(VerticalAxisProperty); }
            set { SetValue(VerticalAxisProperty, value); }
        }

        public CartesianChartGrid Grid
        {
            get { return (CartesianChartGrid)GetValue(GridProperty); }
            set { SetValue(GridProperty, value); }
        }

        public Size Zoom
        {
            get { return (Size)GetValue(ZoomProperty); }
            set { SetValue(ZoomProperty, value); }
        }

        public Point PanOffset
        {
            get { return (Point)GetValue(PanOffsetProperty); }
            set { SetValue(PanOffsetProperty, value); }
        }

        internal override IEnumerable<ChartSeries> AllSeries
        {
            get { return Series ?? Enumerable.Empty<ChartSeries>(); }
        }

        protected override void PassContext()
        {
            base.PassContext();
            HorizontalAxis?.SetContext(BindingContext);
            VerticalAxis?.SetContext(BindingContext);
            if (Grid != null)
                SetInheritedBindingContext(Grid, BindingContext);
            if (ChartBehaviors != null)
            {
                foreach (var behavior in ChartBehaviors)
                    SetInheritedBindingContext(behavior, BindingContext);
            }
        }
    }

    public class RadPieChart : RadChartBase
    {
        public RadPieChart()
        {
            Series = CreateCollection<PieSeries>();
        }

        public ObservableCollection<PieSeries> Series { get; }

        internal override IEnumerable<ChartSeries> AllSeries
        {
            get { return Series ?? Enumerable.Empty<ChartSeries>(); }
        }
    }
}
