/*
 * Shows a searchable, optionally grouped list of BaseObject items as a picker page and hands the
 * chosen item back to the caller. CreatePage builds a CardGroupIndexModel, copies the given
 * collection into both its full OriginalCollection and its displayed SourceCollection, and pops
 * the page when the model reports a "Select" action. SelectItem pushes that page from a worker
 * thread and blocks until the page's Disappearing event fires. It then yields the SelectedItem, or
 * null if the Clear toolbar item was used. Filtering rebuilds SourceCollection from
 * OriginalCollection under a semaphore, computing the list on a worker thread and swapping it on
 * the dispatcher. SelectItem and CreatePage share one static lock, so a second call from another
 * thread waits until the first picker page has disappeared.
 */
using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Serialization;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.Common.UI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardGroupIndexPage : BasicPage
    {
        /// <summary>
        /// Set only by the Clear toolbar command, just before the page pops; SelectItem's
        /// Disappearing handler and GetResult check it first and return null instead of
        /// SelectedItem.
        /// </summary>
        public bool ClearFunctionRaised = false;
        /// <summary>
        /// A single lock object on the non-generic outer class, so it is shared by every T.
        /// SelectItem calls CreatePage while already holding it, which works because Monitor locks
        /// are re-entrant on the same thread.
        /// </summary>
        private static Object key = new Object();

        /// <summary>
        /// Keeps two lists. OriginalCollection is the full item set, and the inherited
        /// SourceCollection is the bound, possibly filtered view rebuilt from it.
        /// </summary>
        public class CardGroupIndexModel<T> : BaseModelList<T> where T : BaseObject
        {
            /// <summary>
            /// One-shot gate for the refresh command: CanExecuteRefresh consumes it and the
            /// IsRefreshing setter re-arms it when refreshing goes back to false.
            /// </summary>
            bool refreshCommandAvailable = true;
            DelegateCommand<object> refresh;
            bool isRefreshing = false;
            Command<object> filter;
            DelegateCommand<object> select;
            /// <summary>
            /// Static in a generic class, so each closed CardGroupIndexModel&lt;T&gt; has its own
            /// semaphore. The count of one lets only one filter pass per T be in progress at a
            /// time.
            /// </summary>
            protected static SemaphoreSlim filterLock = new SemaphoreSlim(1, 1);
            List<T> originalCollection = new List<T>();
            string filterString = "";

            T selectedItem;
            int columnSpan = 1;
            DataTemplate dataTemplate;
            DataTemplate groupHeaderDataTemplate;
            /// <summary>
            /// Receives the full OriginalCollection and the current filter text and returns the
            /// items to show; when null, FilterCollection returns the unfiltered list.
            /// </summary>
            Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction = null;
            String filterPlaceholder;

            [XmlIgnore]
            public ICommand Refresh
            {
                get
                {
                    if (refresh == null)
                    {
                        // CanExecuteRefresh has a side effect: the first query clears the
                        // availability flag, so every later query reports false until IsRefreshing
                        // is set back to false.
                        refresh = new DelegateCommand<object>(executeRefresh, CanExecuteRefresh);
                    }

                    return refresh;
                }
            }

            private void executeRefresh(object arg)
            {
                // Without a connection nothing is fetched; setting IsRefreshing to false re-arms
                // the refresh gate and closes the processing and wait windows so the refresh
                // indicator stops.
                if (Network.FetchStatus() == NetworkStatus.NOT_CONNECTED)
                {
                    NoInternet();
                    IsRefreshing = false;
                    return;
                }

                if (Device.RuntimePlatform != Device.Android)
                {
                    WindowManager.ShowProcessingWindowDownloadingData();
                }

                IsRefreshing = true;
                // In this class Fetch has an empty body, so after this line IsRefreshing stays
                // true until something else sets it to false.
                Fetch();
            }

            /// <summary>
            /// Sets the flag first so the status text and processing windows switch to the fetching
            /// state, then runs the same command path as a user refresh.
            /// </summary>
            public override void OnRequestRefresh()
            {
                IsRefreshing = true;
                Refresh.Execute(null);
            }

            /// <summary>
            /// Returns true once and then false on every call until the IsRefreshing setter re-arms
            /// the flag. For example: true, false, false, then true again after IsRefreshing =
            /// false.
            /// </summary>
            public bool CanExecuteRefresh(object arg)
            {
                bool result = true;

                if (refreshCommandAvailable)
                {
                    refreshCommandAvailable = false;
                }
                else
                {
                    result = false;
                }

                return result;
            }

            public override void LoadListWithSettings()
            {
                Fetch();
            }

            public virtual void Fetch()
            {
            }

            /// <summary>
            /// The setter does not compare against the old value, so every assignment re-runs the
            /// window handling and change notifications below.
            /// </summary>
            public override bool IsRefreshing
            {
                get
                {
                    return isRefreshing;
                }
                set
                {
                    isRefreshing = value;
                    // Re-arming the gate here means any path that ends a refresh, including the
                    // no-network branch, allows the next refresh.
                    if(isRefreshing == false)
                    {
                        refreshCommandAvailable = true;
                    }
                    if (isRefreshing == false)
                    {
                        OnPropertyChanged("StatusLabel");
                        OnPropertyChanged("NoItems");

                        WindowManager.CloseProcessingWindow();
                        WindowManager.HideWaitDialog();
                    }
                    else
                    {
                        OnPropertyChanged("StatusLabel");

                        // While refreshing, UWP gets an extra wait dialog and every platform
                        // except Android gets the processing window; the false branch closes both.
                        if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
                        {
                            WindowManager.ShowWaitDialog();
                        }

                        if (Device.RuntimePlatform != Device.Android)
                        {
                            WindowManager.ShowProcessingWindowDownloadingData();
                        }
                    }

                    // The IsRefreshing notification is posted through the dispatcher, while
                    // StatusLabel and NoItems are raised directly on the calling thread.
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        OnPropertyChanged("IsRefreshing");
                    });
                }
            }

            /// <summary>
            /// A pull/swipe hint appears only when OriginalCollection is empty, so an empty filter
            /// result over a non-empty list shows no hint. Platforms other than iOS and Android
            /// always get an empty string.
            /// </summary>
            public String NoItems
            {
                get
                {
                    if (OriginalCollection.Count == 0)
                        switch (Device.RuntimePlatform)
                        {
                            case Device.iOS:
                                return "Pull to refresh";
                            case Device.Android:
                                return "Swipe to refresh";
                            default:
                                return "";
                        }
                    else
                        return "";
                }
            }

            public List<T> OriginalCollection
            {
                get
                {
                    return originalCollection;
                }
            }

            /// <summary>
            /// An unchanged value does nothing. A new value reports a Filtering action and starts a
            /// filter pass without the wait dialog, so typing in the search box does not pop up a
            /// dialog on each keystroke.
            /// </summary>
            public String FilterString
            {
                get
                {
                    return filterString;
                }
                set
                {
                    if (filterString != value)
                    {
                        filterString = value;
                        OnActionCompleted(ViewActionType.Filtering, "FilterString");
                        FilterSourceCollection(false);
                    }
                }
            }

            /// <summary>
            /// Unlike the FilterString setter, this command filters with the wait dialog shown.
            /// </summary>
            public ICommand Filter
            {
                get
                {
                    if (filter == null)
                    {
                        filter = new Command<object>(executeFilter);
                    }

                    return filter;
                }
            }

            private void executeFilter(object arg)
            {
                FilterSourceCollection();
            }

            public void FilterSourceCollection()
            {
                FilterSourceCollection(true);
            }

            /// <summary>
            /// Being async void, this returns to the caller at the first await, and any exception
            /// is only logged. The semaphore is taken before the dialog and is released in one of
            /// two places: the catch below, or the finally of the dispatcher callback once the new
            /// list has been applied. For example, typing "a" then "ab" starts two passes; the
            /// second waits until the first has replaced SourceCollection.
            /// </summary>
            public async void FilterSourceCollection(bool showWaitWindow)
            {
                try
                {
                    await filterLock.WaitAsync();

                    if (showWaitWindow)
                    {
                        WindowManager.ShowWaitDialog();
                    }

                    // The filter itself runs on a thread-pool thread so that a slow FilterFunction
                    // does not block the UI thread; only the collection swap goes back to the
                    // dispatcher.
                    await Task.Run(() =>
                    {
                        try
                        {
                            List<T> filteredCollection = GenerateFilteredCollection();

                            if (SourceCollection != null)
                            {
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    try
                                    {
                                        AddFilteredCollection(filteredCollection);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }
                                    finally
                                    {
                                        // This finally closes the wait dialog whether or not
                                        // showWaitWindow was set, and releasing the semaphore here
                                        // lets the next queued pass start only after the visible
                                        // list has changed.
                                        WindowManager.HideWaitDialog();
                                        filterLock.Release();
                                    }
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);

                            // This path covers exceptions thrown while building the filtered list.
                            // The semaphore must be released here because no dispatcher callback
                            // was queued to release it.
                            if (showWaitWindow)
                            {
                                WindowManager.HideWaitDialog();
                            }
                            filterLock.Release();
                        }
                    });

                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            /// <summary>
            /// With a null or empty filter text, the result is the OriginalCollection list object
            /// itself, not a copy. Otherwise it is a new list from FilterCollection, or an empty
            /// list if that returns null. For example, filter "x" with no FilterFunction copies
            /// every original item, so nothing is hidden.
            /// </summary>
            private List<T> GenerateFilteredCollection()
            {
                List<T> result = new List<T>();

                if (String.IsNullOrEmpty(FilterString))
                {
                    if (OriginalCollection != null)
                    {
                        result = OriginalCollection;
                    }
                }
                else
                {
                    IEnumerable<T> filteredResults = FilterCollection();
                    List<T> listFilteredResults = null;

                    if (filteredResults != null)
                    {
                        listFilteredResults = filteredResults.ToList();
                    }

                    if (listFilteredResults != null)
                    {
                        result = listFilteredResults;
                    }
                }

                return result;
            }

            /// <summary>
            /// Mutates the bound SourceCollection, so it is only called from the dispatcher
            /// callback. The NavigateTo action and the StatusLabel notification are raised before
            /// EndInit, and the FilteredCollectionLoaded call follows after it.
            /// </summary>
            private void AddFilteredCollection(List<T> filteredCollection)
            {
                SourceCollection.BeginInit();
                SourceCollection.Clear();
                SourceCollection.AddRange(filteredCollection);
                OnActionCompleted(ViewActionType.NavigateTo, "SourceCollection");
                OnPropertyChanged("StatusLabel");
                SourceCollection.EndInit();

                FilteredCollectionLoaded();
            }
            public void FilteredCollectionLoaded()
            {

            }

            /// <summary>
            /// Counts the displayed SourceCollection, not OriginalCollection, so the label reflects
            /// the current filter. For example, 0 gives "No results", 1 gives "1 result", and 7
            /// gives "7 results". While refreshing it shows the fetching text regardless of count.
            /// </summary>
            public String StatusLabel
            {
                get
                {
                    if (isRefreshing)
                    {
                        return "fetching....";
                    }
                    else
                    {
                        if (SourceCollection.Count == 0)
                        { return "No results"; }
                        else if (SourceCollection.Count == 1)
                        { return "1 result"; }
                        else
                        { return "" + SourceCollection.Count + " results"; }
                    }
                }
            }

            public ICommand Select
            {
                get
                {
                    if (select == null)
                    {
                        select = new DelegateCommand<object>(executeSelect);
                    }

                    return select;
                }
            }

            /// <summary>
            /// Only the first selection is taken. Once selectedItem is set, later taps are ignored
            /// until ClearSelection resets it, and arguments that are not a T are ignored. Raising
            /// the Custom "Select" action makes the handler wired in CreatePage pop the page.
            /// </summary>
            private void executeSelect(object arg)
            {
                if (selectedItem == null && (arg as T) != null)
                {
                    SelectedItem = arg as T;
                    OnActionCompleted(ViewActionType.Custom, "Select");
                }
            }


            /// <summary>
            /// Assigning this property directly raises only PropertyChanged; it does not report the
            /// "Select" action, so it does not close the page.
            /// </summary>
            public T SelectedItem
            {
                get
                {
                    return selectedItem;
                }
                set
                {
                    selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }

            public int ColumnSpan
            {
                get
                {
                    return columnSpan;
                }
                set
                {
                    columnSpan = value;
                    OnPropertyChanged("ColumnSpan");
                }
            }

            public DataTemplate DataTemplate
            {
                get
                {
                    return dataTemplate;
                }
                set
                {
                    dataTemplate = value;
                    OnPropertyChanged("DataTemplate");
                }
            }

            public DataTemplate GroupHeaderDataTemplate
            {
                get
                {
                    return groupHeaderDataTemplate;
                }
                set
                {
                    groupHeaderDataTemplate = value;
                    OnPropertyChanged("GroupHeaderDataTemplate");
                }
            }

            /// <summary>
            /// A null value makes FilterCollection fall back to the unfiltered list. CreatePage
            /// sets this only when a filter function was passed, and otherwise hides the search
            /// header.
            /// </summary>
            public Func<IEnumerable<T>, String, IEnumerable<T>> FilterFunction
            {
                get
                {
                    return filterFunction;
                }
                set
                {
                    filterFunction = value;
                    OnPropertyChanged("FilterAction");
                }
            }

            public String FilterPlaceholder
            {
                get
                {
                    return filterPlaceholder;
                }
                set
                {
                    filterPlaceholder = value;
                    OnPropertyChanged("FilterPlaceholder");
                }
            }

            /// <summary>
            /// Replaces both lists with the given items inside one dispatcher callback, and the
            /// collection is read when that callback runs. The current FilterString is not applied
            /// here, so all items are shown until the next filter pass.
            /// </summary>
            public override void LoadSourceCollection(ObservableCollection<T> collection)
            {
                CurrentDispatcher.BeginInvoke(() =>
                {
                    OriginalCollection.Clear();
                    OriginalCollection.AddRange(collection);
                    OnPropertyChanged("NoItems");

                    SourceCollection.Clear();
                    SourceCollection.AddRange(collection);
                    OnActionCompleted(ViewActionType.NavigateTo, "SourceCollection");
                    OnPropertyChanged("StatusLabel");
                });
            }

            /// <summary>
            /// Clears the selection and reports the same "Select" action as a tap, so on a page
            /// built by CreatePage it also closes the page; SelectItem then yields null because
            /// SelectedItem is null.
            /// </summary>
            public void ClearSelection()
            {
                SelectedItem = null;
                OnActionCompleted(ViewActionType.Custom, "Select");
            }


            /// <summary>
            /// Always works from the full OriginalCollection, so each new filter text narrows the
            /// complete set rather than the previous result. With no FilterFunction it returns
            /// originalCollection itself.
            /// </summary>
            public IEnumerable<T> FilterCollection()
            {

                if (filterFunction != null)
                {
                    return FilterFunction(OriginalCollection, filterString);
                }

                return originalCollection;
            }

            /// <summary>
            /// Empties only the displayed list; OriginalCollection is kept, so the next filter pass
            /// brings the items back.
            /// </summary>
            public void ClearSourceCollection()
            {
                CurrentDispatcher.BeginInvoke(() =>
                {
                    SourceCollection.Clear();
                    OnActionCompleted(ViewActionType.NavigateTo, "SourceCollection");
                    OnPropertyChanged("StatusLabel");
                });
            }
        }

        /// <summary>
        /// Each short overload forwards to the nine-argument SelectItem using these defaults: an
        /// empty placeholder, no filter function (so no search header), no grouping, the page's
        /// default templates, a column span of 1 and no Clear item.
        /// </summary>
        public static Task<T> SelectItem<T>(string title, ObservableCollection<T> sourceCollection) where T : BaseObject
        {
            return SelectItem(title, "", sourceCollection, null, "", null, null, 1, false);
        }

        public static Task<T> SelectItem<T>(string title, ObservableCollection<T> sourceCollection, bool includeClearOption) where T : BaseObject
        {
            return SelectItem(title, "", sourceCollection, null, "", null, null, 1, includeClearOption);
        }

        public static Task<T> SelectItem<T>(string title, ObservableCollection<T> sourceCollection, DataTemplate template, bool includeClearOption) where T : BaseObject
        {
            return SelectItem(title, "", sourceCollection, null, "", template, null, 1, includeClearOption);
        }

        public static Task<T> SelectItem<T>(string title, ObservableCollection<T> sourceCollection, string groupByProperty) where T : BaseObject
        {
            return SelectItem(title, "", sourceCollection, null, groupByProperty, null, null, 1, false);
        }

        public static Task<T> SelectItem<T>(string title, ObservableCollection<T> sourceCollection, int columnSpan) where T : BaseObject
        {
            return SelectItem(title, "", sourceCollection, null, "", null, null, columnSpan, false);
        }

        public static Task<T> SelectItem<T>(string title, ObservableCollection<T> sourceCollection, string groupByProperty, int columnSpan) where T : BaseObject
        {
            return SelectItem(title, "", sourceCollection, null, groupByProperty, null, null, columnSpan, false);
        }

        /// <summary>
        /// Overloads from here on take a filter function, so the page shows its search header with
        /// placeholderText as the hint.
        /// </summary>
        public static Task<T> SelectItem<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction) where T : BaseObject
        {
            return SelectItem(title, placeholderText, sourceCollection, filterFunction, "", null, null, 1, false);
        }

        public static Task<T> SelectItem<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty) where T : BaseObject
        {
            return SelectItem(title, placeholderText, sourceCollection, filterFunction, groupByProperty, null, null, 1, false);
        }

        public static Task<T> SelectItem<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, bool includeClearOption) where T : BaseObject
        {
            return SelectItem(title, placeholderText, sourceCollection, filterFunction, groupByProperty, null, null, 1, includeClearOption);
        }

        public static Task<T> SelectItem<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, DataTemplate template) where T : BaseObject
        {
            return SelectItem(title, placeholderText, sourceCollection, filterFunction, groupByProperty, template, null, 1, false);
        }

        public static Task<T> SelectItem<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, DataTemplate template, DataTemplate groupHeaderTemplate) where T : BaseObject
        {
            return SelectItem(title, placeholderText, sourceCollection, filterFunction, groupByProperty, template, groupHeaderTemplate, 1, false);
        }

        public static Task<T> SelectItem<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, DataTemplate template, int columnSpan) where T : BaseObject
        {
            return SelectItem(title, placeholderText, sourceCollection, filterFunction, groupByProperty, template, null, columnSpan, false);
        }

        /// <summary>
        /// Runs on the thread pool because the body blocks on a ManualResetEvent until the page
        /// disappears; the returned Task completes with that page's result. The static key stays
        /// locked for the whole time the page is open, so SelectItem or CreatePage calls from other
        /// threads wait for it.
        /// </summary>
        public static Task<T> SelectItem<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, DataTemplate template, DataTemplate groupHeaderTemplate, int columnSpan, bool includeClearOption) where T : BaseObject
        {
            return Task.Run(() =>
            {
                try
                {
                    lock (key)
                    {
                        ManualResetEvent resetEvent = new ManualResetEvent(false);
                        T result = null;

                        CardGroupIndexPage page = CreatePage(title, placeholderText, sourceCollection, filterFunction, groupByProperty, template, groupHeaderTemplate, columnSpan, includeClearOption);

                        // Registered before the page is pushed so the event cannot be missed. The
                        // finally sets the event in every case, so the waiting thread wakes even
                        // if reading the result throws; in that case the exception is logged and
                        // result stays null.
                        page.Disappearing += delegate (object sender, EventArgs e)
                        {
                            try
                            {
                                CardGroupIndexPage tempPage = (sender as CardGroupIndexPage);

                                if (tempPage != null)
                                {
                                    if (tempPage.ClearFunctionRaised == true)
                                    {
                                        result = null;
                                    }
                                    else
                                    {
                                        // The as cast yields null if the BindingContext is not a
                                        // CardGroupIndexModel of this same T. The resulting
                                        // NullReferenceException lands in the catch, leaving
                                        // result null.
                                        result = (tempPage.BindingContext as CardGroupIndexModel<T>).SelectedItem;
                                    }
                                }
                                GC.Collect();
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                            finally
                            {
                                resetEvent.Set();
                            }
                        };

                        // iOS gets a modal push and other platforms a navigation push; the pops in
                        // CreatePage and the Clear command use the same platform split.
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                WindowManager.PushModalAsync(page);
                            });
                        }
                        else
                        {
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                WindowManager.PushAsync(page);
                            });
                        }


                        // Blocks this pool thread, still holding key, until the Disappearing
                        // handler sets the event.
                        resetEvent.WaitOne();

                        return result;
                    }
                }
                catch (Exception ex)
                {
                    // Rethrowing here faults the Task returned by SelectItem, so the exception
                    // surfaces to whoever awaits it.
                    throw ex;
                }
            });
        }

        /// <summary>
        /// These overloads apply the same defaults as the SelectItem overloads. They only build the
        /// page: the caller pushes it and reads the choice afterwards with GetResult.
        /// </summary>
        public static CardGroupIndexPage CreatePage<T>(string title, ObservableCollection<T> sourceCollection) where T : BaseObject
        {
            return CreatePage<T>(title, "", sourceCollection, null, "", null, null, 1, false);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, ObservableCollection<T> sourceCollection, bool includeClearOption) where T : BaseObject
        {
            return CreatePage<T>(title, "", sourceCollection, null, "", null, null, 1, includeClearOption);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, ObservableCollection<T> sourceCollection, DataTemplate template, bool includeClearOption) where T : BaseObject
        {
            return CreatePage<T>(title, "", sourceCollection, null, "", template, null, 1, includeClearOption);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, ObservableCollection<T> sourceCollection, string groupByProperty) where T : BaseObject
        {
            return CreatePage<T>(title, "", sourceCollection, null, groupByProperty, null, null, 1, false);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, ObservableCollection<T> sourceCollection, int columnSpan) where T : BaseObject
        {
            return CreatePage<T>(title, "", sourceCollection, null, "", null, null, columnSpan, false);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, ObservableCollection<T> sourceCollection, string groupByProperty, int columnSpan) where T : BaseObject
        {
            return CreatePage<T>(title, "", sourceCollection, null, groupByProperty, null, null, columnSpan, false);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction) where T : BaseObject
        {
            return CreatePage<T>(title, placeholderText, sourceCollection, filterFunction, "", null, null, 1, false);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty) where T : BaseObject
        {
            return CreatePage<T>(title, placeholderText, sourceCollection, filterFunction, groupByProperty, null, null, 1, false);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, bool includeClearOption) where T : BaseObject
        {
            return CreatePage<T>(title, placeholderText, sourceCollection, filterFunction, groupByProperty, null, null, 1, includeClearOption);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, DataTemplate template) where T : BaseObject
        {
            return CreatePage<T>(title, placeholderText, sourceCollection, filterFunction, groupByProperty, template, null, 1, false);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, DataTemplate template, DataTemplate groupHeaderTemplate) where T : BaseObject
        {
            return CreatePage<T>(title, placeholderText, sourceCollection, filterFunction, groupByProperty, template, groupHeaderTemplate, 1, false);
        }

        public static CardGroupIndexPage CreatePage<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, DataTemplate template, int columnSpan) where T : BaseObject
        {
            return CreatePage<T>(title, placeholderText, sourceCollection, filterFunction, groupByProperty, template, null, columnSpan, false);
        }

        /// <summary>
        /// Builds the view model and page and wires them together, but neither pushes nor waits.
        /// The model's ActionCompleted handler closes the page when an item is selected or the
        /// selection is cleared.
        /// </summary>
        public static CardGroupIndexPage CreatePage<T>(string title, string placeholderText, ObservableCollection<T> sourceCollection, Func<IEnumerable<T>, String, IEnumerable<T>> filterFunction, string groupByProperty, DataTemplate template, DataTemplate groupHeaderTemplate, int columnSpan, bool includeClearOption) where T : BaseObject
        {
            try
            {
                lock (key)
                {
                    CardGroupIndexModel<T> viewModel = new CardGroupIndexModel<T>() { FilterPlaceholder = placeholderText, ColumnSpan = columnSpan };

                    // Loading goes through the model's dispatcher callback, so the collection is
                    // copied when that callback runs rather than inside this call.
                    viewModel.LoadSourceCollection(sourceCollection);

                    // Matches only the Custom "Select" action, which executeSelect and
                    // ClearSelection raise. Filtering and NavigateTo actions from the same event
                    // are ignored.
                    viewModel.ActionCompleted += delegate (object sender, ViewActionCompletedEventArgs e)
                    {
                        if (e.ActionType == ViewActionType.Custom && e.Message == "Select")
                        {
                            if (Device.RuntimePlatform == Device.iOS)
                            {
                                WindowManager.Navigation.PopModalAsync();
                            }
                            else
                            {
                                WindowManager.Navigation.PopAsync();
                            }
                        }
                    };

                    // Templates are assigned after the page exists because the defaults come from
                    // the page's Resources, which are loaded by InitializeComponent in the
                    // constructor.
                    CardGroupIndexPage page = new CardGroupIndexPage(includeClearOption) { Title = title };
                    viewModel.DataTemplate = template == null ? page.Resources["defaultItemTemplate"] as DataTemplate : template;
                    viewModel.GroupHeaderDataTemplate = groupHeaderTemplate == null ? page.Resources["defaultHeaderTemplate"] as DataTemplate : groupHeaderTemplate;

                    // With no filter function the search header is hidden; FilterFunction is then
                    // left null, so any filter text would show every item.
                    if (filterFunction == null)
                    {
                        page.backdrop.ShowHeader = false;
                    }
                    else
                    {
                        viewModel.FilterFunction = filterFunction;
                    }

                    // BindingContext is set after the templates and filter are on the model.
                    // SelectItem and GetResult later cast it back to CardGroupIndexModel<T>.
                    page.BindingContext = viewModel;

                    // A non-empty property name groups the list by that property's value using the
                    // group header template; a null or empty name leaves the list flat.
                    if (!String.IsNullOrEmpty(groupByProperty))
                    {
                        page.radListView.GroupDescriptors.Add(new Telerik.XamarinForms.DataControls.ListView.PropertyGroupDescriptor { PropertyName = groupByProperty });
                    }

                    return page;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// For pages built with CreatePage and shown by the caller. A null page or a used Clear
        /// item gives null. T must match the type the page was created with, otherwise the as cast
        /// yields null and reading SelectedItem throws.
        /// </summary>
        public static T GetResult<T>(CardGroupIndexPage groupIndexPage) where T : BaseObject
        {
            T result = null;

            if (groupIndexPage != null)
            {
                if (groupIndexPage.ClearFunctionRaised == true)
                {
                    result = null;
                }
                else
                {
                    result = (groupIndexPage.BindingContext as CardGroupIndexModel<T>).SelectedItem;
                }

            }

            return result;
        }

        public CardGroupIndexPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flag lets the picker offer an explicit "no selection" result that differs from just
        /// closing the page.
        /// </summary>
        public CardGroupIndexPage(bool showClearFunction)
        {
            InitializeComponent();

            if (showClearFunction == true)
            {
                ToolbarItems.Add(new ToolbarItem()
                {
                    Text = "Clear",
                    IconImageSource = ToolBarIconHelper.GetNameAutomaticTheme("clear_filters"),
                    Command = new Command(() =>
                    {
                        // Set before popping so that the Disappearing handler in SelectItem, or a
                        // later GetResult call, sees it and returns null rather than any earlier
                        // SelectedItem.
                        ClearFunctionRaised = true;

                        // Pops modally on iOS and by navigation elsewhere, matching how SelectItem
                        // pushed the page on each platform.
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            WindowManager.Navigation.PopModalAsync();
                        }
                        else
                        {
                            WindowManager.Navigation.PopAsync();
                        }
                    })

                });
            }
        }
    }
}
