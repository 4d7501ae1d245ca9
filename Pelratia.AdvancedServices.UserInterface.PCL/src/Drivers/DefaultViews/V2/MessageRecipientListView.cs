/*
 * Builds a two-tab recipient picker in code, unless a XAML resource or file provider is available,
 * and stores the named controls in fields. The groups list is fed from a shared static cache. The
 * users list reads `SourceCollection` from the binding context and is filtered through
 * `FilterString`. The three select buttons share the `SelectAll` command and differ only in their
 * `CommandParameter`.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    using System.Reflection;

    using global::Xamarin.Forms;
    using global::Telerik.XamarinForms.DataControls;
    using global::Telerik.XamarinForms.DataControls.ListView;
    using global::Telerik.XamarinForms.Input;
    using global::Telerik.XamarinForms.Primitives;
    using global::Pelratia.AdvancedServices.Core;
    using global::Pelratia.AdvancedServices.Messaging;

    public partial class MessageRecipientListView : global::Xamarin.Forms.ContentView
    {
        /// <summary>
        /// Builds the view in code unless a XAML resource or file provider can supply it, in which
        /// case the runtime loader runs instead. Field assignments must precede bindings that
        /// reference named elements.
        /// </summary>
        private void InitializeComponent()
        {
            if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery { AssemblyName = typeof(MessageRecipientListView).GetTypeInfo().Assembly.GetName(), ResourcePath = "Drivers/DefaultViews/V2/MessageRecipientListView.xaml", Instance = this })) { __InitComponentRuntime(); return; }
            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(GetType()) != null) { __InitComponentRuntime(); return; }

            var headerControlTemplate = new ControlTemplate(LoadHeaderControlTemplate);
            var rootGrid = new Grid();
            var tabView = new RadTabView();
            var groupsTab = new TabViewItem();
            var groupsHeader = new TabViewHeaderItem();
            var groupsGrid = new Grid();
            var boxViewBorderGroup = new BoxView();
            var listViewGroups = new RadListView();
            var groupsLayout = new ListViewGridLayout();
            var usersTab = new TabViewItem();
            var usersHeader = new TabViewHeaderItem();
            var usersGrid = new Grid();
            var buttonSelectAll = new RadButton();
            var buttonSelectUsers = new RadButton();
            var buttonSelectDrivers = new RadButton();
            var searchBar = new SearchBar();
            var boxViewBorderUsers = new BoxView();
            var listViewUsers = new RadListView();
            var usersLayout = new ListViewGridLayout();
            var gridCloseSection = new Grid();
            var buttonClose = new global::Xamarin.Forms.Button();

            var __nameScope = global::Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new global::Xamarin.Forms.Internals.NameScope();
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(this, __nameScope);
            __nameScope.RegisterName ("tabView", tabView);
            if (tabView.StyleId == null) tabView.StyleId = "tabView";
            __nameScope.RegisterName ("boxViewBorderGroup", boxViewBorderGroup);
            if (boxViewBorderGroup.StyleId == null) boxViewBorderGroup.StyleId = "boxViewBorderGroup";
            __nameScope.RegisterName ("listViewGroups", listViewGroups);
            if (listViewGroups.StyleId == null) listViewGroups.StyleId = "listViewGroups";
            __nameScope.RegisterName ("searchBar", searchBar);
            if (searchBar.StyleId == null) searchBar.StyleId = "searchBar";
            __nameScope.RegisterName ("boxViewBorderUsers", boxViewBorderUsers);
            if (boxViewBorderUsers.StyleId == null) boxViewBorderUsers.StyleId = "boxViewBorderUsers";
            __nameScope.RegisterName ("listViewUsers", listViewUsers);
            if (listViewUsers.StyleId == null) listViewUsers.StyleId = "listViewUsers";
            __nameScope.RegisterName ("gridCloseSection", gridCloseSection);
            if (gridCloseSection.StyleId == null) gridCloseSection.StyleId = "gridCloseSection";
            __nameScope.RegisterName ("buttonClose", buttonClose);
            if (buttonClose.StyleId == null) buttonClose.StyleId = "buttonClose";
            this.tabView = tabView;
            this.boxViewBorderGroup = boxViewBorderGroup;
            this.listViewGroups = listViewGroups;
            this.searchBar = searchBar;
            this.boxViewBorderUsers = boxViewBorderUsers;
            this.listViewUsers = listViewUsers;
            this.gridCloseSection = gridCloseSection;
            this.buttonClose = buttonClose;

            // Root layout
            rootGrid.RowSpacing = 0;
            rootGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");
            rootGrid.Resources.Add("HeaderControlTemplate", headerControlTemplate);
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });

            var languageConverter = (IValueConverter)FindStaticResource(rootGrid, "languageConverter");

            tabView.Margin = new Thickness(0);
            tabView.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new Thickness(0));

            // Groups tab
            groupsHeader.SetBinding(TabViewHeaderItem.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageRecipientListGroups"));
            groupsHeader.ControlTemplate = headerControlTemplate;
            groupsTab.Header = groupsHeader;

            groupsGrid.ColumnSpacing = 0;
            groupsGrid.RowSpacing = 0;
            groupsGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1") });
            groupsGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });

            Grid.SetRow(boxViewBorderGroup, 0);
            boxViewBorderGroup.HeightRequest = 1;
            boxViewBorderGroup.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            groupsGrid.Children.Add(boxViewBorderGroup);

            Grid.SetRow(listViewGroups, 1);
            listViewGroups.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackdropColor");
            listViewGroups.SetBinding(RadListView.ItemsSourceProperty, new Binding { Source = ClientDataCache.MessageGroupCollection });
            listViewGroups.SelectionMode = global::Telerik.XamarinForms.DataControls.ListView.SelectionMode.None;
            groupsLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding { Source = listViewGroups, Path = "BindingContext.ColumnSpan" });
            groupsLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding { Source = listViewGroups, Path = "BindingContext.ItemHeight" });
            listViewGroups.LayoutDefinition = groupsLayout;
            listViewGroups.ItemStyle = new ListViewItemStyle { BackgroundColor = Color.Transparent, BorderLocation = global::Telerik.XamarinForms.Common.Location.None };
            listViewGroups.ItemTemplate = new DataTemplate(LoadGroupItemTemplate);
            groupsGrid.Children.Add(listViewGroups);

            groupsTab.Content = groupsGrid;
            tabView.Items.Add(groupsTab);

            // Users tab
            usersHeader.SetBinding(TabViewHeaderItem.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageRecipientListUsers"));
            usersHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");
            usersHeader.Margin = new Thickness(0);
            usersHeader.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new Thickness(0));
            usersHeader.ControlTemplate = headerControlTemplate;
            usersTab.Header = usersHeader;

            usersGrid.ColumnSpacing = 0;
            usersGrid.RowSpacing = 0;
            usersGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });
            usersGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });
            usersGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });
            usersGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
            usersGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("45") });
            usersGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1") });
            usersGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });

            buttonSelectAll.SetBinding(global::Xamarin.Forms.Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageRecipientListSelectAll"));
            buttonSelectAll.SetBinding(global::Xamarin.Forms.Button.CommandProperty, new Binding("SelectAll"));
            buttonSelectAll.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentHeaderColor");
            buttonSelectAll.SetDynamicResource(global::Xamarin.Forms.Button.TextColorProperty, "accentColor");
            Grid.SetColumn(buttonSelectAll, 0);
            Grid.SetRow(buttonSelectAll, 0);
            usersGrid.Children.Add(buttonSelectAll);

            buttonSelectUsers.SetBinding(global::Xamarin.Forms.Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageRecipientListSelectUsers"));
            buttonSelectUsers.SetBinding(global::Xamarin.Forms.Button.CommandProperty, new Binding("SelectAll"));
            buttonSelectUsers.CommandParameter = MessageType.User;
            buttonSelectUsers.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentHeaderColor");
            buttonSelectUsers.SetDynamicResource(global::Xamarin.Forms.Button.TextColorProperty, "accentColor");
            Grid.SetColumn(buttonSelectUsers, 1);
            Grid.SetRow(buttonSelectUsers, 0);
            usersGrid.Children.Add(buttonSelectUsers);

            buttonSelectDrivers.SetBinding(global::Xamarin.Forms.Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageRecipientListSelectDrivers"));
            buttonSelectDrivers.SetBinding(global::Xamarin.Forms.Button.CommandProperty, new Binding("SelectAll"));
            buttonSelectDrivers.CommandParameter = MessageType.Group;
            buttonSelectDrivers.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentHeaderColor");
            buttonSelectDrivers.SetDynamicResource(global::Xamarin.Forms.Button.TextColorProperty, "accentColor");
            Grid.SetColumn(buttonSelectDrivers, 2);
            Grid.SetRow(buttonSelectDrivers, 0);
            usersGrid.Children.Add(buttonSelectDrivers);

            searchBar.BackgroundColor = Color.Transparent;
            searchBar.SetBinding(SearchBar.PlaceholderProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageRecipientListFilterRecipients"));
            searchBar.Margin = new Thickness(5, 0, 5, 2);
            Grid.SetRow(searchBar, 1);
            Grid.SetColumnSpan(searchBar, 3);
            searchBar.SetBinding(SearchBar.TextProperty, new Binding("FilterString", BindingMode.TwoWay));
            usersGrid.Children.Add(searchBar);

            Grid.SetRow(boxViewBorderUsers, 2);
            Grid.SetColumnSpan(boxViewBorderUsers, 3);
            boxViewBorderUsers.HeightRequest = 1;
            boxViewBorderUsers.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            usersGrid.Children.Add(boxViewBorderUsers);

            Grid.SetRow(listViewUsers, 3);
            Grid.SetColumnSpan(listViewUsers, 3);
            listViewUsers.SelectionMode = global::Telerik.XamarinForms.DataControls.ListView.SelectionMode.None;
            listViewUsers.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackdropColor");
            listViewUsers.SetBinding(RadListView.ItemsSourceProperty, new Binding("SourceCollection", BindingMode.TwoWay));
            usersLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding { Source = listViewUsers, Path = "BindingContext.ColumnSpan" });
            usersLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding { Source = listViewUsers, Path = "BindingContext.ItemHeight" });
            listViewUsers.LayoutDefinition = usersLayout;
            listViewUsers.ItemStyle = new ListViewItemStyle { BackgroundColor = Color.Transparent, BorderLocation = global::Telerik.XamarinForms.Common.Location.None };
            listViewUsers.ItemTemplate = new DataTemplate(LoadUserItemTemplate);
            usersGrid.Children.Add(listViewUsers);

            usersTab.Content = usersGrid;
            tabView.Items.Add(usersTab);
            rootGrid.Children.Add(tabView);

            // Close section
            Grid.SetRow(gridCloseSection, 1);
            gridCloseSection.HeightRequest = 44;
            gridCloseSection.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            gridCloseSection.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50*") });
            gridCloseSection.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });

            buttonClose.SetBinding(global::Xamarin.Forms.Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageRecipientListClose"));
            buttonClose.SetBinding(global::Xamarin.Forms.Button.CommandProperty, new Binding("Close"));
            gridCloseSection.Children.Add(buttonClose);
            rootGrid.Children.Add(gridCloseSection);

            Content = rootGrid;
        }

        /// <summary>
        /// The only key looked up here is `languageConverter`. At that point `rootGrid` holds only
        /// `HeaderControlTemplate`, so the converter must come from this view's resources or the
        /// application's.
        /// </summary>
        private object FindStaticResource(VisualElement container, string key)
        {
            object value;
            // Lookup order is container, then this view, then the application; a missing
            // application key throws.
            if (container.Resources.TryGetValue(key, out value) || Resources.TryGetValue(key, out value))
                return value;
            return global::Xamarin.Forms.Application.Current.Resources[key];
        }
    }
}
