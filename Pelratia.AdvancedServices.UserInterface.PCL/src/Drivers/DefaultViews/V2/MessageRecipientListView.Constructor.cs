using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class MessageRecipientListView : ContentView
    {
        private RadTabView tabView;
        private BoxView boxViewBorderGroup;
        private RadListView listViewGroups;
        private SearchBar searchBar;
        private BoxView boxViewBorderUsers;
        private RadListView listViewUsers;
        private Grid gridCloseSection;
        private Button buttonClose;

        /// <summary>
        /// Builds the code-built layout (MessageRecipientListView.cs).
        /// </summary>
        public MessageRecipientListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The XAML route of InitializeComponent, taken only where a XAML for this view can be provided.
        /// </summary>
        private void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(MessageRecipientListView));
        }

        /// <summary>
        /// The tabs' header: the header piece's LoadDataTemplate (text over the selection bar).
        /// </summary>
        private object LoadHeaderControlTemplate() => LoadDataTemplate();

        /// <summary>
        /// A row of the users tab (a Recipient): the recipient card of CreateRecipientItemTemplate
        /// (in MessageRecipientListView.RecipientItemTemplate).
        /// </summary>
        private object LoadUserItemTemplate() => CreateRecipientItemTemplate().CreateContent();

        /// <summary>
        /// A row of the groups tab (a MessageGroup): tick and name; a tap hands the group to the list's Select.
        /// </summary>
        private object LoadGroupItemTemplate()
        {
            var card = new Card();
            card.SetBinding(Card.TappedCommandProperty, new Binding("BindingContext.Select", source: listViewGroups));
            card.SetBinding(Card.TappedCommandParameterProperty, new Binding("."));

            var grid = new Grid { RowSpacing = 0d, ColumnSpacing = 0d };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var tick = new TickControl();
            tick.SetBinding(TickControl.IsSelectedProperty, new Binding("IsChecked"));
            grid.Children.Add(tick);

            var nameLabel = new Label
            {
                Margin = new Thickness(10d),
                VerticalOptions = LayoutOptions.Center,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            Grid.SetColumn(nameLabel, 1);
            grid.Children.Add(nameLabel);

            card.ContainerContent = grid;
            return new ListViewTemplateCell { View = card };
        }
    }
}
