/*
 * Converts between a collection of recipients and a single semicolon-separated address string.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
    public class RecipientCollection : BaseObjectCollection<Recipient>
    {
        public static RecipientCollection FromString(string recipientSeperatedBySemicolon)
        {
            RecipientCollection recipients = new RecipientCollection();

            if (!string.IsNullOrEmpty(recipientSeperatedBySemicolon))
            {
                // Split does no trimming and keeps empty parts, so "a; b;" gives the addresses
                // "a", " b" and "". Null or empty input gives an empty collection.
                foreach (string emailAddress in recipientSeperatedBySemicolon.Split(';'))
                {
                    recipients.Add(new Recipient() { Address = emailAddress });
                }
            }

            return recipients;
        }

        public override string ToString()
        {
            // Semicolons go between addresses only, with none after the last. An empty collection
            // gives an empty string, and FromString of the result gives back the same addresses.
            string recipientSeperatedBySemicolon = "";
            int indexOfMessage = 0;

            foreach (var recipient in this)
            {
                recipientSeperatedBySemicolon += recipient.Address;

                if (indexOfMessage != this.Count - 1)
                {
                    recipientSeperatedBySemicolon += ";";
                }

                indexOfMessage++;
            }

            return recipientSeperatedBySemicolon;
        }
    }
}
