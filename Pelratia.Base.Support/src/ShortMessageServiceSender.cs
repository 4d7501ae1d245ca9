/*
 * Opens a messaging activity prefilled with the given text, using an ACTION_VIEW intent with the
 * SMS/MMS MIME type and the sms_body extra.
 */
using Android.Content;
using Pelratia.Common.UI;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.ShortMessageServiceSender))]
namespace Pelratia.Base.Support
{
	/// <summary>
	/// Short message service text sender.
	/// </summary>
	public class ShortMessageServiceSender : IShortMessageService
	{
		public ShortMessageServiceSender()
		{
		}

		public void SendSMS(string body)
		{
			var smsIntent = new Intent(Intent.ActionView);
			smsIntent.SetType("vnd.android-dir/mms-sms");
			smsIntent.PutExtra("sms_body", body);
			try {
				PelratiaEnvironment.Context.StartActivity(smsIntent);
			} catch {
				WindowManager.ShowToast("SMS not supported on this device", ToastLength.Long);
			}
		}
	}
}
