// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls.RadListView): shows the
// items of ItemsSource through ItemTemplate (or ItemTemplateSelector), sorted by SortDescriptors and
// grouped by GroupDescriptors under GroupHeaderTemplate, placed by LayoutDefinition, painted in
// ItemStyle/SelectedItemStyle. Tapping an item selects it (unless SelectionMode is None) and
// raises ItemTapped. Swipe, reorder and pull-to-refresh settings and commands are kept; no gesture
// starts them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode;

namespace Telerik.XamarinForms.DataControls
{
    public class RadListView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadListView), null,
                propertyChanged: (b, o, n) => ((RadListView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RadListView), null,
                propertyChanged: (b, o, n) => ((RadListView)b).Refresh());

        public static readonly BindableProperty ItemTemplateSelectorProperty =
            BindableProperty.Create(nameof(ItemTemplateSelector), typeof(DataTemplateSelector), typeof(RadListView), null,
                propertyChanged: (b, o, n) => ((RadListView)b).Refresh());

        public static readonly BindableProperty GroupHeaderTemplateProperty =
            BindableProperty.Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), typeof(RadListView), null,
                propertyChanged: (b, o, n) => ((RadListView)b).Refresh());

        public static readonly BindableProperty GroupHeaderStyleProperty =
            BindableProperty.Create(nameof(GroupHeaderStyle), typeof(ListViewGroupStyle), typeof(RadListView), null,
                propertyChanged: (b, o, n) => ((RadListView)b).OnStyleChanged((ItemStyle)o, (ItemStyle)n));

        public static readonly BindableProperty ItemStyleProperty =
            BindableProperty.Create(nameof(ItemStyle), typeof(ListViewItemStyle), typeof(RadListView), null,
                propertyChanged: (b, o, n) => ((RadListView)b).OnStyleChanged((ItemStyle)o, (ItemStyle)n));

        public static readonly BindableProperty SelectedItemStyleProperty =
            BindableProperty.Create(nameof(SelectedItemStyle), typeof(ListViewItemStyle), typeof(RadListView), null,
                propertyChanged: (b, o, n) => ((RadListView)b).OnStyleChanged((ItemStyle)o, (ItemStyle)n));

        public static readonly BindableProperty LayoutDefinitionProperty =
            BindableProperty.Create(nameof(LayoutDefinition), typeof(ListViewLayoutBase), typeof(RadListView), null,
                propertyChanged: (b, o, n) => ((RadListView)b).OnLayoutDefinitionChanged((ListViewLayoutBase)o, (ListViewLayoutBase)n));

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(RadListView), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((RadListView)b).UpdateItemStyles());

        public static readonly BindableProperty SelectionModeProperty =
            BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(RadListView), SelectionMode.Single);

        public static readonly BindableProperty SelectionGestureProperty =
            BindableProperty.Create(nameof(SelectionGesture), typeof(SelectionGesture), typeof(RadListView), SelectionGesture.Tap);

        private static readonly BindablePropertyKey GroupDescriptorsPropertyKey =
            BindableProperty.CreateReadOnly(nameof(GroupDescriptors), typeof(ObservableCollection<GroupDescriptorBase>), typeof(RadListView), null,
                defaultValueCreator: b => ((RadListView)b).CreateDescriptorCollection<GroupDescriptorBase>());

        public static readonly BindableProperty GroupDescriptorsProperty = GroupDescriptorsPropertyKey.BindableProperty;

        private static readonly BindablePropertyKey SortDescriptorsPropertyKey =
            BindableProperty.CreateReadOnly(nameof(SortDescriptors), typeof(ObservableCollection<SortDescriptorBase>), typeof(RadListView), null,
                defaultValueCreator: b => ((RadListView)b).CreateDescriptorCollection<SortDescriptorBase>());

        public static readonly BindableProperty SortDescriptorsProperty = SortDescriptorsPropertyKey.BindableProperty;

        public static readonly BindableProperty IsItemSwipeEnabledProperty =
            BindableProperty.Create(nameof(IsItemSwipeEnabled), typeof(bool), typeof(RadListView), false);

        public static readonly BindableProperty ItemSwipeContentTemplateProperty =
            BindableProperty.Create(nameof(ItemSwipeContentTemplate), typeof(DataTemplate), typeof(RadListView), null);

        public static readonly BindableProperty SwipeOffsetProperty =
            BindableProperty.Create(nameof(SwipeOffset), typeof(Thickness), typeof(RadListView), default(Thickness));

        public static readonly BindableProperty SwipeThresholdProperty =
            BindableProperty.Create(nameof(SwipeThreshold), typeof(double), typeof(RadListView), 0d);

        public static readonly BindableProperty IsItemsReorderEnabledProperty =
            BindableProperty.Create(nameof(IsItemsReorderEnabled), typeof(bool), typeof(RadListView), false);

        public static readonly BindableProperty IsPullToRefreshEnabledProperty =
            BindableProperty.Create(nameof(IsPullToRefreshEnabled), typeof(bool), typeof(RadListView), false);

        public static readonly BindableProperty IsPullToRefreshActiveProperty =
            BindableProperty.Create(nameof(IsPullToRefreshActive), typeof(bool), typeof(RadListView), false, BindingMode.TwoWay);

        public static readonly BindableProperty PullToRefreshCommandProperty =
            BindableProperty.Create(nameof(PullToRefreshCommand), typeof(ICommand), typeof(RadListView), null);

        public static readonly BindableProperty PullToRefreshCommandParameterProperty =
            BindableProperty.Create(nameof(PullToRefreshCommandParameter), typeof(object), typeof(RadListView), null);

        private readonly ScrollView scrollView = new ScrollView();
        private readonly List<ItemContainer> containers = new List<ItemContainer>();
        private readonly List<GroupHeaderContainer> groupHeaders = new List<GroupHeaderContainer>();
        private INotifyCollectionChanged observedSource;

        public event EventHandler<ItemTapEventArgs> ItemTapped;

        public event EventHandler<PullToRefreshRequestedEventArgs> RefreshRequested;

        public event EventHandler<ReorderStartingEventArgs> ReorderStarting;

        public RadListView()
        {
            Content = scrollView;
            Refresh();
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public DataTemplateSelector ItemTemplateSelector
        {
            get { return (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty); }
            set { SetValue(ItemTemplateSelectorProperty, value); }
        }

        public DataTemplate GroupHeaderTemplate
        {
            get { return (DataTemplate)GetValue(GroupHeaderTemplateProperty); }
            set { SetValue(GroupHeaderTemplateProperty, value); }
        }

        public ListViewGroupStyle GroupHeaderStyle
        {
            get { return (ListViewGroupStyle)GetValue(GroupHeaderStyleProperty); }
            set { SetValue(GroupHeaderStyleProperty, value); }
        }

        public ListViewItemStyle ItemStyle
        {
            get { return (ListViewItemStyle)GetValue(ItemStyleProperty); }
            set { SetValue(ItemStyleProperty, value); }
        }

        public ListViewItemStyle SelectedItemStyle
        {
            get { return (ListViewItemStyle)GetValue(SelectedItemStyleProperty); }
            set { SetValue(SelectedItemStyleProperty, value); }
        }

        public ListViewLayoutBase LayoutDefinition
        {
            get { return (ListViewLayoutBase)GetValue(LayoutDefinitionProperty); }
            set { SetValue(LayoutDefinitionProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public SelectionMode SelectionMode
        {
            get { return (SelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        public SelectionGesture SelectionGesture
        {
            get { return (SelectionGesture)GetValue(SelectionGestureProperty); }
            set { SetValue(SelectionGestureProperty, value); }
        }

        public ObservableCollection<GroupDescriptorBase> GroupDescriptors
        {
            get { return (ObservableCollection<GroupDescriptorBase>)GetValue(GroupDescriptorsProperty); }
        }

        public ObservableCollection<SortDescriptorBase> SortDescriptors
        {
            get { return (ObservableCollection<SortDescriptorBase>)GetValue(SortDescriptorsProperty); }
        }

        public bool IsItemSwipeEnabled
        {
            get { return (bool)GetValue(IsItemSwipeEnabledProperty); }
            set { SetValue(IsItemSwipeEnabledProperty, value); }
        }

        public DataTemplate ItemSwipeContentTemplate
        {
            get { return (DataTemplate)GetValue(ItemSwipeContentTemplateProperty); }
            set { SetValue(ItemSwipeContentTemplateProperty, value); }
        }

        public Thickness SwipeOffset
        {
            get { return (Thickness)GetValue(SwipeOffsetProperty); }
            set { SetValue(SwipeOffsetProperty, value); }
        }

        public double SwipeThreshold
        {
            get { return (double)GetValue(SwipeThresholdProperty); }
            set { SetValue(SwipeThresholdProperty, value); }
        }

        public bool IsItemsReorderEnabled
        {
            get { return (bool)GetValue(IsItemsReorderEnabledProperty); }
            set { SetValue(IsItemsReorderEnabledProperty, value); }
        }

        public bool IsPullToRefreshEnabled
        {
            get { return (bool)GetValue(IsPullToRefreshEnabledProperty); }
            set { SetValue(IsPullToRefreshEnabledProperty, value); }
        }

        public bool IsPullToRefreshActive
        {
            get { return (bool)GetValue(IsPullToRefreshActiveProperty); }
            set { SetValue(IsPullToRefreshActiveProperty, value); }
        }

        public ICommand PullToRefreshCommand
        {
            get { return (ICommand)GetValue(PullToRefreshCommandProperty); }
            set { SetValue(PullToRefreshCommandProperty, value); }
        }

        public object PullToRefreshCommandParameter
        {
            get { return GetValue(PullToRefreshCommandParameterProperty); }
            set { SetValue(PullToRefreshCommandParameterProperty, value); }
        }

        /// <summary>Ends a refresh started by RefreshRequested.</summary>
        public void EndRefresh(bool shouldAnimate)
        {
            IsPullToRefreshActive = false;
        }

        /// <summary>Closes items opened by a swipe; no item is ever left open here.</summary>
        public void CloseAllItems()
        {
        }

        /// <summary>Asks the scroll view to bring the item's view into sight.</summary>
        public void ScrollItemIntoView(object item)
        {
            var container = containers.FirstOrDefault(c => Equals(c.Item, item));
            if (container != null)
                scrollView.ScrollToAsync(container, ScrollToPosition.MakeVisible, false);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            LayoutDefinition?.SetContext(BindingContext);
            foreach (var descriptor in GroupDescriptors)
                SetInheritedBindingContext(descriptor, BindingContext);
            foreach (var descriptor in SortDescriptors)
                SetInheritedBindingContext(descriptor, BindingContext);
        }

        private ObservableCollection<T> CreateDescriptorCollection<T>() where T : BindableObject
        {
            var collection = new ObservableCollection<T>();
            collection.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                {
                    foreach (BindableObject descriptor in e.NewItems)
                    {
                        SetInheritedBindingContext(descriptor, BindingContext);
                        descriptor.PropertyChanged += (ds, de) => Refresh();
                    }
                }

                Refresh();
            };
            return collection;
        }

        private void OnStyleChanged(ItemStyle oldStyle, ItemStyle newStyle)
        {
            if (oldStyle != null)
                oldStyle.PropertyChanged -= OnStylePropertyChanged;

            if (newStyle != null)
            {
                newStyle.Parent = this;
                newStyle.PropertyChanged += OnStylePropertyChanged;
            }

            UpdateItemStyles();
        }

        private void OnStylePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateItemStyles();
        }

        private void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            if (observedSource != null)
                observedSource.CollectionChanged -= OnSourceCollectionChanged;

            observedSource = newSource as INotifyCollectionChanged;

            if (observedSource != null)
                observedSource.CollectionChanged += OnSourceCollectionChanged;

            Refresh();
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }

        private void OnLayoutDefinitionChanged(ListViewLayoutBase oldLayout, ListViewLayoutBase newLayout)
        {
            if (oldLayout != null)
                oldLayout.PropertyChanged -= OnLayoutPropertyChanged;

            if (newLayout != null)
            {
                newLayout.SetContext(BindingContext);
                newLayout.PropertyChanged += OnLayoutPropertyChanged;
            }

            Refresh();
        }

        private void OnLayoutPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Refresh();
        }

        /// <summary>Builds the shown items again from ItemsSource.</summary>
        private void Refresh()
        {
            // Called from property defaults before the constructor has run its body.
            if (scrollView == null)
                return;

            // Each change rebuilds every item view here, with no virtualization, unlike Telerik's
            // list, which realizes views only for items near the visible area.
            containers.Clear();
            groupHeaders.Clear();

            var items = ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            items = Sort(items);

            var rows = new List<View>();
            AddGroup(items, 0, rows);

            var layout = LayoutDefinition;
            var grid = layout as ListViewGridLayout;
            Layout<View> host;

            if (grid != null)
            {
                host = PlaceInGrid(rows, grid);
            }
            else
            {
                var linear = layout as ListViewLinearLayout;
                var orientation = linear?.Orientation ?? StackOrientation.Vertical;
                var stack = new StackLayout
                {
                    Orientation = orientation,
                    Spacing = orientation == StackOrientation.Horizontal ? (linear?.HorizontalItemSpacing ?? 0) : (linear?.VerticalItemSpacing ?? 0)
                };

                foreach (var row in rows)
                {
                    if (layout != null && layout.ItemLength > 0 && row is ItemContainer)
                    {
                        if (orientation == StackOrientation.Horizontal)
                            row.WidthRequest = layout.ItemLength;
                        else
                            row.HeightRequest = layout.ItemLength;
                    }

                    stack.Children.Add(row);
                }

                host = stack;
                scrollView.Orientation = orientation == StackOrientation.Horizontal ? ScrollOrientation.Horizontal : ScrollOrientation.Vertical;
            }

            scrollView.Content = host;
            UpdateItemStyles();
        }

        private List<object> Sort(List<object> items)
        {
            IOrderedEnumerable<object> ordered = null;

            foreach (var descriptor in SortDescriptors)
            {
                var d = descriptor;
                Func<object, object> key = item => d.ReadValue(item);

                if (ordered == null)
                    ordered = d.SortOrder == SortOrder.Ascending ? items.OrderBy(key, ValueComparer.Instance) : items.OrderByDescending(key, ValueComparer.Instance);
                else
                    ordered = d.SortOrder == SortOrder.Ascending ? ordered.ThenBy(key, ValueComparer.Instance) : ordered.ThenByDescending(key, ValueComparer.Instance);
            }

            return ordered?.ToList() ?? items;
        }

        private void AddGroup(List<object> items, int level, List<View> rows)
        {
            if (level >= GroupDescriptors.Count)
            {
                foreach (var item in items)
                    rows.Add(CreateItemContainer(item));
                return;
            }

            var descriptor = GroupDescriptors[level];
            var groups = items.GroupBy(item => descriptor.GetKey(item)).ToList();

            groups = descriptor.SortOrder == SortOrder.Ascending
                ? groups.OrderBy(g => g.Key, ValueComparer.Instance).ToList()
                : groups.OrderByDescending(g => g.Key, ValueComparer.Instance).ToList();

            foreach (var group in groups)
            {
                var members = group.ToList();
                rows.Add(CreateGroupHeader(new GroupHeaderContext(group.Key, level, members)));
                AddGroup(members, level + 1, rows);
            }
        }

        private View CreateGroupHeader(GroupHeaderContext context)
        {
            var view = CreateView(GroupHeaderTemplate, context) ?? new Label { Text = context.Key?.ToString() };
            view.BindingContext = context;

            var header = new GroupHeaderContainer { Content = view };
            groupHeaders.Add(header);
            return header;
        }

        private View CreateItemContainer(object item)
        {
            var template = ItemTemplate;
            if (ItemTemplateSelector != null)
                template = ItemTemplateSelector.SelectTemplate(item, this);

            var view = CreateView(template, item) ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;

            var container = new ItemContainer(item) { Content = view };
            container.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnItemTapped(item)) });
            containers.Add(container);
            return container;
        }

        private static View CreateView(DataTemplate template, object item)
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, null);

            if (template == null)
                return null;

            var content = template.CreateContent();

            if (content is ViewCell cell)
            {
                var cellView = cell.View;
                cell.View = null;
                return cellView;
            }

            return content as View;
        }

        private Grid PlaceInGrid(List<View> rows, ListViewGridLayout layout)
        {
            int span = Math.Max(1, layout.SpanCount);
            var grid = new Grid { ColumnSpacing = layout.HorizontalItemSpacing, RowSpacing = layout.VerticalItemSpacing };

            for (int c = 0; c < span; c++)
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            int row = -1;
            int column = span;

            foreach (var view in rows)
            {
                if (view is GroupHeaderContainer)
                {
                    row++;
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    grid.Children.Add(view, 0, row);
                    Grid.SetColumnSpan(view, span);
                    column = span;
                    continue;
                }

                if (column >= span)
                {
                    row++;
                    column = 0;
                    grid.RowDefinitions.Add(new RowDefinition { Height = layout.ItemLength > 0 ? new GridLength(layout.ItemLength) : GridLength.Auto });
                }

                grid.Children.Add(view, column, row);
                column++;
            }

            scrollView.Orientation = ScrollOrientation.Vertical;
            return grid;
        }

        private void OnItemTapped(object item)
        {
            // Any mode but None keeps a single SelectedItem here, so a tap replaces the previous
            // pick. Telerik's Multiple mode gathers items in SelectedItems instead. No hold
            // gesture is attached, so SelectionGesture.Hold never selects anything.
            if (SelectionMode != SelectionMode.None && SelectionGesture == SelectionGesture.Tap)
                SelectedItem = item;

            ItemTapped?.Invoke(this, new ItemTapEventArgs(item));
        }

        private void UpdateItemStyles()
        {
            foreach (var container in containers)
            {
                var style = SelectedItemStyle != null && SelectionMode != SelectionMode.None && Equals(container.Item, SelectedItem)
                    ? SelectedItemStyle
                    : ItemStyle;

                // Only the background of a style is applied in this stub. Telerik's item styles
                // also paint borders and text cell colors.
                container.BackgroundColor = style?.BackgroundColor ?? Color.Default;
            }

            foreach (var header in groupHeaders)
                header.BackgroundColor = GroupHeaderStyle?.BackgroundColor ?? Color.Default;
        }

        private class ItemContainer : ContentView
        {
            public ItemContainer(object item)
            {
                Item = item;
            }

            public object Item { get; }
        }

        private class GroupHeaderContainer : ContentView
        {
        }

        /// <summary>Orders values as they compare themselves; nulls first, unlike types by their text.</summary>
        private class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                if (x == null)
                    return y == null ? 0 : -1;
                if (y == null)
                    return 1;
                if (x is IComparable comparable && x.GetType() == y.GetType())
                    return comparable.CompareTo(y);
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }
    }
}
