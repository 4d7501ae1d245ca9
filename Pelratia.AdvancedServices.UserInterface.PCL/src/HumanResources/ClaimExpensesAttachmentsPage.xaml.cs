/*
 * Shows the attachments of an expense claim and lets the user open each one. When the base data
 * context setup completes, InitializeCompleted hands the view model to
 * ClaimExpensesAttachmentsHelper. It adds an Add toolbar command only when the model is editable,
 * and wires taps on the read-only list to open the tapped file's URL through the IFileHelper
 * dependency service. A Close action whose message is "Close" pops the page. Exceptions in these
 * steps are logged through ErrorLogger rather than thrown.
 */
namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    using System;
    using Core;
    using Base.ViewModel;
    using Base;
    using Common.UI;
    using Base.ObjectModel;
    using ViewModels.HumanResources;
    using Telerik.XamarinForms.DataControls;
    using Xamarin.Forms;
    using Application = Pelratia.AdvancedServices.Core.Application;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Defines the <see cref="ClaimExpensesAttachmentsPage" />.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimExpensesAttachmentsPage : DynamicPage
    {
        /// <summary>
        /// Gets the CurrentView.
        /// </summary>
        public ClaimExpensesAttachmentsModel CurrentView => BindingContext as ClaimExpensesAttachmentsModel;

        /// <summary>
        /// Gets the DefaultTitle.
        /// </summary>
        public override string DefaultTitle
        {
            // The page title shows Application.UserName rather than a page-specific caption.
            get { return Application.UserName; }
        }

        /// <summary>
        /// Gets the DefaultView.
        /// </summary>
        protected override ContentView DefaultView
        {
            // A new view instance is created on every read of this property.
            get { return new DefaultViews.ClaimExpensesAttachmentsView(); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClaimExpensesAttachmentsPage"/> class.
        /// </summary>
        public ClaimExpensesAttachmentsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OnInitialize.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Requests a data context of type ClaimExpensesAttachmentsModel; CurrentView casts
            // BindingContext to this type and is null when BindingContext is anything else.
            InitializeDataContextAsync<ClaimExpensesAttachmentsModel>();
        }

        /// <summary>
        /// The InitializeCompleted.
        /// </summary>
        /// <param name="context">The context<see cref="object"/>.</param>
        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);
                // The model is published to the static helper before any toolbar work, so the
                // helper already holds it even if a later step throws.
                ClaimExpensesAttachmentsHelper.CurrentView = CurrentView;
                if (CurrentView.IsEditable)
                {
                    // Existing toolbar items are dropped so the Add item is the only one; when the
                    // model is not editable, the toolbar is left as it was.
                    ToolbarItems.Clear();
                    ToolbarItems.Add(new ToolbarItem
                    {
                        Text = Application.LanguageManager.GetString("ClaimExpensesAttachmentsAdd"),
                        IconImageSource = (ImageSource)ToolBarIconHelper.GetName("plus", ClientDataCache.ToolbarIconThemeMode),
                        Command = CurrentView.Add
                    });
                }

                // The list is looked up by name inside the content view; if the view has no such
                // element, no tap handler is attached and taps do nothing here.
                RadListView storedProceduresListView = ContentView.FindByName<RadListView>("radListViewItemsReadOnly");
                if (!ReferenceEquals(storedProceduresListView, null))
                {
                    storedProceduresListView.ItemTapped += RadListViewItemsReadOnly_ItemTapped;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The CurrentViewActionCompleted.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="ViewActionCompletedEventArgs"/>.</param>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            try
            {
                // Both conditions must hold: a Close action carrying any other message gets only
                // the base handling.
                if (e.ActionType == ViewActionType.Close && e.Message == "Close")
                {
                    WindowManager.PopAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #region Event Methods

        /// <summary>
        /// The RadListViewItemsReadOnly_ItemTapped.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="Telerik.XamarinForms.DataControls.ListView.ItemTapEventArgs"/>.</param>
        private void RadListViewItemsReadOnly_ItemTapped(object sender, Telerik.XamarinForms.DataControls.ListView.ItemTapEventArgs e)
        {
            try
            {
                // If the tapped item is not a FilePreview, the cast yields null, the Url access
                // throws, and the catch only logs it. Trailing whitespace is trimmed and spaces
                // are encoded, so "my file.pdf " becomes "my%20file.pdf"; other characters pass
                // unchanged.
                string url = (e.Item as DIP.FilePreview).Url.TrimEnd();
                DependencyService.Get<IFileHelper>().OpenUrl(url.Replace(" ", "%20"));
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion
    }
}
