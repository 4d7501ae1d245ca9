// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.ConversationalUI.RadChat and
// TypingIndicator): a chat shows each data item of ItemsSource as a chat item (made by
// ItemConverter) through ItemTemplateSelector, with the typing indicator and an entry for Message
// below. Sending turns Message into a data item (through ItemConverter) added to ItemsSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Telerik.XamarinForms.ConversationalUI
{
    public class RadChat : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadChat), null,
                propertyChanged: (b, o, n) => ((RadChat)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty MessageProperty =
            BindableProperty.Create(nameof(Message), typeof(object), typeof(RadChat), null, BindingMode.TwoWay);

        public static readonly BindableProperty TypingIndicatorProperty =
            BindableProperty.Create(nameof(TypingIndicator), typeof(TypingIndicator), typeof(RadChat), null,
                propertyChanged: (b, o, n) => ((RadChat)b).typingHost.Content = (View)n);

        public static readonly BindableProperty AuthorProperty =
            BindableProperty.Create(nameof(Author), typeof(Author), typeof(RadChat), null);

        public static readonly BindableProperty ItemConverterProperty =
            BindableProperty.Create(nameof(ItemConverter), typeof(IChatItemConverter), typeof(RadChat), null,
                propertyChanged: (b, o, n) => ((RadChat)b).Refresh());

        public static readonly BindableProperty ItemTemplateSelectorProperty =
            BindableProperty.Create(nameof(ItemTemplateSelector), typeof(DataTemplateSelector), typeof(RadChat), null,
                propertyChanged: (b, o, n) => ((RadChat)b).Refresh());

        private readonly StackLayout messages = new StackLayout();
        private readonly ScrollView scrollView = new ScrollView();
        private readonly ContentView typingHost = new ContentView();
        private readonly Entry entry = new Entry();
        private readonly List<ChatItem> chatItems = new List<ChatItem>();

        public RadChat()
        {
            Author = new Author();

            entry.SetBinding(Entry.TextProperty, new Binding(nameof(Message), BindingMode.TwoWay, source: this));
            entry.Completed += (s, e) => SendMessage();

            var send = new Button { Text = "Send" };
            send.Clicked += (s, e) => SendMessage();

            var inputRow = new Grid();
            inputRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            inputRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            inputRow.Children.Add(entry, 0, 0);
            inputRow.Children.Add(send, 1, 0);

            scrollView.Content = messages;

            var layout = new Grid { RowSpacing = 0 };
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layout.Children.Add(scrollView, 0, 0);
            layout.Children.Add(typingHost, 0, 1);
            layout.Children.Add(inputRow, 0, 2);
            Content = layout;
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object Message
        {
            get { return GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }

        public TypingIndicator TypingIndicator
        {
            get { return (TypingIndicator)GetValue(TypingIndicatorProperty); }
            set { SetValue(TypingIndicatorProperty, value); }
        }

        /// <summary>The author of the messages sent from this chat.</summary>
        public Author Author
        {
            get { return (Author)GetValue(AuthorProperty); }
            set { SetValue(AuthorProperty, value); }
        }

        public IChatItemConverter ItemConverter
        {
            get { return (IChatItemConverter)GetValue(ItemConverterProperty); }
            set { SetValue(ItemConverterProperty, value); }
        }

        public DataTemplateSelector ItemTemplateSelector
        {
            get { return (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty); }
            set { SetValue(ItemTemplateSelectorProperty, value); }
        }

        /// <summary>Brings the message at the given index into sight.</summary>
        public void ScrollTo(int index)
        {
            if (index >= 0 && index < messages.Children.Count)
                scrollView.ScrollToAsync(messages.Children[index], ScrollToPosition.MakeVisible, false);
        }

        internal ChatItem GetNeighbour(ChatItem item, int offset)
        {
            int index = chatItems.IndexOf(item);
            if (index < 0)
                return null;

            index += offset;
            return index >= 0 && index < chatItems.Count ? chatItems[index] : null;
        }

        private void SendMessage()
        {
            var message = Message;
            if (message == null || (message is string text && text.Length == 0))
                return;

            var dataItem = ItemConverter != null
                ? ItemConverter.ConvertToDataItem(message, new ChatItemConverterContext(this))
                : new TextMessage { Author = Author, Text = message.ToString() };

            Message = null;

            if (ItemsSource is IList list)
                list.Add(dataItem);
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
            if (messages == null)
                return;

            chatItems.Clear();
            messages.Children.Clear();

            if (ItemsSource == null)
                return;

            var context = new ChatItemConverterContext(this);
            foreach (var dataItem in ItemsSource.Cast<object>().ToList())
            {
                var chatItem = ItemConverter != null ? ItemConverter.ConvertToChatItem(dataItem, context) : dataItem as ChatItem;
                if (chatItem != null)
                    chatItems.Add(chatItem);
            }

            foreach (var chatItem in chatItems)
            {
                var template = ItemTemplateSelector?.SelectTemplate(chatItem, this);
                var content = template?.CreateContent();
                if (content is ViewCell cell)
                {
                    var cellView = cell.View;
                    cell.View = null;
                    content = cellView;
                }

                // When no template gives a view, this stub shows a plain label of author name and
                // text, unlike Telerik's chat, which falls back to its own built-in message look.
                var view = content as View ?? new Label { Text = (chatItem.Author?.Name ?? "") + ": " + (chatItem as TextMessage)?.Text };
                view.BindingContext = chatItem;
                messages.Children.Add(view);
            }
        }
    }

    /// <summary>Shows who is typing: the authors of its ItemsSource, made by ItemConverter.</summary>
    public class TypingIndicator : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(TypingIndicator), null,
                propertyChanged: (b, o, n) => ((TypingIndicator)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty ItemConverterProperty =
            BindableProperty.Create(nameof(ItemConverter), typeof(IAuthorConverter), typeof(TypingIndicator), null,
                propertyChanged: (b, o, n) => ((TypingIndicator)b).Refresh());

        private readonly Label label = new Label();

        public TypingIndicator()
        {
            Content = label;
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public IAuthorConverter ItemConverter
        {
            get { return (IAuthorConverter)GetValue(ItemConverterProperty); }
            set { SetValue(ItemConverterProperty, value); }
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
            if (label == null)
                return;

            var context = new AuthorConverterContext(this);
            var names = (ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>())
                .Select(item => ItemConverter != null ? ItemConverter.ConvertToAuthor(item, context) : item as Author)
                .Where(author => author != null)
                .Select(author => author.Name)
                .ToList();

            label.Text = names.Count == 0 ? null : string.Join(", ", names) + " typing...";
            label.IsVisible = names.Count > 0;
        }
    }
}
