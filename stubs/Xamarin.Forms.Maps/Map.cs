// Stand-in for Xamarin.Forms.Maps.Map, MapType and Pin (package not served here): a map view that
// holds its pins, type, scroll and zoom settings and the region it was last moved to. It draws
// nothing; MoveToRegion also sends the "MapMoveToRegion" message that a renderer may listen for.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.Maps
{
    public enum MapType
    {
        Street,
        Satellite,
        Hybrid
    }

    public class Pin : Element
    {
        public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(nameof(Label), typeof(string), typeof(Pin), null);

        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position), typeof(Position), typeof(Pin), default(Position));

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public Position Position
        {
            get { return (Position)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }
    }

    public class Map : View
    {
        public static readonly BindableProperty MapTypeProperty =
            BindableProperty.Create(nameof(MapType), typeof(MapType), typeof(Map), MapType.Street);

        public static readonly BindableProperty HasScrollEnabledProperty =
            BindableProperty.Create(nameof(HasScrollEnabled), typeof(bool), typeof(Map), true);

        public static readonly BindableProperty HasZoomEnabledProperty =
            BindableProperty.Create(nameof(HasZoomEnabled), typeof(bool), typeof(Map), true);

        private readonly ObservableCollection<Pin> pins = new ObservableCollection<Pin>();

        public Map()
        {
            pins.CollectionChanged += (s, e) =>
            {
                // A pin without a Label is accepted here; Xamarin.Forms.Maps throws
                // ArgumentException for one.
                if (e.NewItems != null)
                {
                    foreach (Pin pin in e.NewItems)
                        pin.Parent = this;
                }
            };
        }

        public Map(MapSpan region) : this()
        {
            VisibleRegion = region;
        }

        public IList<Pin> Pins
        {
            get { return pins; }
        }

        public MapType MapType
        {
            get { return (MapType)GetValue(MapTypeProperty); }
            set { SetValue(MapTypeProperty, value); }
        }

        public bool HasScrollEnabled
        {
            get { return (bool)GetValue(HasScrollEnabledProperty); }
            set { SetValue(HasScrollEnabledProperty, value); }
        }

        public bool HasZoomEnabled
        {
            get { return (bool)GetValue(HasZoomEnabledProperty); }
            set { SetValue(HasZoomEnabledProperty, value); }
        }

        /// <summary>The region the map was last moved to.</summary>
        public MapSpan VisibleRegion { get; private set; }

        /// <summary>
        /// A null span is taken here; Xamarin.Forms.Maps throws ArgumentNullException.
        /// </summary>
        public void MoveToRegion(MapSpan mapSpan)
        {
            VisibleRegion = mapSpan;
            OnPropertyChanged(nameof(VisibleRegion));
            MessagingCenter.Send(this, "MapMoveToRegion", mapSpan);
        }
    }
}
