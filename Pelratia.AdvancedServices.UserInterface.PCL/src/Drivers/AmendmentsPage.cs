/*
 * Shows the driver's amendments list and opens a manifest when a row is tapped. OnInitialize
 * starts asynchronous creation of an AmendmentsModel as the binding context. InitializeCompleted
 * does its work on the dispatcher: it may add the vehicle registration to the title, attaches the
 * tap handler and has the model refresh its source collection. A tapped row whose tag is a
 * Manifest pushes ViewManifestPage with that manifest; any other ListItem shows a toast instead.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    using System;
    using System.Windows.Input;
    using Pelratia.AdvancedServices.DataClient;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.ViewModels;
    using Pelratia.AdvancedServices.ViewModels.Drivers;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Common.UI;
    using Xamarin.Forms;
    using Application = Pelratia.AdvancedServices.Core.Application;

    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AmendmentsPage : DynamicPage
    {
        /// <summary>
        /// Null whenever BindingContext is not an AmendmentsModel.
        /// </summary>
        public AmendmentsModel CurrentView
        {
            get
            {
                return BindingContext as AmendmentsModel;
            }
        }

        public override string DefaultTitle
        {
            get
            {
                return Application.LanguageManager.GetString("AmendmentsDefaultTitle");
            }
        }

        protected override Xamarin.Forms.ContentView DefaultView
        {
            get
            {
                return new DefaultViews.V1.AmendmentsView();
            }
        }

        public AmendmentsPage()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<AmendmentsModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            // The work runs later through BeginInvoke, so an exception inside the delegate cannot
            // reach the caller; the outer catch logs it instead.
            CurrentDispatcher.BeginInvoke(delegate
            {
                try
                {
                    base.InitializeCompleted(context);

                    // The inner try means a failed setting lookup only skips the title suffix, and
                    // the handler hookup and refresh below still run.
                    try
                    {
                        if (!Pelratia.AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
                        {
                            // The suffix is added only when the FetchLoadsByDriverManifests
                            // setting is false; for example, "Amendments" with registration "AB12"
                            // becomes "Amendments - AB12".
                            Title = string.Format("{0} - {1}", Title, DriverSettings.Current.CurrentVehicleRegistration);
                        }
                    }
                    catch (Exception errorEx)
                    {
                        ErrorLogger.WriteLog(errorEx);
                    }

                    var listView = ContentView.FindByName<Xamarin.Forms.ListView>("listViewItems");
                    if(listView != null)
                    {
                        // Removing the handler before adding it keeps a single subscription if
                        // this runs more than once, and removing a handler that was never attached
                        // does nothing.
                        listView.ItemTapped -= listViewItems_ItemTapped;
                        listView.ItemTapped += listViewItems_ItemTapped;
                    }

                    // iOS refreshes through the synchronous call, and every other platform uses
                    // the async variant.
                    if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                    {
                        CurrentView.RefreshSourceCollection();
                    }
                    else
                    {
                        CurrentView.RefreshSourceCollectionAsync();
                    }
                }
                catch (Exception errorEx)
                {
                    ErrorLogger.WriteLog(errorEx);
                }
            });
        }

        private void listViewItems_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            try
            {
                // A tapped item that is not a ListItem skips navigation, but the selection is
                // still cleared below.
                var item = e.Item as ListItem;
                if (item != null)
                {
                    Manifest manifest = item.Tag as Manifest;
                    if (manifest == null)
                    {
                        WindowManager.ShowToast(Application.LanguageManager.GetString("AmendmentsNoJobs"),ToastLength.Short);
                    }
                    else
                    {
                        // ViewManifestPage receives the manifest under the key "Manifest".
                        NameValueItemCollection parameters = new NameValueItemCollection();
                        parameters.Add(new NameValueItem() { Key = "Manifest", Value = manifest });

                        WindowManager.PushAsync<ViewManifestPage>(parameters);
                    }
                }

                // Clearing SelectedItem stops the tapped row from staying highlighted.
                var listView = ContentView.FindByName<Xamarin.Forms.ListView>("listViewItems");
                if(listView != null)
                {
                    listView.SelectedItem = null;
                }
            }
            catch (Exception errorEx)
            {
                ErrorLogger.WriteLog(errorEx);
            }
        }
    }
}
