/*
 * Runs the preinspection page: the constructor enables close confirmation and shows a wait dialog,
 * and initialization completion hooks the item list's tap handler before hiding that dialog.
 * Unlike the summary page, the hookup runs inline rather than through the dispatcher.
 */
using System;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AP = Pelratia.AdvancedServices.Core.Application;
using BaseUI = Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TorvelinPreinspectionPage : SaveablePage<TorvelinPreinspectionModel>
    {
        public override string DefaultTitle => AP.LanguageManager.GetString("TorvelinPreinspectionDefaultTitle");
        protected override ContentView DefaultView => new TorvelinPreinspectionView();

        public TorvelinPreinspectionPage()
        {
            InitializeComponent();
            EnableConfirmClose();
            BaseUI.WindowManager.ShowWaitDialog();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // Looked up by its XAML name inside the content view; when it is absent the page
                // works without the tap handler.
                var listView = ContentView.FindByName<ListView>("listViewItems");

                if (listView != null)
                {
                    listView.ItemTapped += listViewItems_ItemTapped;
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                // Placed in finally so the dialog from the constructor is hidden even when finding
                // the list or attaching the handler throws.
                BaseUI.WindowManager.HideWaitDialog();
            }
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // The list is looked up again by name on each tap, and any exception raised in
                // this handler is only logged.
                var listView = ContentView.FindByName<ListView>("listViewItems");
                listView.SelectedItem = null;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
