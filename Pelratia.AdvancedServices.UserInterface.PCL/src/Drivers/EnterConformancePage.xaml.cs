using System;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Common.Behaviors;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	/// <summary>
	/// Enter Conformance Page
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterConformancePage : SaveablePage<EnterConformanceModel>
    {
        /// <summary>
        /// Default title for the page, only other pages use this.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                // Versions other than 1 and 2 fall through to the V1 title below.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 1:
                        return Application.LanguageManager.GetString("ConformanceDefaultTitle");
                    case 2:
                        // In V2 the title shows the vehicles summary from the driver settings
                        // instead of a fixed heading.
                        return DriverSettings.Current.VehiclesSummary;
                }
                return Application.LanguageManager.GetString("ConformanceDefaultTitle");
            }
        }

        /// <summary>
        /// Default View for this page.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                // Versions other than 1 and 2 fall back to the V1 view.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 1:
                        return new DefaultViews.V1.EnterConformanceView();
                    case 2:
                        return new DefaultViews.V2.ConformanceView();
                }
                return new DefaultViews.V1.EnterConformanceView();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EnterConformancePage()
        {
            this.InitializeComponent();
            // we don't ever want to cache this view, it should be customised to the delivery/collection
            // rather than stay static for the rest of the time.
            DisableContextCaching();
        }

        /// <summary>
        /// Handle initialize complete
        /// </summary>
        /// <param name="context"></param>
        protected override void InitializeCompleted(object context)
        {
            try
            {
                // let the base complete first
                base.InitializeCompleted(context);

                // setup the values correctly, and bind events
                Picker pickerConformance = this.ContentView.FindByName<Picker>("pickerConformance");
                if (pickerConformance != null)
                {
                    foreach (ConformanceCode code in CurrentView.ConformanceCodeCollection)
                    {
                        pickerConformance.Items.Add(code.ToString());
                    }

                    // With ApplyToAll the first code is preselected before the handler is
                    // attached, so that initial selection does not call SetSelectedConformance.
                    if (CurrentView.ApplyToAll)
                    {
                        // Setting index 0 assumes the collection is not empty; with no codes there
                        // is no item at that index.
                        pickerConformance.SelectedIndex = 0;
                        pickerConformance.SelectedIndexChanged += pickerConformance_SelectedIndexChanged;
                    }
                    else
                    {
						// Here the handler is attached before restoring the saved selection, so
						// restoring it does call SetSelectedConformance.
						pickerConformance.SelectedIndexChanged += pickerConformance_SelectedIndexChanged;
						if (CurrentView.StatusChange.SelectedConformance != null)
						{
							for (int i = 0; i < CurrentView.ConformanceCodeCollection.Count; i++)
							{
								// A code matches on either id or description, and the loop does
								// not stop, so if several codes match, the last one wins.
								if (CurrentView.ConformanceCodeCollection[i].Id == CurrentView.StatusChange.SelectedConformance.Id ||
									CurrentView.ConformanceCodeCollection[i].Description == CurrentView.StatusChange.SelectedConformance.Label)
								{
									pickerConformance.SelectedIndex = i;
								}
							}
						}
                    }

                }

                // add max length behaviours where needed
                this.AddMaxLengthBehaviour("entryConformanceNotes1");
                this.AddMaxLengthBehaviour("entryConformanceNotes2");
                this.AddMaxLengthBehaviour("entryConformanceNotes3");
                // Only the V2 read-only case changes the sub-header; every other case keeps the
                // text from the view.
                if (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 2 && !CurrentView.CanEdit)
                {
                    Label labelSubHeader = this.ContentView.FindByName<Label>("labelSubHeader");
                    if (labelSubHeader != null)
                    {
                        labelSubHeader.Text = Application.LanguageManager.GetString("ConformanceReadOnlySubHeaderLabel");
                    }
                }
                // save us an extra Copy, assign the original status changes.
                if (CurrentView != null)
                {
                    // Snapshot taken after the picker is restored, so a restored selection already
                    // pushed into the model is part of the original.
                    CurrentView.OriginalStatusChange = CurrentView.StatusChange.Clone();
                }               
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Selecting an action.  This is only written for a custom action where
        /// I need to fire off two actions in a sequence, one after another.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                // Only the exact message "Close" is handled here; any other GoBack goes to the
                // base.
                if (e.ActionType == ViewActionType.GoBack && e.Message == "Close")
                {
                    Close();
                    return;
                }
                if (e.ActionType == ViewActionType.CustomAction && e.Message == "ConfirmUpdate")
                {
                    // Answering No still closes the page; only Yes starts the upload.
                    if (await MessageWindow.ShowAsync(
                        Application.LanguageManager.GetString("ConformanceConfirmUploadTitle"),
                        Application.LanguageManager.GetString("ConformanceConfirmUploadBody"),
                        MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
                    {
                        // does the second part of the click, firing off an upload.
                        CurrentView.UploadConformance();
                    }
                    Close();
                    return;
                }
                // anything else, let the base sort it.
                base.CurrentViewActionCompleted(sender, e);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Close Model Control.
        /// </summary>
        private async void Close()
        {
            // When forward navigation is enabled the page finishes instead of being popped off the
            // navigation stack.
            if (CurrentView.EnableForwardNavigation)
            {
                this.Finish();
            }
            else
            {
                await WindowManager.PopAsync();
            }
        }

        #region Local events
        /// <summary>
        /// Check the selected index of the conformance code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pickerConformance_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Picker pickerConformance = this.ContentView.FindByName<Picker>("pickerConformance");
                if (pickerConformance != null)
                {
                    // The picker index is passed straight through, including -1 when nothing is
                    // selected.
                    CurrentView.SetSelectedConformance(pickerConformance.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

        /// <summary>
        /// All text fields are limited in their entry
        /// to 30 characters, add a behaviour to each of them.
        /// </summary>
        /// <param name="controlName"></param>
        private void AddMaxLengthBehaviour(string controlName)
        {
            try
            {
                // Controls that a given view version lacks are skipped, so the same three names
                // work for both views.
                Entry entryConformanceNotes = this.ContentView.FindByName<Entry>(controlName);
                if (entryConformanceNotes != null)
                {
                    // add a simple, 30-character limit to the entry, if someone types more it won't work.
                    entryConformanceNotes.Behaviors.Add(new EntryMaxLengthBahavior() { MaxLength = 30 });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
