/*
 * Builds the page's title and content from its binding context. If the context is a BaseView or a
 * BaseListView<T> whose layout has non-empty content, that layout's title and content are loaded;
 * otherwise, or if loading throws, the subclass's DefaultTitle and DefaultView are used. Whether a
 * backdrop applies is worked out from the application identifier on first read and then cached,
 * and PageBackgroundColor follows that choice. Orientation changes are passed on to the context's
 * OnColumnSpanChanged. The non-generic DynamicPage fixes T to BaseObject.
 */
namespace Pelratia.AdvancedServices.UserInterface
{
    using Base;
    using Base.ObjectModel;
    using Common.UI;
    using DataClient.ViewModel;
    using Xamarin.Forms;

    public class DynamicPage : DynamicPage<BaseObject>
    {
    }

    /// <summary>
    /// A page that loads its content from the underlying model
    /// </summary>
    public class DynamicPage<T> : BasicPage where T : BaseObject
    {
        /// <summary>
        /// Null means the backdrop choice has not been made yet. UseBackdrop fills it on first
        /// read, and a value assigned before then is used as it stands.
        /// </summary>
        public bool? useBackdrop;

        /// <summary>
        /// Read by BindingContextSet whenever no dynamic content is loaded. That fallback is
        /// outside the try block, so a subclass that can reach it must override this.
        /// </summary>
        protected virtual ContentView DefaultView
        {
            get
            {
                throw new System.NotImplementedException("No default view set");
            }
        }

        /// <summary>
        /// Used as the page title on the same fallback path as DefaultView, and it must be
        /// overridden for the same reason.
        /// </summary>
        public virtual string DefaultTitle
        {
            get
            {
                throw new System.NotImplementedException("No default title set");
            }
        }

        /// <summary>
        /// User interface version 2 applies a backdrop colour for certain hubs.
        /// </summary>
        /// <remarks>The intention here is to preserve old behaviour by default for existing Applications (e.g. MANIFEST HUB)</remarks>
        public virtual bool UseBackdrop
        {
            get
            {
                if (!useBackdrop.HasValue)
                {
                    // For example, the manifest hub gets a backdrop only when its UiVersion is 2.
                    // Each of the four other listed hubs always gets one, and any other identifier
                    // gets none.
                    switch (Pelratia.AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier)
                    {
                        case "com.pelratia.advancedservices.manifesthub":
                            if (Pelratia.AdvancedServices.Core.ClientDataCache.UiVersion(Pelratia.AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier) == 2)
                            {
                                useBackdrop = true;    
                            }
                            else
                            {
                                useBackdrop = false;    
                            }
                            break;
                        case "com.pelratia.advancedservices.customerserviceshub":
                        case "com.pelratia.advancedservices.inspectionshub":
                        case "com.pelratia.advancedservices.humanresourceshub":
                        case "com.pelratia.advancedservices.satnavhub":
                            useBackdrop = true;
                            break;
                        default:
                            useBackdrop = false;
                            break;
                    }
                }

                // Every branch of the switch sets a value, so this simply returns the cached
                // choice.
                return useBackdrop.GetValueOrDefault();
            }
        }

        public virtual Color PageBackgroundColor
        {
            get
            {
                if (UseBackdrop)
                {
                    // When a backdrop is used, the stored colour is overwritten with the title bar
                    // colour. Otherwise it stays White.
                    pageBackgroundColor = ResourceHelper.TitleBarColor;
                }

                return pageBackgroundColor;
            }
        }

        Color pageBackgroundColor = Color.White;

        /// <summary>
        /// A null context is ignored, so the current title and content are left in place.
        /// </summary>
        protected override void BindingContextSet()
        {
            if (this.BindingContext != null)
            {
                var didLoadDynamically = false;

                try
                {
                    if (this.BindingContext is BaseView)
                    {
                        var unboundView = this.BindingContext as BaseView;

                        // Null or empty layout content skips dynamic loading and falls through to
                        // the defaults below.
                        if (!string.IsNullOrEmpty(unboundView.DynamicPageLayout.Content))
                        {
                            this.Title = unboundView.DynamicPageLayout.Title;
                            this.DynamicallyLoadContent(unboundView.DynamicPageLayout.Content, UseBackdrop);
                            didLoadDynamically = true;
                        }
                    }
                    else if (this.BindingContext is BaseListView<T>)
                    {
                        // For any lists we have
                        var boundView = this.BindingContext as BaseListView<T>;

                        if (!string.IsNullOrEmpty(boundView.DynamicPageLayout.Content))
                        {
                            this.Title = boundView.DynamicPageLayout.Title;
                            this.DynamicallyLoadContent(boundView.DynamicPageLayout.Content, UseBackdrop);
                            didLoadDynamically = true;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    // Any failure while reading or loading the layout is logged, and the page
                    // still gets its default title and view.
                    didLoadDynamically = false;
                }

                if (!didLoadDynamically)
                {
                    this.Title = DefaultTitle;
                    this.LoadContent(DefaultView, UseBackdrop);
                }
            }
        }

        protected override void OnOrientationChanged()
        {
            base.OnOrientationChanged();
            // Errors from the context are logged, so an orientation change does not throw from
            // here.
            try
            {
                if (this.BindingContext is BaseView)
                {
                    (this.BindingContext as BaseView).OnColumnSpanChanged();
                }
                else if (this.BindingContext is BaseListView<T>)
                {
                    (this.BindingContext as BaseListView<T>).OnColumnSpanChanged();
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
