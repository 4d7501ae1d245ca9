// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.ConversationalUI): the items a chat
// shows (a text message by an author) and the converters that turn the page's own data items
// into them and back.
using Xamarin.Forms;

namespace Telerik.XamarinForms.ConversationalUI
{
    public class Author : BindableObject
    {
        public static readonly BindableProperty NameProperty =
            BindableProperty.Create(nameof(Name), typeof(string), typeof(Author), null);

        public static readonly BindableProperty AvatarProperty =
            BindableProperty.Create(nameof(Avatar), typeof(string), typeof(Author), null);

        public static readonly BindableProperty DataProperty =
            BindableProperty.Create(nameof(Data), typeof(object), typeof(Author), null);

        public string Name
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }

        public string Avatar
        {
            get { return (string)GetValue(AvatarProperty); }
            set { SetValue(AvatarProperty, value); }
        }

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }

    public abstract class ChatItem : BindableObject
    {
        public static readonly BindableProperty AuthorProperty =
            BindableProperty.Create(nameof(Author), typeof(Author), typeof(ChatItem), null);

        public static readonly BindableProperty DataProperty =
            BindableProperty.Create(nameof(Data), typeof(object), typeof(ChatItem), null);

        public Author Author
        {
            get { return (Author)GetValue(AuthorProperty); }
            set { SetValue(AuthorProperty, value); }
        }

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }

    public class TextMessage : ChatItem
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(TextMessage), null);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }

    public class ChatItemConverterContext
    {
        public ChatItemConverterContext(RadChat chat)
        {
            Chat = chat;
        }

        public RadChat Chat { get; }
    }

    public class AuthorConverterContext
    {
        public AuthorConverterContext(TypingIndicator typingIndicator)
        {
            TypingIndicator = typingIndicator;
        }

        public TypingIndicator TypingIndicator { get; }
    }

    public interface IChatItemConverter
    {
        ChatItem ConvertToChatItem(object dataItem, ChatItemConverterContext context);

        object ConvertToDataItem(object message, ChatItemConverterContext context);
    }

    public interface IAuthorConverter
    {
        Author ConvertToAuthor(object dataItem, AuthorConverterContext context);
    }
}
