/*
 * Collects truck attributes before navigation. The page loads a TruckAttributeModel and wires a
 * tap gesture that opens a hazardous-goods selection page, handing it the model's current
 * attributes. When that page disappears, a property change is raised so bindings re-read the
 * selection. On "NavigateForward" the options are saved and a SatNavigationForm is pushed with the
 * search requests, attributes, start address and title as parameters; "Close" pops the page.
 */
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TruckAttributeForm : DynamicPage
    {
        public TruckAttributeModel CurrentView => BindingContext as TruckAttributeModel;
        public override string DefaultTitle => "Truck attributes";
        protected override ContentView DefaultView { get => new DefaultViews.TruckAttributeView(); }

        public TruckAttributeForm()
        {
            InitializeComponent();
        }
        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<TruckAttributeModel>();
        }
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // The gesture may be absent from the view, so the subscription is guarded and any
                // exception is logged.
                var tapGestureSelectHazardousGoods = ContentView.FindByName<TapGestureRecognizer>("tapGestureSelectHazardousGoods");

                if (tapGestureSelectHazardousGoods != null)
                    tapGestureSelectHazardousGoods.Tapped += tapGestureSelectHazardousGoods_Tapped;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        void tapGestureSelectHazardousGoods_Tapped(object sender, EventArgs e)
        {
            var gridContainer = ContentView.FindByName<Grid>("gridSelectHazardousGoods");

            if (gridContainer != null)
            {
                // Briefly highlights the tapped grid in the accent colour for 200 ms as tap
                // feedback.
                WindowManager.HighlightView(gridContainer, new TimeSpan(0, 0, 0, 0, 200), ResourceHelper.AccentColor);
            }

            var hazardousGoodsSelectionForm = new TruckHazardousGoodsSelectionForm()
            {
                Parameters =
                {
                            { "CurrentTruckAttributes", CurrentView.CurrentTruckAttributes }
                }
            };

            // Subscribing before the push lets this page react when the selection page goes away.
            hazardousGoodsSelectionForm.Disappearing += TruckHazardousGoodsSelectionForm_Disappearing;

            WindowManager.PushAsync(hazardousGoodsSelectionForm);
        }

        /// <summary>
        /// Raises "HazardousGoodsSelected" on the attributes object so bound views re-evaluate
        /// after the selection page closes. It also hides the wait dialog, and failures are logged
        /// rather than thrown.
        /// </summary>
        void TruckHazardousGoodsSelectionForm_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (CurrentView != null && CurrentView.CurrentTruckAttributes != null)
                {
                    CurrentView.CurrentTruckAttributes.RaisePropertyChanged("HazardousGoodsSelected");
                }

                WindowManager.HideWaitDialog();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            switch (e.ActionType)
            {
                case ViewActionType.CloseView:
                    if (e.Message == "Close")
                    {
                        WindowManager.PopAsync();
                    }
                    else if (e.Message == "NavigateForward")
                    {
                        // SaveOptions runs before the parameters below are read from the model.
                        CurrentView.SaveOptions();
                        var SatNavigationList = new SatNavigationForm()
                        {
                            Parameters =
                            {
                                { "SearchRequestCollection", CurrentView.SearchRequestCollection },
                                { "CurrentTruckAttributes", CurrentView.CurrentTruckAttributes},
                                { "FromAddress", CurrentView.FromAddress },
                                { "Title", CurrentView.Title }
                            }
                        };

                        WindowManager.PushAsync(SatNavigationList);
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears the selection right after an item is picked, so the same row can be picked again.
        /// Resetting to null raises this handler again with a null item, which the check ignores.
        /// </summary>
        void ListViewHazardous_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                var listView = sender as ListView;

                listView.SelectedItem = null;
            }
        }

    }
}
