/*
 * Shows a dialog with a random four-digit code and today's date, and checks the text the user
 * enters against CodeGenerator.GenerateCode for the chosen code type, that code and the current
 * time. Closed is raised with true only when the text matches; Cancel, a mismatch or any exception
 * raises it with false. The expected answer is built when Enter is pressed, not when the dialog
 * opens.
 */
using System;
using Android.Content;
using Pelratia.AdvancedServices.Core;
using Application = Android.App.Application;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.UnlockDialog))]
namespace Pelratia.Base.Support
{
    public class UnlockDialog : IUnlockDialog
    {
        #region Fields

        /// <summary>
        /// Set each time the dialog is shown; -1 until then.
        /// </summary>
        private int code = -1;

        #endregion

        private CodeGenerator.CodeType Type
        {
            get;
            set;
        }

        public event EventHandler<bool> Closed;

        public void Show(string title, CodeGenerator.CodeType codeType)
        {
            // Stored before the dialog is queued, so a later Show call replaces the type used to
            // check an answer for an earlier dialog.
            Type = codeType;

            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    Android.App.AlertDialog.Builder alertDialogBuilder = new Android.App.AlertDialog.Builder(PelratiaEnvironment.Context);
                    Android.Views.LayoutInflater layoutInflater = ((Android.App.Activity)PelratiaEnvironment.Context).LayoutInflater;

                    alertDialogBuilder.SetTitle(title);
                    alertDialogBuilder.SetView(layoutInflater.Inflate(Resource.Layout.UnlockDialog, null));
                    alertDialogBuilder.SetPositiveButton("Enter", new EventHandler<Android.Content.DialogClickEventArgs>(Positive));
                    alertDialogBuilder.SetNegativeButton("Cancel", new EventHandler<Android.Content.DialogClickEventArgs>(Negative));

                    Android.App.Dialog dialog = alertDialogBuilder.Create();
                    dialog.Show();

                    Random r = new Random();
                    // Gives a value from 0 to 9998; padding makes it four digits, e.g. 42 is
                    // displayed as "0042".
                    code = r.Next(0, 9999);

                    string text = code.ToString();
                    if (text.Length < 4)
                    {
                        text = text.PadLeft(4, '0');
                    }

                    dialog.FindViewById<Android.Widget.TextView>(Resource.Id.unlockdialog_textviewcode).Text = text;
                    // Only the date is shown, formatted day/month/year.
                    dialog.FindViewById<Android.Widget.TextView>(Resource.Id.unlockdialog_textviewdatetime).Text = DateTime.Now.ToString("dd/MM/yyyy");
                }
                catch
                {

                }
            });
        }

        /// <summary>
        /// The input field is looked up on the dialog that sent the click, so it reads the entry
        /// from that dialog.
        /// </summary>
        private void Positive(object sender, Android.Content.DialogClickEventArgs e)
        {
            try
            {
                Android.Widget.EditText editText = ((Android.App.AlertDialog)sender).FindViewById<Android.Widget.EditText>(Resource.Id.unlockdialog_edittextinput);

                if (PasswordIsVaild(editText.Text))
                {
                    if (Closed != null)
                    {
                        Closed(this, true);
                    }
                }
                else
                {
                    if (Closed != null)
                    {
                        Closed(this, false);
                    }
                }
            }
            catch
            {
                // Any error while reading the input counts as a failed unlock.
                if (Closed != null)
                {
                    Closed(this, false);
                }
            }
        }

        private void Negative(object sender, Android.Content.DialogClickEventArgs e)
        {
            if (Closed != null)
            {
                Closed(this, false);
            }
        }

        private bool PasswordIsVaild(string password)
        {
            bool result = false;

            string temp = "";

            // Uses the current time at validation, not the time the dialog was shown, together
            // with the code that was displayed.
            temp = CodeGenerator.GenerateCode(Type, DateTime.Now, code);

            if (password == temp)
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }
    }
}
