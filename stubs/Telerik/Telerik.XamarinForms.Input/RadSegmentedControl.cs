// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input.RadSegmentedControl): a row
// of segments, one per item of ItemsSource; tapping a segment selects it and raises
// SelectionChanged with the old and new index.
using System;
using System.Collections;
using Telerik.XamarinForms.Common;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Input
{
    public class RadSegmentedControl : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadSegmentedControl), null,
                propertyChanged: (b, o, n) => ((RadSegmentedControl)b).BuildSegments());

        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(RadSegmentedControl), -1, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((RadSegmentedControl)b).OnSelectedIndexChanged((int)o, (int)n));

        private readonly Grid grid = new Grid { ColumnSpacing = 0 };

        public event EventHandler<ValueChangedEventArgs<int>> SelectionChanged;

        public RadSegmentedControl()
        {
            Content = grid;
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        private void BuildSegments()
        {
            grid.Children.Clear();
            grid.ColumnDefinitions.Clear();

            if (ItemsSource == null)
                return;

            int index = 0;
            foreach (var item in ItemsSource)
            {
                int segmentIndex = index;
                var label = new Label
                {
                    Text = item?.ToString(),
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                label.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => SelectedIndex = segmentIndex) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.Children.Add(label, index, 0);
                index++;
            }

            UpdateSegments();
        }

        private void OnSelectedIndexChanged(int oldIndex, int newIndex)
        {
            UpdateSegments();
            SelectionChanged?.Invoke(this, new ValueChangedEventArgs<int>(oldIndex, newIndex));
        }

        private void UpdateSegments()
        {
            for (int i = 0; i < grid.Children.Count; i++)
            {
                if (grid.Children[i] is Label label)
                    label.FontAttributes = i == SelectedIndex ? FontAttributes.Bold : FontAttributes.None;
            }
        }
    }
}
