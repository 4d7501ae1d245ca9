// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls.ItemsControl): a column of
// views, one per item of ItemsSource, made from ItemTemplate with the item as binding context.
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataControls
{
    public class ItemsControl : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ItemsControl), null,
                propertyChanged: (b, o, n) => ((ItemsControl)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsControl), null,
                propertyChanged: (b, o, n) => ((ItemsControl)b).Refresh());

        private readonly StackLayout stack = new StackLayout();

        public ItemsControl()
        {
            Content = stack;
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

        private void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            if (oldSource is INotifyCollectionChanged oldObserved)
                oldObserved.CollectionChanged -= OnCollectionChanged;
            if (newSource is INotifyCollectionChanged newObserved)
                newObserved.CollectionChanged += OnCollectionChanged;

            Refresh();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }

        private void Refresh()
        {
            stack.Children.Clear();

            if (ItemsSource == null)
                return;

            foreach (var item in ItemsSource)
            {
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                var content = template?.CreateContent();
                if (content is ViewCell cell)
                {
                    var cellView = cell.View;
                    cell.View = null;
                    content = cellView;
                }

                var view = content as View ?? new Label { Text = item?.ToString() };
                view.BindingContext = item;
                stack.Children.Add(view);
            }
        }
    }
}
