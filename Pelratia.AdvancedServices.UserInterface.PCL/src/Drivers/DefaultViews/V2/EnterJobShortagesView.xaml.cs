/*
 * Connects the navigation buttons, three rows of shortage fields and the completion button to view
 * model properties by path, with names unchecked at compile time.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EnterJobShortagesView : global::Xamarin.Forms.ContentView
    {
        /// <summary>
        /// Paths resolve against the view's BindingContext, so controls show data only once it is
        /// set; field paths go through SelectedJobShortageWrapper, following whichever shortage it
        /// refers to.
        /// </summary>
        private void ApplyBindings()
        {
            buttonLeftNavigate.SetBinding(SmallImageButton.CommandProperty, "MovePrevious");
            buttonRightNavigate.SetBinding(SmallImageButton.CommandProperty, "MoveNext");

            // Entry text binds two-way by default, so typed values are written back to the wrapper
            // as text.
            entryPalletOrdered.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.PalletsOrdered");
            entryPalletActual.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.PalletsActual");
            // The reason is bound by position, so the wrapper's index must match the picker's item
            // order; -1 means none chosen.
            pickerPalletReason.SetBinding(Picker.SelectedIndexProperty, "SelectedJobShortageWrapper.PalletReasonSelectedIndex");
            entryPalletReference.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.PalletsReference");

            entryCasesOrdered.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.CasesOrdered");
            entryCasesActual.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.CasesActual");
            pickerCasesReason.SetBinding(Picker.SelectedIndexProperty, "SelectedJobShortageWrapper.CasesReasonSelectedIndex");
            entryCasesReference.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.CasesReference");

            entryCases2Ordered.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.Cases2Ordered");
            entryCases2Actual.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.Cases2Actual");
            pickerCases2Reason.SetBinding(Picker.SelectedIndexProperty, "SelectedJobShortageWrapper.Cases2ReasonSelectedIndex");
            entryCases2Reference.SetBinding(Entry.TextProperty, "SelectedJobShortageWrapper.Cases2Reference");

            // The button's enabled state follows the bound command's CanExecute.
            buttonComplete.SetBinding(Button.CommandProperty, "Finish");
        }
    }
}
