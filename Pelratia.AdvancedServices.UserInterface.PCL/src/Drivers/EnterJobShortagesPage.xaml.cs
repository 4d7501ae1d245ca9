/*
 * Fills three shortage-reason pickers from the view model's ShortageReasonCollection once
 * initialization completes, then passes each picker's later selections to the model through
 * UpdateReason, tagged with a slot number of 0, 1 or 2. Every picker is found by name in the
 * loaded content view, and any that is missing is skipped. For one company id, a final step wires
 * the complete button to the model's Finish command. Exceptions in initialization and in the
 * handlers are logged rather than rethrown.
 */
using System;
using System.Text;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterJobShortagesPage : SaveablePage<EnterJobShortagesModel>
    {
        /// <summary>
        /// Reads the title from the language manager by key on every get.
        /// </summary>
        public override string DefaultTitle
        {
            get { return Core.Application.LanguageManager.GetString("JobShortagesDefaultTitle"); }
        }

        protected override ContentView DefaultView
        {
            // Each get builds a new view instance rather than reusing one.
            get { return new DefaultViews.V2.EnterJobShortagesView(); }
        }

        public EnterJobShortagesPage()
        {
            InitializeComponent();

            EnableConfirmClose();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                // Runs the base initialization before the lookups below, which read ContentView
                // and CurrentView.
                base.InitializeCompleted(context);

                #region Set the picker controls

                Picker pickerPalletReason = this.ContentView.FindByName<Picker>("pickerPalletReason");
                Picker pickerCasesReason = this.ContentView.FindByName<Picker>("pickerCasesReason");
                Picker pickerCases2Reason = this.ContentView.FindByName<Picker>("pickerCases2Reason");

                // Each reason's ToString text is added to all three pickers in the same order, so
                // a picker index is the reason's position in the collection; with three reasons,
                // choosing the second gives index 1.
                foreach (AdvancedServices.Settings.DisplayMenu reason in this.CurrentView.ShortageReasonCollection)
                {
                    if (pickerPalletReason != null)
                    {
                        pickerPalletReason.Items.Add(reason.ToString());
                    }

                    if (pickerCasesReason != null)
                    {
                        pickerCasesReason.Items.Add(reason.ToString());
                    }

                    if (pickerCases2Reason != null)
                    {
                        pickerCases2Reason.Items.Add(reason.ToString());
                    }
                }

                if (pickerPalletReason != null)
                {
                    // The default selection is set before the handler is attached, so this
                    // assignment is not reported to UpdateReason.
                    pickerPalletReason.SelectedIndex = 0;
                    pickerPalletReason.SelectedIndexChanged += pickerPalletReason_SelectedIndexChanged;
                }

                if (pickerCasesReason != null)
                {
                    pickerCasesReason.SelectedIndex = 0;
                    pickerCasesReason.SelectedIndexChanged += pickerCasesReason_SelectedIndexChanged;
                }

                if (pickerCases2Reason != null)
                {
                    pickerCases2Reason.SelectedIndex = 0;
                    pickerCases2Reason.SelectedIndexChanged += pickerCases2Reason_SelectedIndexChanged;
                }

                #endregion



                this.BackwardCompatibilityCheck();
            }
            catch (Exception ex)
            {
                Base.ErrorLogger.WriteLog(ex);
            }
        }

        #region Picker Event Handlers

        private void pickerPalletReason_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The picker is looked up again by name instead of using sender.
                Picker _pickerPallet = this.ContentView.FindByName<Picker>("pickerPalletReason");

                if(_pickerPallet != null)
                {
                    // Slot 0 is the pallet reason; SelectedIndex is passed as is, including -1 if
                    // the selection is cleared.
                    this.CurrentView.UpdateReason(0, _pickerPallet.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                Base.ErrorLogger.WriteLog(ex);
            }
        }

        private void pickerCasesReason_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Picker _pickerCases = this.ContentView.FindByName<Picker>("pickerCasesReason");

                if (_pickerCases != null)
                {
                    // Slot 1 is the cases reason.
                    this.CurrentView.UpdateReason(1, _pickerCases.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                Base.ErrorLogger.WriteLog(ex);
            }
        }

        private void pickerCases2Reason_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Picker _pickerCases = this.ContentView.FindByName<Picker>("pickerCases2Reason");

                if (_pickerCases != null)
                {
                    // Slot 2 is the second cases reason, sharing the same reason list and index
                    // meaning as the other pickers.
                    this.CurrentView.UpdateReason(2, _pickerCases.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                Base.ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        private void BackwardCompatibilityCheck()
        {
            try
            {
                // Only this company id gets the button binding; for all others the button is left
                // untouched.
                if(Core.Application.CompanyId == CompanyLogic.Bravolin.COMPANY_ID)
                {
                    Pelratia.Common.UI.ImageButton _buttonImageComplete = this.ContentView.FindByName<Pelratia.Common.UI.ImageButton>("buttonComplete");

                    if(_buttonImageComplete != null)
                    {
                        // Binds the button to the model's Finish command; if no button named
                        // buttonComplete exists, nothing changes.
                        _buttonImageComplete.Command = this.CurrentView.Finish;
                    }
                }
            }
            catch { }
        }
    }
}
