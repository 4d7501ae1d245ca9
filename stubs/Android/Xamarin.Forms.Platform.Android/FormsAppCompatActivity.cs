// Stand-in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity and platform: LoadApplication sets
// Application.Current, sends OnStart and shows MainPage on the device's screen (no views are drawn); pages get
// Appearing/Disappearing as they come and go (a page revealed by a pop appears when the pop is done); alerts and
// action sheets become device dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.Res;
using Android.OS;
using Xamarin.Forms.Internals;
using AActivity = Android.App.Activity;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.Support.V7.App.AppCompatActivity
    {
        private Application application;
        private bool started;

        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (!Forms.IsInitialized)
                Forms.Init(this, savedInstanceState);
        }

        protected void LoadApplication(Application application)
        {
            if (application == null)
                throw new ArgumentNullException(nameof(application));
            this.application = application;
            Application.Current = application;
            Platform.Show(this, application);
            if (!started)
            {
                started = true;
                application.SendStart();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (application != null && started && Platform.Sleeping)
            {
                Platform.Sleeping = false;
                application.SendResume();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (application != null && !Platform.Sleeping && global::Android.App.DeviceHost.CurrentActivity == null)
            {
                Platform.Sleeping = true;
                application.SendSleep();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Platform.Detach(this);
        }

        public override void OnConfigurationChanged(Configuration newConfig) => base.OnConfigurationChanged(newConfig);

        /// <summary>Back goes to Xamarin.Forms: a modal page is popped, else the page handles it, else the app goes to the background.</summary>
        public override void OnBackPressed()
        {
            if (application?.MainPage == null)
                return;
            var modals = application.MainPage.Navigation.ModalStack;
            if (modals.Count > 0)
            {
                var top = modals[modals.Count - 1];
                if (!top.SendBackButtonPressed())
                    application.MainPage.Navigation.PopModalAsync();
                return;
            }
            // An unhandled back only writes a line here, while Xamarin.Forms passes it on to the
            // activity's own back handling, which finishes the activity.
            if (!application.MainPage.SendBackButtonPressed())
                global::Android.App.DeviceHost.ShowLine("back: the app goes to the background");
        }
    }

    /// <summary>The Forms side of the screen: which pages are shown, and their Appearing/Disappearing.</summary>
    public static class Platform
    {
        private static readonly HashSet<Page> shown = new HashSet<Page>();
        private static bool subscribed;
        // MessagingCenter holds its subscribers weakly: the subscriber lives as long as the platform.
        private static readonly object subscriber = new object();

        public static Application Application { get; private set; }
        public static AActivity Activity { get; private set; }
        internal static bool Sleeping { get; set; }

        internal static void Show(AActivity activity, Application application)
        {
            Activity = activity;
            Application = application;
            Subscribe();
            application.PropertyChanged -= OnApplicationChanged;
            application.PropertyChanged += OnApplicationChanged;
            application.ModalPushed -= OnModal;
            application.ModalPushed += OnModal;
            application.ModalPopped -= OnModal;
            application.ModalPopped += OnModal;
            Refresh();
            Device.StartTimer(TimeSpan.FromMilliseconds(100), () => { Refresh(); return Application == application; });
        }

        internal static void Detach(AActivity activity)
        {
            if (Activity == activity)
                Activity = null;
        }

        private static void OnApplicationChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MainPage") Refresh();
        }

        private static void OnModal(object sender, EventArgs e) => Refresh();

        /// <summary>The pages on screen now, outermost first: MainPage down through its containers, then the top modal page.</summary>
        public static IList<Page> VisiblePages()
        {
            var pages = new List<Page>();
            var main = Application?.MainPage;
            if (main == null) return pages;
            Collect(main, pages, true);
            var modals = main.Navigation.ModalStack;
            if (modals.Count > 0)
                Collect(modals[modals.Count - 1], pages, true);
            return pages;
        }

        private static void Collect(Page page, List<Page> pages, bool withMenu)
        {
            if (page == null) return;
            pages.Add(page);
            switch (page)
            {
                case FlyoutPage flyout: // MasterDetailPage too
                    if (flyout.IsPresented) Collect(flyout.Flyout, pages, true);
                    Collect(flyout.Detail, pages, true);
                    break;
                case NavigationPage navigation:
                    // As on a phone, a popped page disappears while it is still on top of the stack, and the page it
                    // reveals appears as soon as the pop is done.
                    ((INavigationPageController)navigation).PopRequested -= OnPopRequested;
                    ((INavigationPageController)navigation).PopRequested += OnPopRequested;
                    navigation.Popped -= OnPopped;
                    navigation.Popped += OnPopped;
                    navigation.PoppedToRoot -= OnPopped;
                    navigation.PoppedToRoot += OnPopped;
                    Collect(navigation.CurrentPage, pages, true);
                    break;
                case TabbedPage tabbed:
                    Collect(tabbed.CurrentPage, pages, true);
                    break;
                case CarouselPage carousel:
                    Collect(carousel.CurrentPage, pages, true);
                    break;
            }
        }

        private static void OnPopRequested(object sender, NavigationRequestedEventArgs e)
        {
            if (shown.Remove(e.Page))
                e.Page.SendDisappearing();
        }

        private static void OnPopped(object sender, NavigationEventArgs e) => Refresh();

        /// <summary>Sends Disappearing to pages no longer shown and Appearing to newly shown ones (on the UI thread).</summary>
        public static void Refresh()
        {
            if (Device.IsInvokeRequired)
            {
                Device.BeginInvokeOnMainThread(Refresh);
                return;
            }
            var now = VisiblePages();
            foreach (var gone in shown.Where(p => !now.Contains(p)).ToList())
            {
                shown.Remove(gone);
                try { gone.SendDisappearing(); } catch (Exception ex) { Console.Error.WriteLine("[device] Disappearing: " + ex.Message); }
            }
            foreach (var page in now)
            {
                // A page on screen is on the platform: its pending alerts are sent and its layouts run.
                if (!page.IsPlatformEnabled)
                    page.IsPlatformEnabled = true;
                if (shown.Add(page))
                {
                    try { page.SendAppearing(); } catch (Exception ex) { Console.Error.WriteLine("[device] Appearing: " + ex.Message); }
                }
            }
        }

        private static void Subscribe()
        {
            if (subscribed) return;
            subscribed = true;
            var owner = subscriber;
            MessagingCenter.Subscribe<Page, AlertArguments>(owner, Page.AlertSignalName, (page, args) =>
            {
                var builder = new global::Android.App.AlertDialog.Builder(Activity ?? global::Android.App.Application.Context);
                builder.SetTitle(args.Title);
                builder.SetMessage(args.Message);
                builder.SetCancelable(false);
                if (args.Accept != null)
                    builder.SetPositiveButton(args.Accept, (s, e) => args.SetResult(true));
                builder.SetNegativeButton(args.Cancel, (s, e) => args.SetResult(false));
                builder.Show();
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(owner, Page.ActionSheetSignalName, (page, args) =>
            {
                var builder = new global::Android.App.AlertDialog.Builder(Activity ?? global::Android.App.Application.Context);
                builder.SetTitle(args.Title);
                var items = args.Buttons.ToList();
                if (args.Destruction != null) items.Insert(0, args.Destruction);
                builder.SetItems(items.ToArray(), (s, e) => args.SetResult(items[e.Which]));
                if (args.Cancel != null)
                    builder.SetNegativeButton(args.Cancel, (s, e) => args.SetResult(args.Cancel));
                builder.Show();
            });
            MessagingCenter.Subscribe<Page, PromptArguments>(owner, Page.PromptSignalName, (page, args) =>
            {
                var context = Activity ?? global::Android.App.Application.Context;
                // The prompt's MaxLength and Keyboard are ignored here, while Xamarin.Forms
                // applies both to the input field.
                var input = new global::Android.Widget.EditText(context) { Hint = args.Placeholder };
                input.Text = args.InitialValue ?? "";
                var builder = new global::Android.App.AlertDialog.Builder(context);
                builder.SetTitle(args.Title);
                builder.SetMessage(args.Message);
                builder.SetView(input);
                builder.SetPositiveButton(args.Accept, (s, e) => args.SetResult(input.Text));
                builder.SetNegativeButton(args.Cancel, (s, e) => args.SetResult(null));
                builder.Show();
            });
        }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
        {
            if (self.IsDefault) return global::Android.Graphics.Color.Transparent;
            return new global::Android.Graphics.Color((int)(255 * self.A), (int)(255 * self.R), (int)(255 * self.G), (int)(255 * self.B));
        }

        public static global::Android.Graphics.Color ToAndroid(this Color self, Color defaultColor) => self.IsDefault ? defaultColor.ToAndroid() : self.ToAndroid();

        public static Color ToColor(this global::Android.Graphics.Color color) => Color.FromRgba(color.R, color.G, color.B, color.A);
    }

    public static class FontExtensions
    {
        /// <summary>The device's typeface for the font's bold and italic attributes.</summary>
        public static global::Android.Graphics.Typeface ToTypeface(this Font self)
        {
            bool bold = (self.FontAttributes & FontAttributes.Bold) != 0;
            bool italic = (self.FontAttributes & FontAttributes.Italic) != 0;
            var style = bold && italic ? global::Android.Graphics.TypefaceStyle.BoldItalic
                : bold ? global::Android.Graphics.TypefaceStyle.Bold
                : italic ? global::Android.Graphics.TypefaceStyle.Italic
                : global::Android.Graphics.TypefaceStyle.Normal;
            // Only the bold and italic attributes are used here, while Xamarin.Forms also uses the
            // font's family, loading it by name or from the app's assets.
            return global::Android.Graphics.Typeface.Create(global::Android.Graphics.Typeface.Default, style);
        }
    }

    public static class ContextExtensions
    {
        public static double ToPixels(this global::Android.Content.Context self, double dp) => dp * self.Resources.DisplayMetrics.Density;
        public static double FromPixels(this global::Android.Content.Context self, double pixels) => pixels / self.Resources.DisplayMetrics.Density;
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public static class ViewExtensions
    {
        public static void RemoveFromParent(this global::Android.Views.View view)
        {
            if (view?.Parent is global::Android.Views.ViewGroup parent)
                parent.RemoveView(view);
        }
    }
}
