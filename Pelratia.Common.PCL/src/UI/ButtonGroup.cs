using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A row of segments of which one is selected. Choosing a segment selects it, sets
    /// SelectedSegmentIndex and raises ItemTapped with the segment as the item. The platform
    /// renderer may draw the row natively; otherwise each segment shows as a Forms button.
    /// </summary>
    public class ButtonGroup : ContentView
    {
        /// <summary>
        /// The default of -1 means no segment is selected. Any index outside the segments likewise
        /// leaves every segment unselected.
        /// </summary>
        public static readonly BindableProperty SelectedSegmentIndexProperty = BindableProperty.Create(nameof(SelectedSegmentIndex), typeof(int), typeof(ButtonGroup), -1, propertyChanged: OnSelectedSegmentIndexChanged);
        public static readonly BindableProperty AutoSizeProperty = BindableProperty.Create(nameof(AutoSize), typeof(bool), typeof(ButtonGroup), false);

        private readonly StackLayout buttons = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        public ButtonGroup()
        {
            Segments = new ObservableCollection<Segment>();
            Segments.CollectionChanged += Segments_CollectionChanged;
            Content = buttons;
        }

        public ObservableCollection<Segment> Segments { get; }

        public int SelectedSegmentIndex
        {
            get { return (int)GetValue(SelectedSegmentIndexProperty); }
            set { SetValue(SelectedSegmentIndexProperty, value); }
        }

        public bool AutoSize
        {
            get { return (bool)GetValue(AutoSizeProperty); }
            set { SetValue(AutoSizeProperty, value); }
        }

        /// <summary>
        /// Selects the segment at the index and raises ItemTapped for it.
        /// </summary>
        public void OnSegmentSelected(int index)
        {
            // Calling with the current index still raises ItemTapped, although the
            // property-changed callback does not run again.
            if (!IsEnabled || index < 0 || index >= Segments.Count)
            {
                return;
            }

            SelectedSegmentIndex = index;
            // The group argument is null, and the segment itself is the item.
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(null, Segments[index]));
        }

        private static void OnSelectedSegmentIndexChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var group = (ButtonGroup)bindable;
            foreach (var segment in group.Segments)
            {
                // Relies on Index, which the collection handler keeps equal to the position.
                segment.IsSelected = segment.Index == (int)newValue;
            }
            group.UpdateButtons();
        }

        /// <summary>
        /// Any change rebuilds every button and renumbers Index by position.
        /// </summary>
        private void Segments_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            buttons.Children.Clear();
            for (int i = 0; i < Segments.Count; i++)
            {
                var segment = Segments[i];
                segment.Index = i;
                var button = new Button { Text = segment.Title, HorizontalOptions = LayoutOptions.FillAndExpand };
                if (segment.TextSize > 0)
                {
                    button.FontSize = segment.TextSize;
                }
                // Reads segment.Index at click time, so a later renumbering is followed.
                button.Clicked += (s, args) => OnSegmentSelected(segment.Index);
                buttons.Children.Add(button);
            }

            // A segment added as selected becomes the selection.
            var selected = Segments.LastOrDefault(o => o.IsSelected);
            // If several segments are flagged as selected, the last one wins.
            if (selected != null && SelectedSegmentIndex != selected.Index)
            {
                SelectedSegmentIndex = selected.Index;
            }
            // Needed even when the index is unchanged, since the new buttons start without the
            // accent colour.
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // Bounded by both counts, so a mismatch between buttons and segments cannot index out
            // of range.
            for (int i = 0; i < buttons.Children.Count && i < Segments.Count; i++)
            {
                var button = (Button)buttons.Children[i];
                button.BackgroundColor = Segments[i].IsSelected ? ResourceHelper.AccentColor : Color.Default;
            }
        }
    }
}
