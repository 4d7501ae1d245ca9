/*
 * Changes what the toolbar's navigation button does in an AppCompat navigation page. On the root
 * page with a single-page stack it invokes an OpenMenu method on the application's main page; on
 * any other page it sends a back-button press to the navigation page. After each base layout,
 * OnLayout reads the base renderer's private _toolbar field by reflection and attaches a new
 * listener. Exceptions from either step are passed to ErrorLogger.
 */
using Android.Content;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Java.Lang;
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Math = System.Math;
using Android.Runtime;
using Android.Support.V7.Widget;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace Pelratia.Base.Support
{
    public class CustomNavigationPageRenderer : Xamarin.Forms.Platform.Android.AppCompat.NavigationPageRenderer
    {

        #region Constructor(s)

        public CustomNavigationPageRenderer(Context context) : base(context)
        {
        }


        #endregion

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            try
            {
                base.OnLayout(changed, l, t, r, b);

                // Looks up a private field of the base class by name; if the lookup finds nothing,
                // no listener is attached.
                var uiToolbarField = typeof(Xamarin.Forms.Platform.Android.AppCompat.NavigationPageRenderer).GetTypeInfo().GetDeclaredField("_toolbar");
                if(uiToolbarField != null)
                {
                    var toolbar = uiToolbarField.GetValue(this) as Android.Support.V7.Widget.Toolbar;
                    if(toolbar != null)
                    {
                        // Runs on every layout pass, replacing the previous listener with a new
                        // instance each time.
                        toolbar.SetNavigationOnClickListener(new OnClickListener(this));
                    }
                }
            }
            catch(System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        class OnClickListener : Java.Lang.Object, global::Android.Views.View.IOnClickListener
        {
            /// <summary>
            /// Kept so the click handler reads the navigation page's state at click time rather
            /// than at layout time.
            /// </summary>
            private CustomNavigationPageRenderer renderer;

            public OnClickListener(CustomNavigationPageRenderer currentRenderer)
            {
                this.renderer = currentRenderer;
            }

            public void OnClick(global::Android.Views.View v)
            {
                try
                {
                    if (this.renderer != null && this.renderer.Element != null && this.renderer.Element.CurrentPage != null &&
                        this.renderer.Element.RootPage != null && 
                        this.renderer.Element.Navigation != null && this.renderer.Element.Navigation.NavigationStack != null)
                    {
                        // A root page with a stack count of 1 leaves nothing to pop, so the button
                        // opens the menu instead.
                        if (this.renderer.Element.CurrentPage == this.renderer.Element.RootPage && this.renderer.Element.Navigation.NavigationStack.Count == 1)
                        {
                            // Finds OpenMenu by name and calls it with no arguments; no match
                            // makes Invoke throw on null, and more than one match makes
                            // SingleOrDefault throw, both logged below.
                            Xamarin.Forms.Application.Current.MainPage.GetType().GetRuntimeMethods().Where(o => o.Name == "OpenMenu").SingleOrDefault().Invoke(Xamarin.Forms.Application.Current.MainPage, null);
                        }
                        else
                        {
                            // Routes through the normal back-button path, so the page's own back
                            // handling runs before any pop.
                            this.renderer.Element.SendBackButtonPressed();
                        }
                    }
                }
                catch(System.Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }
    }
}
