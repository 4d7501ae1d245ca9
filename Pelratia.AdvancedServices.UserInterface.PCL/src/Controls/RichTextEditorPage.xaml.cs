/*
 * Code-behind for a rich text editor page that sets a RichTextEditorModel as its data context when
 * initialized and removes itself from navigation when a local "Close" action completes.
 */
using System;
using Pelratia.AdvancedServices.ViewModels.Controls;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

// ReSharper disable VirtualMemberCallInConstructor

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RichTextEditorPage
    {
        #region Constructors

        public RichTextEditorPage()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Null when the binding context is unset or is not a RichTextEditorModel.
        /// </summary>
        public RichTextEditorModel CurrentView => BindingContext as RichTextEditorModel;

        #endregion Properties

        #region Methods

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<RichTextEditorModel>();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            // Base handling runs first, before the close check.
            base.CurrentViewActionCompleted(sender, e);

            try
            {
                // Only a local action whose message is exactly "Close" (case-sensitive) pops the
                // page; other actions fall through.
                if (e.ActionType == ViewActionType.LocalAction && e.Message == "Close")
                {
                    WindowManager.PopAsync();
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown while checking or starting the pop are logged instead of
                // escaping the handler.
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion Methods
    }
}
