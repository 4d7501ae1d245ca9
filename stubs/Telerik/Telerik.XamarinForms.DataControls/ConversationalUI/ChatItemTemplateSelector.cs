// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.ConversationalUI.ChatItemTemplateSelector):
// picks a text message's template by whether the chat's own author wrote it (outgoing) or another
// (incoming), and by its place in a run of messages by the same author (single, first, middle, last).
using Xamarin.Forms;

namespace Telerik.XamarinForms.ConversationalUI
{
    public class ChatItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate IncomingSingleTextMessageTemplate { get; set; }

        public DataTemplate IncomingFirstTextMessageTemplate { get; set; }

        public DataTemplate IncomingMiddleTextMessageTemplate { get; set; }

        public DataTemplate IncomingLastTextMessageTemplate { get; set; }

        public DataTemplate OutgoingSingleTextMessageTemplate { get; set; }

        public DataTemplate OutgoingFirstTextMessageTemplate { get; set; }

        public DataTemplate OutgoingMiddleTextMessageTemplate { get; set; }

        public DataTemplate OutgoingLastTextMessageTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var chatItem = item as ChatItem;
            var chat = container as RadChat;
            bool outgoing = chatItem != null && chat != null && chatItem.Author != null && chatItem.Author == chat.Author;

            bool sameBefore = false;
            bool sameAfter = false;
            if (chat != null && chatItem != null)
            {
                var previous = chat.GetNeighbour(chatItem, -1);
                var next = chat.GetNeighbour(chatItem, 1);
                sameBefore = previous != null && previous.Author == chatItem.Author;
                sameAfter = next != null && next.Author == chatItem.Author;
            }

            if (outgoing)
            {
                if (!sameBefore && !sameAfter) return OutgoingSingleTextMessageTemplate;
                if (!sameBefore) return OutgoingFirstTextMessageTemplate;
                if (sameAfter) return OutgoingMiddleTextMessageTemplate;
                return OutgoingLastTextMessageTemplate;
            }

            if (!sameBefore && !sameAfter) return IncomingSingleTextMessageTemplate;
            if (!sameBefore) return IncomingFirstTextMessageTemplate;
            if (sameAfter) return IncomingMiddleTextMessageTemplate;
            return IncomingLastTextMessageTemplate;
        }
    }
}
