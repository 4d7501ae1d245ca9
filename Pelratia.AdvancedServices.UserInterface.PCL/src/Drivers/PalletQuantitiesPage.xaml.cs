/*
 * Drives a saveable pallet-quantities page whose default content is a PalletQuantitiesView. After
 * the base finishes initialization, the page finds the view's list named listViewItems and
 * subscribes to its selection. Each selection is cleared at once, so rows do not stay highlighted.
 * When the current view reports that a collection item was added, the same list scrolls that item
 * to the top.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// Interaction logic for PalletQuantitiesPage.xaml
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PalletQuantitiesPage : SaveablePage<PalletQuantitiesModel>
    {
        /// <summary>
        /// The title is fetched from the language manager each time it is read and is not cached.
        /// </summary>
        public override string DefaultTitle => Core.Application.LanguageManager.GetString("PalletQuantitiesDefaultTitle");

        /// <summary>
        /// A new view instance is built every time this property is read.
        /// </summary>
        protected override ContentView DefaultView { get => new PalletQuantitiesView(); }

        public PalletQuantitiesPage()
        {
            InitializeComponent();

            EnableConfirmClose();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // This lookup runs after base.InitializeCompleted; if the view has no element
                // named listViewItems, selection handling stays off.
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                    listViewItems.ItemSelected += ListViewItems_ItemSelected;
            }
            catch (Exception ex)
            {
                // Any failure while wiring the handler is logged, so it does not break page
                // initialization.
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            if (e.ActionType == ViewActionType.CollectionViewItemAdded)
            {
                // The sender is treated as the added item and passed to ScrollTo, which puts it at
                // the start of the list without animation.
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                    listViewItems.ScrollTo(sender, ScrollToPosition.Start, false);
            }
        }

        void ListViewItems_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                // Clearing the selection raises ItemSelected once more with a null item; that pass
                // sets null again, which is no change, so it stops there.
                if (listViewItems != null)
                    listViewItems.SelectedItem = null;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
