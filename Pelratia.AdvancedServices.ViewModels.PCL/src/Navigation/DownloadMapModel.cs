/*
 * Browses, downloads and deletes offline map packages held as a tree. Initialize resolves the
 * downloader and fetches the root package, whose children fill MapPackagesFilteredCollection; that
 * one collection shows a single level at a time. Download and delete broadcast
 * "HereMapDownloadStarted", which disables every other entry and marks the affected package as
 * downloading. "HereMapDownloadCompleted" re-enables the whole tree. The downloader's
 * MapLoaderFinished event delivers a fresh tree, from which the level of the selected package is
 * rebuilt with a "(whole area)" entry for that package itself. Commands rely on HereMapDownloader,
 * which is assigned only in Initialize.
 */
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using System;
using Xamarin.Essentials;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    public class DownloadMapModel : BaseView
    {
        /// <summary>
        /// Holds the last fetched root, or the package last passed to the download or delete
        /// command; those commands overwrite it.
        /// </summary>
        private MapPackageWrapper mapPackageWrapper = new MapPackageWrapper();
        /// <summary>
        /// The same instance is cleared and refilled by SetFilteredCollection, so bindings to it
        /// see each level change.
        /// </summary>
        private ObservableCollection<MapPackageWrapper> mapPackagesFilteredCollection = new ObservableCollection<MapPackageWrapper>();

        private string title;
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public MapPackageWrapper MapPackageWrapper
        {
            get
            {
                return mapPackageWrapper;
            }
            set
            {
                if (OnPropertyChanging(mapPackageWrapper, value))
                {
                    mapPackageWrapper = value;
                    OnPropertyChanged("MapPackageWrapper");
                }
            }
        }

        public ObservableCollection<MapPackageWrapper> MapPackagesFilteredCollection
        {
            get
            {
                return mapPackagesFilteredCollection;
            }
            // Replacing the instance raises no change notification.
            set
            {
                mapPackagesFilteredCollection = value;
            }
        }

        /// <summary>
        /// The package whose level is on screen. FindCurrentWrapper matches incoming trees against
        /// its PackageId.
        /// </summary>
        private MapPackageWrapper selectedMapPackageWrapper;
        public MapPackageWrapper SelectedMapPackageWrapper
        {
            get
            {
                return selectedMapPackageWrapper;
            }
            set
            {
                selectedMapPackageWrapper = value;
                OnPropertyChanged("SelectedMapPackageWrapper");
            }
        }

        public DownloadMapModel()
        {
            // Both messages are subscribed for the life of this instance. Started comes from the
            // download and delete commands, with the affected package as the message sender.
            MessagingCenter.Subscribe<object>(this, "HereMapDownloadStarted", OnHereMapDownloadStarted);
            MessagingCenter.Subscribe<object>(this, "HereMapDownloadCompleted", HereMapDownloadCompleted);
        }

        /// <summary>
        /// Example: the visible entries are A (1) and B (2), and B has a child C (5). Starting a
        /// download of 5 disables A and B, and marks C as downloading and enabled. The matching
        /// top-level entry is flagged as downloading, but its own children are left as they are.
        /// </summary>
        private void OnHereMapDownloadStarted(object obj)
        {
            MapPackageWrapper mapPackageToDownload = obj as MapPackageWrapper;
            foreach (MapPackageWrapper wrapper in MapPackagesFilteredCollection)
            {
                if (wrapper.PackageId == mapPackageToDownload.PackageId)
                {
                    wrapper.Downloading = true;
                }
                else
                {
                    wrapper.IsEnabled = false;
                    ResetChildren(wrapper, false, mapPackageToDownload.PackageId);
                }
            }
        }

        /// <summary>
        /// A downloadId of -1 fails the non-negative check in ResetChildren, so every descendant is
        /// enabled and cleared of its downloading flag.
        /// </summary>
        private void HereMapDownloadCompleted(object obj)
        {
            foreach (MapPackageWrapper wrapper in MapPackagesFilteredCollection)
            {
                wrapper.IsEnabled = true;
                wrapper.Downloading = false;
                ResetChildren(wrapper, true, -1);
            }
        }

        /// <summary>
        /// Walks all descendants depth-first. A non-parent stops the recursion. The node whose id
        /// equals a non-negative downloadId is marked as downloading and enabled, and every other
        /// node gets IsEnabled = value.
        /// </summary>
        private void ResetChildren(MapPackageWrapper mapPackageWrapper, bool value, int downloadId)
        {
            if (!mapPackageWrapper.IsParent)
            {
                return;
            }

            foreach (MapPackageWrapper wrapper in mapPackageWrapper.Children)
            {
                if (downloadId >= 0 && downloadId == wrapper.PackageId)
                {
                    wrapper.Downloading = true;
                    wrapper.IsEnabled = true;
                }
                else
                {
                    wrapper.Downloading = false;
                    wrapper.IsEnabled = value;
                }
                ResetChildren(wrapper, value, downloadId);
            }
        }

        /// <summary>
        /// Removes the MapLoaderFinished handler added in Initialize.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (HereMapDownloader != null)
            {
                HereMapDownloader.MapLoaderFinished -= HereMapDownloader_MapLoaderFinished;
            }
        }

        private IHereMapDownloader hereMapDownloader;
        public IHereMapDownloader HereMapDownloader
        {
            get
            {
                return hereMapDownloader;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            // The null check keeps repeated Initialize calls from adding the handler twice.
            if (hereMapDownloader == null)
            {
                hereMapDownloader = DependencyService.Get<IHereMapDownloader>();
                hereMapDownloader.MapLoaderFinished += HereMapDownloader_MapLoaderFinished;
            }
            // The fetch runs only while the list is empty, so re-initializing keeps the level
            // currently shown.
            if (mapPackagesFilteredCollection.Count == 0)
            {
                BeginRefresh();
                GetMapPackages();
            }
        }

        /// <summary>
        /// The awaited result becomes both the root and the selected package, through the fields,
        /// so no change notifications fire. The view then shows the root's children and ends the
        /// refresh begun in Initialize.
        /// </summary>
        public async void GetMapPackages()
        {
            WindowManager.ShowWaitDialog();
            object o = await HereMapDownloader.GetMapPackages();
            mapPackageWrapper = o as MapPackageWrapper;
            selectedMapPackageWrapper = mapPackageWrapper;
            SetFilteredCollection(mapPackageWrapper.Children);
            WindowManager.HideWaitDialog();
            Finished();
        }

        private void SetFilteredCollection(List<MapPackageWrapper> packageWrappers)
        {
            mapPackagesFilteredCollection.Clear();
            MapPackagesFilteredCollection.AddRange(packageWrappers);
        }

        /// <summary>
        /// The event carries a whole new tree. The node matching the selected package is found in
        /// it, and its children replace the visible list. For any id other than 0, a copy of that
        /// node titled "&lt;title&gt; (whole area)" is inserted first. The copy carries the node's
        /// id, size and state, so commands bound to it act on the whole package.
        /// </summary>
        private void HereMapDownloader_MapLoaderFinished(object sender, Base.EventArgs<object> e)
        {
            MapPackageWrapper mapPackageWrapper = e.Data as MapPackageWrapper;
            MapPackageWrapper myMapPackageWrapper = FindCurrentWrapper(mapPackageWrapper);
            SetFilteredCollection(myMapPackageWrapper.Children);
            if (myMapPackageWrapper.PackageId != 0)
            {
                MapPackagesFilteredCollection.Insert(0, new MapPackageWrapper()
                {
                    PackageId = myMapPackageWrapper.PackageId,
                    FileSize = myMapPackageWrapper.FileSize,
                    Downloaded = myMapPackageWrapper.Downloaded,
                    DownloadState = myMapPackageWrapper.DownloadState,
                    Title = string.Format("{0} (whole area)", myMapPackageWrapper.Title),
                    IsEnabled = myMapPackageWrapper.IsEnabled,
                    Downloading = myMapPackageWrapper.Downloading
                });
            }
        }

        /// <summary>
        /// Depth-first search by PackageId, returning null when nothing matches. Example: root 0
        /// has child 10, and 10 has child 20. With 20 selected, the root does not match, child 10
        /// does not match but has children, and the recursion into 10 returns 20.
        /// </summary>
        private MapPackageWrapper FindCurrentWrapper(MapPackageWrapper rootPackage)
        {
            MapPackageWrapper mypackageWrapper = null;
            if (rootPackage.PackageId == selectedMapPackageWrapper.PackageId)
            {
                return rootPackage;
            }
            else
            {
                foreach (MapPackageWrapper children in rootPackage.Children)
                {
                    if (children.PackageId == selectedMapPackageWrapper.PackageId)
                    {
                        return children;
                    }
                    else
                    {
                        // A match found inside a child's subtree is returned at once; a null
                        // result lets the loop move on to the next sibling.
                        if (children.Children.Count > 0)
                        {
                            mypackageWrapper = FindCurrentWrapper(children);
                        }

                        if (mypackageWrapper != null)
                        {
                            return mypackageWrapper;
                        }
                    }
                }
            }

            return mypackageWrapper;
        }

        /// <summary>
        /// Builds a new collection rather than changing the visible one. It holds the same "(whole
        /// area)" copy of the package, followed by its direct children.
        /// </summary>
        public ObservableCollection<MapPackageWrapper> GenerateMapPackageCollection(MapPackageWrapper mapPackageWrapper)
        {
            ObservableCollection<MapPackageWrapper> collection = new ObservableCollection<MapPackageWrapper>()
            {
                new MapPackageWrapper()
                {
                    PackageId = mapPackageWrapper.PackageId,
                    FileSize = mapPackageWrapper.FileSize,
                    Downloaded = mapPackageWrapper.Downloaded,
                    DownloadState = mapPackageWrapper.DownloadState,
                    Title = string.Format("{0} (whole area)", mapPackageWrapper.Title),
                    IsEnabled = mapPackageWrapper.IsEnabled,
                    Downloading = mapPackageWrapper.Downloading
                }
            };
            collection.AddRange(mapPackageWrapper.Children);
            return collection;
        }

        private DelegateCommand<object> close;
        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }
                return close;
            }
        }
        private void executeClose(object arg)
        {
            OnActionCompleted(ViewActionType.CloseResult, "Close");
        }

        private DelegateCommand<object> downloadMap;
        public ICommand DownloadMap
        {
            get
            {
                if (downloadMap == null)
                {
                    downloadMap = new DelegateCommand<object>(executeDownloadMap);
                }
                return downloadMap;
            }
        }
        /// <summary>
        /// Order of checks: a busy loader blocks the action with a toast, the user must confirm,
        /// and the package's FileSize must fit on disk. Only a true result from DownloadMapPackage
        /// broadcasts the start message.
        /// </summary>
        private async void executeDownloadMap(object arg)
        {
            mapPackageWrapper = arg as MapPackageWrapper;
            if (mapPackageWrapper == null)
            {
                return;
            }
            if (HereMapDownloader.IsMapLoaderBusy())
            {
                WindowManager.ShowToast("Unable to complete the requested action at this time.", ToastLength.Long);
            }
            else
            {
                var res = await MessageWindow.ShowAsync("Download map", string.Format("Are you sure you want to download {0}?", mapPackageWrapper.Title), MessageWindowButtonEnum.Continue);
                if (res == MessageWindow.ResultYes)
                {
                    if (!HereMapDownloader.EnoughSpaceOnDisk(mapPackageWrapper.FileSize))
                    {
                        WindowManager.ShowToast("Not enough space on the disk to download the selected data.", ToastLength.Long);
                    }
                    else
                    {
                        WindowManager.ShowWaitDialog();
                        if (HereMapDownloader.DownloadMapPackage(mapPackageWrapper))
                        {
                            MessagingCenter.Send<object>(mapPackageWrapper, "HereMapDownloadStarted");
                        }
                        WindowManager.HideWaitDialog();
                    }
                }
            }
        }

        private DelegateCommand<object> deleteMap;
        public ICommand DeleteMap
        {
            get
            {
                if (deleteMap == null)
                {
                    deleteMap = new DelegateCommand<object>(executeDeleteMap);
                }
                return deleteMap;
            }
        }
        /// <summary>
        /// After confirmation, the package is uninstalled and the same start message is sent
        /// whatever the outcome. The list stays locked until "HereMapDownloadCompleted" arrives.
        /// </summary>
        private async void executeDeleteMap(object arg)
        {
            mapPackageWrapper = arg as MapPackageWrapper;
            if (mapPackageWrapper == null)
            {
                return;
            }
            if (HereMapDownloader.IsMapLoaderBusy())
            {
                WindowManager.ShowToast("Unable to complete the requested action at this time.", ToastLength.Long);
            }
            else
            {
                var res = await MessageWindow.ShowAsync("Delete map", string.Format("Are you sure you want to delete {0}?", mapPackageWrapper.Title), MessageWindowButtonEnum.Continue);
                if (res == MessageWindow.ResultYes)
                {
                    WindowManager.ShowWaitDialog();
                    HereMapDownloader.UninstallMapPackage(mapPackageWrapper);
                    MessagingCenter.Send<object>(mapPackageWrapper, "HereMapDownloadStarted");
                    WindowManager.HideWaitDialog();
                }
            }
        }

        private DelegateCommand<object> navigateToChildren;
        public ICommand NavigateToChildren
        {
            get
            {
                if (navigateToChildren == null)
                {
                    navigateToChildren = new DelegateCommand<object>(executeNavigateToChildren);
                }
                return navigateToChildren;
            }
        }
        /// <summary>
        /// Ends the view with "ViewChildren" and passes the tapped item through unchanged.
        /// </summary>
        private void executeNavigateToChildren(object arg)
        {
            OnActionCompleted(ViewActionType.CloseResult, "ViewChildren", arg);
        }
    }
}
