namespace Pelratia.Common.UI
{
    using System;
    using System.Windows.Input;
    using Pelratia.Base;
    using Pelratia.Base.ViewModel;
    using Language;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    /// <summary>
    /// Message window
    /// </summary>
    public class MessageWindow
    {
        /// <summary>
        /// These are read from resources once when the class is first used, so a later language
        /// change is not picked up.
        /// </summary>
        public static string ResultOk = Resources.MessageWindowResultOk;
        public static string ResultYes = Resources.MessageWindowResultYes;
        public static string ResultNo = Resources.MessageWindowResultNo;
        public static string ResultCancel = Resources.MessageWindowResultCancel;

        private static DelegateCommand<string> showMessage;

        /// <summary>
        /// Window closed event
        /// </summary>
        public event EventHandler<WindowClosedEventArgs> Closed;

        /// <summary>
        /// Gets the command that shows a message
        /// </summary>
        public static ICommand ShowMessage
        {
            get
            {
                if (showMessage == null)
                {
                    // Created on first access and reused after that.
                    showMessage = new DelegateCommand<string>(executeShowMessage);
                }
                return showMessage;
            }
        }

        /// <summary>
        /// Executes the show message.
        /// </summary>
        /// <param name="arg">The arg.</param>
        private static void executeShowMessage(string arg)
        {
            Show(arg, MessageWindowIconEnum.Information);
        }

        /// <summary>
        /// The message window result
        /// </summary>
        private MessageWindowResultEnum messageWindowResult = MessageWindowResultEnum.Cancel;

        /// <summary>
        /// Gets the message window result.
        /// </summary>
        public MessageWindowResultEnum MessageWindowResult
        {
            get
            {
                return messageWindowResult;
            }
        }

        private MessageWindowButtonEnum buttons;

        /// <summary>
        /// Gets or sets the buttons.
        /// </summary>
        public MessageWindowButtonEnum Buttons
        {
            get { return buttons; }
            set { buttons = value; }
        }

        private MessageWindowIconEnum icon;

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        public MessageWindowIconEnum Icon
        {
            get { return icon; }
            set { icon = value; }
        }

        private string title;

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string message;

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private object tag;

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageWindow" /> class.
        /// </summary>
        public MessageWindow()
        {
            title = "";
            message = "";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageWindow" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        /// <param name="buttons">The buttons.</param>
        /// <param name="icon">The icon.</param>
        public MessageWindow(string message, string title, MessageWindowButtonEnum buttons, MessageWindowIconEnum icon)
        {
            this.message = message;
            this.title = title;
            this.buttons = buttons;
            this.icon = icon;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public void ShowDialog()
        {
            // Shows the alert without waiting for the user to close it; the method returns before
            // the dialog is dismissed.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // When there is no navigation page or dialogs cannot be shown, the message
                    // falls back to a long toast and the title is dropped.
                    if (WindowManager.navigationPage != null && DependencyService.Get<IPelratiaEnvironment>().CanDisplayDialogs())
                    {
                        WindowManager.navigationPage.DisplayAlert(title, message, ResultOk);
                    }
                    else
                    {
                        WindowManager.ShowToast(message, ToastLength.Long);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="icon">The icon.</param>
        public static void Show(string message, MessageWindowIconEnum icon)
        {
            Show(message, "", icon);
        }

        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        /// <param name="icon">The icon.</param>
        public static void Show(string message, string title, MessageWindowIconEnum icon)
        {
            try
            {
                // Any wait dialog is closed first so the message is not hidden behind it.
                WindowManager.ForceWaitDialogClosed();

                var messageWindow = new MessageWindow
                {
                    title = title,
                    message = message,
                    icon = icon
                };
                messageWindow.ShowDialog();
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// Shows the asynchronous.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="icon">The icon.</param>
        /// <returns></returns>
        public static async Task<bool> ShowAsync(string message, MessageWindowIconEnum icon)
        {
            return await ShowAsync(message, Resources.MessageWindowDefaultTitle, icon);
        }

        /// <summary>
        /// Shows the asynchronous.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        /// <param name="icon">The icon.</param>
        /// <returns></returns>
        public static async Task<bool> ShowAsync(string message, string title, MessageWindowIconEnum icon)
        {
            try
            {
                WindowManager.ForceWaitDialogClosed();

                if (WindowManager.navigationPage != null && DependencyService.Get<IPelratiaEnvironment>().CanDisplayDialogs())
                {
                    await WindowManager.navigationPage.DisplayAlert(title, message, ResultOk);
                }
                else
                {
                    WindowManager.ShowToast(message, ToastLength.Long);
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
            // Always returns true, even after an error or when a toast was shown instead.
            return true;
        }

        /// <summary>
        /// Shows the asynchronous.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        /// <param name="accept">The accept.</param>
        /// <param name="cancel">The cancel.</param>
        /// <returns></returns>
        public static async Task<bool> ShowAsync(string message, string title, string accept, string cancel)
        {
            try
            {
                WindowManager.ForceWaitDialogClosed();

                // Returns false when no dialog can be shown, and also when the user chooses
                // cancel.
                return WindowManager.navigationPage != null && DependencyService.Get<IPelratiaEnvironment>().CanDisplayDialogs() && await WindowManager.navigationPage.DisplayAlert(title, message, accept, cancel);
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);

                return false;
            }
        }

        /// <summary>
        /// Shows the asynchronous.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="buttons">The buttons.</param>
        /// <returns></returns>
        public static async Task<string> ShowAsync(string title, string message, MessageWindowButtonEnum buttons)
        {
            try
            {
                WindowManager.ForceWaitDialogClosed();

                if (WindowManager.navigationPage != null && DependencyService.Get<IPelratiaEnvironment>().CanDisplayDialogs())
                {
                    switch (buttons)
                    {
                        case MessageWindowButtonEnum.OK:
                            await WindowManager.navigationPage.DisplayAlert(title, message, ResultOk);
                            return ResultOk;
                        case MessageWindowButtonEnum.OKCancel:
                            return await WindowManager.navigationPage.DisplayAlert(title, message, ResultOk, ResultCancel) ? ResultOk : ResultCancel;
                        case MessageWindowButtonEnum.YesNo:
                            return await WindowManager.navigationPage.DisplayAlert(title, message, ResultYes, ResultNo) ? ResultYes : ResultNo;
                        case MessageWindowButtonEnum.YesNoCancel:
                            // Yes, No and Cancel are offered as an action sheet; the message is
                            // used as its title and the title argument is not shown.
                            return await WindowManager.navigationPage.DisplayActionSheet(message, ResultCancel, null, new[] { ResultYes, ResultNo });
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
            // An empty string means no dialog was shown, the button value was not matched, or an
            // error occurred.
            return "";
        }

        /// <summary>
        /// Shows the asynchronous.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="buttons">The buttons.</param>
        /// <returns></returns>
        public static async Task<string> ShowAsync(string title, string[] buttons)
        {
            try
            {
                WindowManager.ForceWaitDialogClosed();

                if (WindowManager.navigationPage != null && DependencyService.Get<IPelratiaEnvironment>().CanDisplayDialogs())
                {
                    return await WindowManager.navigationPage.DisplayActionSheet(title, ResultCancel, null, buttons);
                }
                // When no dialog can be shown the result is the Cancel text, so callers treat it
                // as a cancellation.
                return ResultCancel;
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
                return ResultCancel;
            }
        }
    }

    /// <summary>
    /// An event for window closed
    /// </summary>
    public class WindowClosedEventArgs : EventArgs
    {
    }
}
