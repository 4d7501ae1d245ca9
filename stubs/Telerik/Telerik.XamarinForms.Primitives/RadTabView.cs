// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Primitives.RadTabView, TabViewItem,
// TabViewHeaderItem): a row of tab headers above the content of the selected tab; tapping a
// header selects its tab. The first tab added is selected.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    [ContentProperty(nameof(Items))]
    public class RadTabView : ContentView
    {
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(TabViewItem), typeof(RadTabView), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((RadTabView)b).Rebuild());

        private readonly Grid headerStrip = new Grid { ColumnSpacing = 0 };
        private readonly ContentView body = new ContentView();

        public RadTabView()
        {
            Items = new ObservableCollection<TabViewItem>();
            Items.CollectionChanged += OnItemsChanged;

            var grid = new Grid { RowSpacing = 0 };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.Children.Add(headerStrip, 0, 0);
            grid.Children.Add(body, 0, 1);
            Content = grid;
        }

        public ObservableCollection<TabViewItem> Items { get; }

        public TabViewItem SelectedItem
        {
            get { return (TabViewItem)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var item in Items)
                item.Owner = this;

            if (SelectedItem == null || !Items.Contains(SelectedItem))
                SelectedItem = Items.Count > 0 ? Items[0] : null;
            else
                Rebuild();
        }

        internal void Rebuild()
        {
            headerStrip.Children.Clear();
            headerStrip.ColumnDefinitions.Clear();

            for (int i = 0; i < Items.Count; i++)
            {
                var header = Items[i].Header;
                headerStrip.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                if (header != null)
                {
                    header.IsSelected = Items[i] == SelectedItem;
                    if (header.Parent is Layout<View> oldParent && oldParent != headerStrip)
                        oldParent.Children.Remove(header);
                    headerStrip.Children.Add(header, i, 0);
                }
            }

            body.Content = SelectedItem?.Content;
        }
    }

    [ContentProperty(nameof(Content))]
    public class TabViewItem : BindableObject
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(TabViewHeaderItem), typeof(TabViewItem), null,
                propertyChanged: (b, o, n) => ((TabViewItem)b).OnHeaderChanged((TabViewHeaderItem)n));

        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(TabViewItem), null,
                propertyChanged: (b, o, n) => ((TabViewItem)b).Owner?.Rebuild());

        internal RadTabView Owner { get; set; }

        public TabViewHeaderItem Header
        {
            get { return (TabViewHeaderItem)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public View Content
        {
            get { return (View)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        private void OnHeaderChanged(TabViewHeaderItem header)
        {
            if (header != null)
                header.Item = this;

            Owner?.Rebuild();
        }
    }

    /// <summary>
    /// A tab's header: shows Text, or its ControlTemplate where one is given; a tap selects the tab.
    /// </summary>
    public class TabViewHeaderItem : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(TabViewHeaderItem), null,
                propertyChanged: (b, o, n) => ((TabViewHeaderItem)b).label.Text = (string)n);

        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(TabViewHeaderItem), false);

        private readonly Label label = new Label { HorizontalTextAlignment = TextAlignment.Center };

        public TabViewHeaderItem()
        {
            Content = label;
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    if (Item?.Owner != null)
                        Item.Owner.SelectedItem = Item;
                })
            });
        }

        internal TabViewItem Item { get; set; }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
    }
}
