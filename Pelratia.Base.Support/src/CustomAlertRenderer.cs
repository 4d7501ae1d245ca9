/*
 * Shows a native Android dialog with one text field and returns a task for the user's answer. The
 * task completes with the entered text when the positive button is pressed, or with null when the
 * negative button is pressed or the dialog is cancelled. The field's input type follows the
 * numeric and secure flags. Because the result is set from the dialog callbacks, callers await the
 * input without blocking.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using AlertDialog = Android.App.AlertDialog;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base.Support;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Android.Widget;
using Android.Content;
using Android.Views;

[assembly: Dependency(typeof(CustomAlertRenderer))]
namespace Pelratia.Base.Support
{
	public class CustomAlertRenderer : ICustomAlertRenderer
	{
		#region ICustomAlertRenderer

		public Task<string> ShowEntryAlert(
			string alertTitle, 
			string alertDescription, 
			string positiveButton, 
			string negativeButton, 
			string fieldPlaceholder, 
			bool fieldSecureTextEntry, 
			bool fieldNumeric)
		{
			// The task is returned immediately and is completed only by a dialog callback.
			TaskCompletionSource<string> taskCompletionSource = new TaskCompletionSource<string>();

			try
			{
				// PelratiaEnvironment.Context must be an Activity; otherwise this cast throws and
				// the error is logged.
				LayoutInflater layoutInflater = ((Activity)PelratiaEnvironment.Context).LayoutInflater;
				EditText editText = new EditText(PelratiaEnvironment.Context);
				editText.Hint = fieldPlaceholder;
				// Numeric input gets a numeric field and other input a text field; either is masked
				// only when secure entry is requested.
				if (fieldNumeric)
				{
					editText.InputType = Android.Text.InputTypes.ClassNumber | 
											(fieldSecureTextEntry ? Android.Text.InputTypes.NumberVariationPassword : Android.Text.InputTypes.NumberVariationNormal);
				}
				else
				{
					editText.InputType = Android.Text.InputTypes.ClassText |
											(fieldSecureTextEntry ? Android.Text.InputTypes.TextVariationPassword : Android.Text.InputTypes.TextVariationNormal);
				}


				// The field is wrapped in a LinearLayout so that its 50-pixel side margins take
				// effect inside the dialog.
				LinearLayout hb = new LinearLayout(PelratiaEnvironment.Context);
				LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(
					LinearLayout.LayoutParams.FillParent,
					LinearLayout.LayoutParams.WrapContent);
				lp.SetMargins(50, 0, 50, 0);
				editText.LayoutParameters = lp;
				hb.AddView(editText, lp);

				AlertDialog.Builder builder = new AlertDialog.Builder(PelratiaEnvironment.Context);
				builder.SetTitle(alertTitle);
				builder.SetMessage(alertDescription);
				builder.SetView(hb);
				// Dismissing by back or tapping outside completes with null, like the negative
				// button.
				builder.SetCancelable(true);
				builder.SetNegativeButton(negativeButton, (object sender, DialogClickEventArgs arg) =>
				{
					builder.Dispose();
					taskCompletionSource.SetResult(null);
				});
				builder.SetPositiveButton(positiveButton, (senderAlert, args) =>
				{
					taskCompletionSource.SetResult(editText.Text);
				});
				AlertDialog dialog = builder.Create();
				// TrySetResult leaves the task unchanged if a button has already set a result.
				dialog.CancelEvent += (s, e) => taskCompletionSource.TrySetResult(null);
				dialog.Show();
			}
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
			}

			return taskCompletionSource.Task;
		}

		#endregion
	}
}
