/*
 * Shows first-time initialization progress as three stages, driven by ActionCompleted events from
 * the bound model. When the binding context changes, the page attaches Model_ActionCompleted,
 * which maps the messages "Started", "Downloaded", "Processed" and "Completed" to the reset and
 * stage-completion methods. Each step widens loadedbar, puts a check image in the finished stage
 * and gives the next stage the accent color, so the messages are expected in that order.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.Primitives;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FirstTimeInitializationPage : ContentPage
    {
        public FirstTimeInitializationPage()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            try
            {
                if (BindingContext != null && BindingContext is BaseView)
                {

                    BaseModel view = (BaseModel)BindingContext;

                    // Removing the handler before adding it keeps a single subscription when the
                    // same model is bound again, so each event runs the handler once.
                    view.ActionCompleted -= Model_ActionCompleted;

                    view.ActionCompleted += Model_ActionCompleted;

                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void Model_ActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                // Events of any other action type, and messages that match no case, leave the page
                // unchanged.
                if (e.ActionType == ViewActionType.FirstTimeInitialisation )
                {
                    switch (e.Message)
                    {
                        case "Started":
                            Reset();
                            break;
                        case "Downloaded":
                            CompleteStageOne();
                            break;
                        case "Processed":
                            CompleteStageTwo();
                            break;
                        case "Completed":
                            CompleteStageThree();
                            break;
                        default:
                            break;
                    }
                }

            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void Reset()
        {
            // Shrinks loadedbar back to a span of one column; the later stages widen it to 3 and
            // then 5.
            Grid.SetColumnSpan(loadedbar, 1);

            downloadingStage.BackgroundColor = ResourceHelper.AccentColor;
        }

        private void CompleteStageOne()
        {
            downloadingStage.Content = check();
            Grid.SetColumnSpan(loadedbar, 3);
            processingStage.BackgroundColor = ResourceHelper.AccentColor;
        }

        private void CompleteStageTwo()
        {
            processingStage.Content = check();
            Grid.SetColumnSpan(loadedbar, 5);
            CompletedStage.BackgroundColor = ResourceHelper.AccentColor;
        }

        private void CompleteStageThree()
        {
            // The last stage only gets its check, since no further stage follows to highlight.
            CompletedStage.Content = check();
        }

        private Image check()
        {
            // A new Image is built on each call because a view can have only one parent, so each
            // stage needs its own 12 by 12 centered icon.
            return new Image() { Source = "check_menu", VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center , HeightRequest = 12, WidthRequest = 12};
        }
    }
}
