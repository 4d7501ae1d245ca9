/*
 * Gives the chat control an Author for each data item: an item that is already an Author is used
 * as is, and anything else becomes a generic author named Someone.
 */
using Telerik.XamarinForms.ConversationalUI;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class ChatAuthorConverter : IAuthorConverter
    {
        public Author ConvertToAuthor(object dataItem, AuthorConverterContext context)
        {
            var author = dataItem as Author;
            if (author != null)
                return author;
            return new Author {Name = "Someone"};
        }
    }
}
