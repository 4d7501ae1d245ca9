/*
 * Builds the HTML fragments for a pop-up menu: a styled outer container with an optional close
 * link, headers, plain and labelled lines, address blocks, callback links, and summaries of a
 * collection or delivery manifest. Each builder returns a string, and callers join them in order:
 * a container start, then content, then MenuContainerEnd. Attribute quotes are written as
 * backslash-escaped apostrophes (\'), so whatever embeds the markup must accept that escaping.
 * Text drawn from data is HTML-encoded in some places; where it is not, the caller must encode it
 * first.
 */
using System;
using System.Linq;
using System.Text;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.Settings
{
    public class MenuTemplateConstants
    {
        /// <summary>
        /// The returned string opens two divs but closes only the inner one, around the close link,
        /// so exactly one MenuContainerEnd is needed afterwards.
        /// </summary>
        public static string MenuContainerStart(int width)
        {
            return "<div style=\\'padding:15px;background-color:#FDFDFD;font-family:Verdana;font-size:10px;width:"
                    + width.ToString()
                    + "px;border-color:#222222;border:2px;link:#444444;vlink:#444444;hlink:#FF0000;alink:#FF0000;\\' nose-background-color=\\'#FDFDFD\\' nose-color=\\'#222222\\' nose-width=\\'2\\' nose-offset=\\'2\\'><div style=\\'align:right;font-weight:bold;\\'><a href=\\'control:disable\\'>[X] Close</a></div>";
        }

        /// <summary>
        /// Same markup as the width-only overload, plus a fixed pixel height.
        /// </summary>
        public static string MenuContainerStart(int width, int height)
        {
            return "<div style=\\'padding:15px;background-color:#FDFDFD;font-family:Verdana;font-size:10px;width:"
                    + width.ToString() + "px;height:" + height.ToString()
                    + "px;border-color:#222222;border:2px;link:#444444;vlink:#444444;hlink:#FF0000;alink:#FF0000;\\' nose-background-color=\\'#FDFDFD\\' nose-color=\\'#222222\\' nose-width=\\'2\\' nose-offset=\\'2\\'><div style=\\'align:right;font-weight:bold;\\'><a href=\\'control:disable\\'>[X] Close</a></div>";
        }

        /// <summary>
        /// Omits the close-link div; the outer div still needs MenuContainerEnd.
        /// </summary>
        public static string MenuContainerStartWithoutClose(int width)
        {
            return "<div style=\\'padding:15px;background-color:#FDFDFD;font-family:Verdana;font-size:10px;width:"
                    + width.ToString()
                    + "px;border-color:#222222;border:2px;link:#444444;vlink:#444444;hlink:#FF0000;alink:#FF0000;\\' nose-background-color=\\'#FDFDFD\\' nose-color=\\'#222222\\' nose-width=\\'2\\' nose-offset=\\'2\\'>";
        }

        public static string MenuContainerEnd()
        {
            return "</div>";
        }

        public static string MenuItemHeader(string header)
        {
            // Only the header text is encoded; the tags around it are literal.
            return "<p><b>" + Pelratia.Base.Net.HttpUtility.HtmlEncode(header) + "</b></p>";
        }

        public static string MenuItemLine(string content)
        {
            // Content is appended as raw markup, so any plain text in it must already be encoded.
            return content + "<br />";
        }

        public static string MenuItemDataLine(string dataHeader, string dataItem)
        {
            // Neither argument is encoded. Callers here pass labels such as "Job No: ", so with
            // the added space the label ends in two spaces.
            return "<span style=\\'width: 80px\\'><b>" + dataHeader + " </b></span>" + dataItem + "<br />";
        }

        public static string GetContentFromManifestCollectionItem(Manifest m, bool showFull)
        {
            StringBuilder builder = new StringBuilder(string.Empty);
            builder.Append("<p>");
            builder.Append(MenuItemLine("<b>Collection - " + Pelratia.Base.Net.HttpUtility.HtmlEncode(m.Status.Status) + "</b>"));
            // Date and time come from two separate fields. In "d/M/yyyy" the day and month have no
            // leading zeros, and "/" becomes the current culture's date separator; "HH:mm" is a
            // 24-hour time.
            builder.Append(MenuItemLine(string.Format("{0:d/M/yyyy}", m.Status.MessageDate) + " " + string.Format("{0:HH:mm}", m.Status.MessageTime)));
        
            // Without showFull the block holds only the status line and the timestamp line.
            if (showFull)
            {
                // Job and order numbers are trimmed before encoding, so a null value throws here.
                builder.Append(MenuItemDataLine("Job No: ", Pelratia.Base.Net.HttpUtility.HtmlEncode(m.Manpack3JobNumber.Trim())));
                builder.Append(MenuItemDataLine("Order No: ", Pelratia.Base.Net.HttpUtility.HtmlEncode(m.CustomerReference.Trim())));
                builder.Append("<br />" + AddressContent(m.CollectionAddress) + "<br />");
            }
         
            builder.Append("</p>");

            return builder.ToString();
        }

        public static string GetContentFromManifestDeliveryItem(Manifest m, bool showFull)
        {
            StringBuilder builder = new StringBuilder(string.Empty);
            builder.Append("<p>");
            builder.Append(MenuItemLine("<b>Delivery - " + Pelratia.Base.Net.HttpUtility.HtmlEncode(m.Status.Status) + "</b>"));
            builder.Append(MenuItemLine(string.Format("{0:d/M/yyyy}", m.Status.MessageDate) + " " + string.Format("{0:HH:mm}", m.Status.MessageTime)));
    
            if (showFull)
            {
                // Here the job and order numbers are encoded as they stand, without trimming.
                builder.Append(MenuItemDataLine("Job No: ", Pelratia.Base.Net.HttpUtility.HtmlEncode(m.Manpack3JobNumber)));
                builder.Append(MenuItemDataLine("Order No: ", Pelratia.Base.Net.HttpUtility.HtmlEncode(m.CustomerReference)));
                builder.Append("<br />" + AddressContent(m.DeliveryAddress) + "<br />");
            }
        
            builder.Append("</p>");

            return builder.ToString();
        }
        
        public static string AddressContent(Pelratia.AdvancedServices.Core.Address source)
        {
            string rtvAddress = "";

            // The piped string is split on '|', so empty segments such as those in "a||b" survive
            // the split and are dropped by the check below.
            string[] arrAddress = SplitDelimited(source.ToPipedString(), '|');

            foreach (string addressPart in arrAddress)
            {
                if (!string.IsNullOrEmpty(addressPart))
                {
                    // Backslashes are removed before encoding, so address text cannot add escapes
                    // to markup that already uses \'.
                    rtvAddress += Pelratia.Base.Net.HttpUtility.HtmlEncode(addressPart.Replace("\\", "")) + "<br />";
                }
            }
            return rtvAddress;
        }

        public static string SafeAddressLine(string source)
        {
            if (!string.IsNullOrEmpty(source))
            {
                return Pelratia.Base.Net.HttpUtility.HtmlEncode(source.Replace("\\", ""));
            }
            else
            {
                return "";
            }
        }

        public static string MenuCallbackLink(string callbackArgs, string contentText)
        {
            // The literal {0} after the pipe is left for a later string.Format call to fill;
            // braces in either argument would then also be read as format items.
            return "<a href=\"javascript:argumentCallback(\\'" + callbackArgs + "|{0}\\');\" style=\"font-size: 10px;text-decoration: none;color:#FF0000;\"><span style=\"color:red\">" + contentText + "</span></a>";
        }

        public static string[] SplitDelimited(string input, char delimiter)
        {
            // A null or empty input gives an empty array rather than an array holding one empty
            // string.
            if (!string.IsNullOrEmpty(input))
            {

                char[] charArray = new char[] { delimiter };

                return input.Split(charArray);
            }
            else
            {
                return new string[0];
            }
        }
    }
}
