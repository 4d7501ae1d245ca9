/*
 * Starts a view intent for a "tel:" URI built from the given number, using
 * PelratiaEnvironment.Context. Any exception, such as no app handling the intent, is swallowed, so
 * the caller is never told of a failure.
 */
using System;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.Telephone))]
namespace Pelratia.Base.Support
{
    public class Telephone : ITelephone
    {
        #region Constructors

        public Telephone()
        {
        }

        #endregion

        #region Methods

        public void MakeCall(string telephoneNumber)
        {
            try
            {
                Android.Net.Uri telephoneUri = Android.Net.Uri.Parse("tel:" + telephoneNumber);
                Android.Content.Intent telephoneIntent = new Android.Content.Intent(Android.Content.Intent.ActionView, telephoneUri);
                PelratiaEnvironment.Context.StartActivity(telephoneIntent);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
