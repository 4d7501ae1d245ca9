/*
 * Builds the view in code: a list bound to SourceCollection fills the star-sized top row, above an
 * auto-height row holding a close button bound to Navigate.
 */
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Xamarin.Forms;
using Telerik.XamarinForms.DataControls;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    public partial class LoadDetailsView : ContentView
    {
        private RadListView listViewItems;
        private Grid gridCloseSection;
        private Button buttonClose;

        private void InitializeComponent()
        {
            listViewItems = new RadListView();
            listViewItems.SetBinding(RadListView.ItemsSourceProperty, nameof(LoadDetailsModel.SourceCollection));

            buttonClose = new Button();
            buttonClose.SetBinding(Button.CommandProperty, nameof(LoadDetailsModel.Navigate));

            gridCloseSection = new Grid();
            gridCloseSection.Children.Add(buttonClose);

            var layout = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            layout.Children.Add(listViewItems, 0, 0);
            layout.Children.Add(gridCloseSection, 0, 1);

            Content = layout;
        }
    }
}
