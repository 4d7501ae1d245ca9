namespace Pelratia.Common.UI
{
    using Pelratia.Base;
    using Xamarin.Forms;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Base Menu Page
    /// </summary>
    public abstract class MenuPage : ContentPage
    {
        /// <summary>
        /// Razor lock
        /// </summary>
        protected bool refreshRunning = false;

        private ListView listViewMenu = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuPage"/> class.
        /// </summary>
        public MenuPage()
        {
            // This title is fixed and is not taken from the language resources.
            Title = "Menu";
        }

        /// <summary>
        /// Occurs when [navigation required].
        /// </summary>
        public event EventHandler<EventArgs<string>> NavigationRequired;

        /// <summary>
        /// Occurs when [feature disabled].
        /// </summary>
        public event EventHandler FeatureDisabled;

        /// <summary>
        /// Initializes the data context.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void InitializeDataContext<T>() where T : IMenuBaseModel
        {
            // The factory may return null; in that case Initialize is skipped and the list gets no
            // items source.
            BindingContext = TypeFactory.Current.Create<T>();
            if (this.BindingContext != null)
            {
                (this.BindingContext as IMenuBaseModel).Initialize();
            }

            // The list is first looked up by name on the page, then on its content, so it is found
            // in either name scope.
            listViewMenu = this.FindByName<ListView>("listViewMenu");
            if (listViewMenu == null && this.Content != null)
            {
                listViewMenu = this.Content.FindByName<ListView>("listViewMenu");
            }

            if (listViewMenu != null)
            {
                if (this.BindingContext != null)
                {
                    listViewMenu.ItemsSource = (this.BindingContext as IMenuBaseModel).GroupedListItemCollection;
                }
                listViewMenu.ItemTapped -= listViewMenu_ItemTapped;
                listViewMenu.ItemTapped += listViewMenu_ItemTapped;
            }

            // The refresh handler is attached here rather than in the constructor, so menu refresh
            // events are handled only after this has been called.
            WindowManager.RefreshMenuEvent -= WindowManager_RefreshMenuEvent;
            WindowManager.RefreshMenuEvent += WindowManager_RefreshMenuEvent;
        }

        /// <summary>
        /// Handles the RefreshMenuEvent event of the WindowManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void WindowManager_RefreshMenuEvent(object sender, EventArgs e)
        {
            RefreshMenu();
        }

        /// <summary>
        /// Refreshes the menu.
        /// </summary>
        public virtual void RefreshMenu()
        {
        }

        /// <summary>
        /// Handles the ItemTapped event of the listViewMenu control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemTappedEventArgs"/> instance containing the event data.</param>
        private void listViewMenu_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as ListItem;

            if (item != null)
            {
                // A disabled item raises FeatureDisabled instead of navigating.
                if (item.Disabled)
                {
                    OnFeatureDisabledRequired();
                }
                else
                {
                    // Throws if Tag is null; an empty tag makes OnNavigationRequired throw.
                    OnNavigationRequired(item.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Sets the selected menu item.
        /// </summary>
        /// <param name="activeUrl">The active URL.</param>
        public virtual void SetSelectedMenuItem(string activeUrl)
        {
            if (listViewMenu != null && !string.IsNullOrEmpty(activeUrl) && this.BindingContext is IMenuBaseModel)
            {
                foreach (var group in (this.BindingContext as IMenuBaseModel).GroupedListItemCollection)
                {
                    // SingleOrDefault throws if a group has more than one item with the same tag.
                    if (group.Where(o => o.Tag.ToString() == activeUrl).SingleOrDefault() != null)
                    {
                        // When the active URL is one of the menu entries, the selection is cleared
                        // rather than set to it.
                        listViewMenu.SelectedItem = null;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Called when [navigation required].
        /// </summary>
        /// <param name="url">The URL.</param>
        public void OnNavigationRequired(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                // An empty URL is never passed on to subscribers.
                throw new InvalidOperationException();
            }

            if (NavigationRequired != null)
            {
                NavigationRequired(this, new EventArgs<string>(url));
            }
        }

        /// <summary>
        /// Called when [feature disabled required].
        /// </summary>
        public virtual void OnFeatureDisabledRequired()
        {
            if (FeatureDisabled != null)
            {
                FeatureDisabled(this, new EventArgs());
            }
        }

        /// <summary>
        /// Razor locking mechanism
        /// </summary>
        protected static SemaphoreSlim workLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Starts the razor refresh.
        /// </summary>
        protected void StartRefresh()
        {
            // refreshRunning is checked and set while the monitor is held, so only one caller
            // starts a spin at a time.
            lock (workLock)
            {
                if (refreshRunning)
                {
                    return;
                }

                Refresh();
            }
        }

        /// <summary>
        /// Ends the razor refresh.
        /// </summary>
        protected void EndRefresh()
        {
            lock (workLock)
            {
                // Clearing the flag ends the rotation loop after the current turn finishes.
                refreshRunning = false;
            }
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        private void Refresh()
        {
            if (refreshRunning)
            {
                return;
            }

            refreshRunning = true;
            // The background task waits on the semaphore before spinning, so a new spin starts
            // only after the previous one has released it.
            Task.Run(async () =>
            {
                Image imageRefresh = null;

                try
                {
                    await workLock.WaitAsync();
                    imageRefresh = this.Content.FindByName<Image>("imageRefresh");
                    if (imageRefresh != null)
                    {
                        // Each turn rotates once over 500 ms and then snaps back to 0 degrees, so
                        // the next turn starts from the same angle.
                        while (refreshRunning)
                        {
                            await imageRefresh.RotateTo(360, 500, Easing.Linear);
                            await imageRefresh.RotateTo(0, 0);
                        }
                    }
                }
                catch
                {
                    // On a failure the image is put back to 0 degrees; errors while doing that are
                    // ignored.
                    try
                    {
                        if (imageRefresh != null)
                        {
                            await imageRefresh.RotateTo(0, 0);
                        }
                        return;
                    }
                    catch
                    {
                        return;
                    }
                }
                finally
                {
                    // The semaphore is released on every path, including when no refresh image is
                    // found.
                    workLock.Release();
                }
            });
        }
    }
}
