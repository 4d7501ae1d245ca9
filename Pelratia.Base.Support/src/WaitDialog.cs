/*
 * Shows and hides one wait dialog for the current Android context, queueing both steps onto the UI
 * thread. Show reuses the stored dialog while the context is unchanged. When the context has
 * changed, it dismisses and disposes the old dialog and builds a new one on the current context.
 * Hide only dismisses and keeps the instance for the next Show. Both check that the context is an
 * activity that is neither finishing nor destroyed before touching its window.
 */
using System;
using Android.App;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common;
using Application = Pelratia.AdvancedServices.Core.Application;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.WaitDialog))]
namespace Pelratia.Base.Support
{
    /// <summary>
    /// Holds one dialog that cannot be cancelled and is bound to the context current when it is
    /// shown. All work runs on the UI thread, and any error while showing is swallowed.
    /// </summary>
    public class WaitDialog : IWaitDialog
    {
        #region Fields

        /// <summary>
        /// Null until the first Show on a non-null context. Hide leaves it set, so it is replaced
        /// only by the context check in Show.
        /// </summary>
        Dialog waitDialog;

        #endregion

        #region Methods

        public void Show()
        {
            // The work is queued, so Show returns before the dialog is built or shown.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // With no context there is nothing to bind to, so the call does nothing and
                    // any existing dialog is left as it is.
                    if (PelratiaEnvironment.Context != null)
                    {
                        if (waitDialog == null)
                        {
                            // The label text is looked up through the language manager each time a
                            // dialog is built, not when it is shown.
                            waitDialog = new Dialog(PelratiaEnvironment.Context);
                            waitDialog.SetCancelable(false);
                            waitDialog.SetContentView(Resource.Layout.WaitDialog);
                            waitDialog.FindViewById<Android.Widget.TextView>(Resource.Id.waitdialog_textviewcontent).Text = Application.LanguageManager.GetString("WaitDialogLabel");
                        }
                        else if (((Android.Content.ContextWrapper)waitDialog.Context).BaseContext != PelratiaEnvironment.Context)
                        {
                            // Dismissing on the old context's window can throw once that activity
                            // is gone. The error is ignored here so the old dialog is still
                            // disposed and replaced.
                            try
                            {
                                if (waitDialog.IsShowing)
                                {
                                    waitDialog.Dismiss();
                                }
                            }
                            catch (Exception)
                            {
                            }
                            waitDialog.Dispose();
                            waitDialog = null;

                            // These steps repeat the first-time build, so the new dialog gets the
                            // same layout, label and non-cancelable setting.
                            waitDialog = new Dialog(PelratiaEnvironment.Context);
                            waitDialog.SetCancelable(false);
                            waitDialog.SetContentView(Resource.Layout.WaitDialog);
                            waitDialog.FindViewById<Android.Widget.TextView>(Resource.Id.waitdialog_textviewcontent).Text = Application.LanguageManager.GetString("WaitDialogLabel");
                        }

                        // On a non-activity context the dialog is built or replaced but not shown.
                        if (PelratiaEnvironment.Context is Android.App.Activity)
                        {
                            // Showing is skipped when the dialog is already visible or the
                            // activity is finishing or destroyed, because showing on a dead window
                            // throws.
                            if (waitDialog != null && waitDialog.IsShowing == false)
                            {
                                if ((PelratiaEnvironment.Context as Android.App.Activity)?.IsFinishing == false)
                                {
                                    if ((PelratiaEnvironment.Context as Android.App.Activity)?.IsDestroyed == false)
                                    {
                                        waitDialog.Show();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        public void Hide()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // A null context skips dismissal, so a visible dialog stays open.
                    if (PelratiaEnvironment.Context != null)
                    {
                        // Dismissing is skipped when the activity is finishing or destroyed, so
                        // the dialog stays marked as showing and a later Show will not reopen it
                        // on the same context.
                        if (waitDialog != null && waitDialog.IsShowing == true)
                        {
                            if (PelratiaEnvironment.Context is Android.App.Activity)
                            {
                                if ((PelratiaEnvironment.Context as Android.App.Activity)?.IsFinishing == false)
                                {
                                    if ((PelratiaEnvironment.Context as Android.App.Activity)?.IsDestroyed == false)
                                    {
                                        waitDialog.Dismiss();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Unlike Show, which drops errors silently, Hide logs them.
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        #endregion
    }
}
