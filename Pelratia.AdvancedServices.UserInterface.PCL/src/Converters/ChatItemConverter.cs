/*
 * Converts between stored chat messages and the chat control in both directions. ConvertToChatItem
 * turns a MessageText into a displayed TextMessage with decrypted text, clickable links and a
 * resolved author. ConvertToDataItem turns text typed by the user into an encrypted MessageText
 * and passes it to the bound BaseMessageThreadModel for sending. Both read the chat's
 * BindingContext as that view model and compare against Application.UserId, so the current user is
 * identified the same way in each direction. Errors are logged and not passed on to the control.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.Security;
using Telerik.XamarinForms.ConversationalUI;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class ChatItemConverter : IChatItemConverter
    {
        public ChatItem ConvertToChatItem(object dataItem, ChatItemConverterContext context)
        {
            TextMessage result = null;
            try
            {
                // The TextMessage is created before the type check, so a dataItem that is not a
                // MessageText still yields an empty message rather than null. If an exception
                // occurs later, the method returns whatever fields were already set.
                result = new TextMessage();
                var thisItem = dataItem as MessageText;
                if (thisItem != null)
                {
                    var viewModel = (context.Chat.BindingContext as BaseMessageThreadModel);
                    result.BindingContext = viewModel;

                    result.Data = thisItem;
                    // Text is stored encrypted, so it is decrypted through IEncryptionManager
                    // before any link markup is added.
                    var decrypted = DependencyService.Get<IEncryptionManager>().Decrypt(thisItem.Text);
                    // Each space-separated word that starts with "http" is wrapped in an anchor,
                    // with the word itself used as both href and link text. If this step fails,
                    // the failure is logged and the text is kept as far as the replacement had
                    // got.
                    try
                    {
                        //Check for links and tie them up
                        foreach (var d2 in decrypted.Split(' '))
                            if (d2.StartsWith("http"))
                                decrypted = decrypted.Replace(d2, string.Format("<a href={0}>{0}</a>", d2));
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }

                    result.Text = decrypted;

                    // Messages from the current user reuse the chat control's own Author object
                    // rather than one from the view model's list.
                    if (thisItem.ParticipantId == Application.UserId)
                        //Current user of application
                        result.Author = context.Chat.Author;
                    else
                    {
                        Author realAuthor = null;
                        if (viewModel != null)
                        {
                            // Authors without Data are skipped, and the loop stops at the first
                            // author whose id matches.
                            foreach (var auth in viewModel.Authors)
                            {
                                if (auth.Data != null)
                                {
                                    // The size of the participant id decides the comparison: an id
                                    // above 1000000 is compared with Driver.Id, and any other id
                                    // with User.Id. Authors whose Data is of the other type never
                                    // match.
                                    if (thisItem.ParticipantId > 1000000)
                                    {
                                        //Driver
                                        var driver = auth.Data as Driver;
                                        if (driver != null && driver.Id == thisItem.ParticipantId)
                                        {
                                            realAuthor = auth;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        //Application user
                                        var user = auth.Data as User;
                                        if (user != null && user.Id == thisItem.ParticipantId)
                                        {
                                            realAuthor = auth;
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                        if (realAuthor != null)
                        {
                            result.Author = realAuthor;
                        }
                        else
                        {
                            // When there is no view model, or no author has a matching id, a
                            // placeholder author named Unknown is used.
                            result.Author = new Author {Name = "Unknown"};
                        }

                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }

            return result;
        }

        public object ConvertToDataItem(object message, ChatItemConverterContext context)
        {
            MessageText result = null;
            try
            {
               var textString = message as string;

                // Outgoing messages are stamped with the current company and user. The creation
                // and update times are local time, while TextTimestamp below is UTC.
                result = new MessageText
                {
                    CompanyId = Application.CompanyId,
                    ParticipantId = Application.UserId,
                    DateTimeCreated = DateTime.Now,
                    DateTimeUpdated = DateTime.Now
                };
                
                // Input that is not a string leaves Text unset, but the message is still passed on
                // for sending if a view model is bound.
                if(textString != null)
                {
                    result.Text = DependencyService.Get<IEncryptionManager>().Encrypt(textString);
                    result.TextTimestamp = DateTime.UtcNow;
                }

                var viewModel = (context.Chat.BindingContext as BaseMessageThreadModel);
                // Without a bound view model, the message is returned unsent and without a
                // MessageHeaderId.
                if (viewModel != null)
                {
                    result.MessageHeaderId = viewModel.MessageHeader.Id;

                    // If the view model refuses the send, the chat control receives null instead
                    // of the message.
                    if (!viewModel.SendNewMessage(result))
                    {
                        result = null;
                    }
                }

            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }

            return result;
        }
    }
}
