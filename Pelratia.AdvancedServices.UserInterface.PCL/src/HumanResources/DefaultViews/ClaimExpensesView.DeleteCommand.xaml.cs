/*
 * Gives the view a delete command that removes an expense claim from the expenses collection held
 * under its claim-maintenance view model.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Input;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimExpensesView : ContentView
    {
        public ClaimExpensesView ()
		{
			InitializeComponent ();
            // DeleteCommand stays null until the Loaded handler below runs and assigns it.
            this.Loaded += ClaimExpensesView_Loaded;
		}

        private void ClaimExpensesView_Loaded(object sender, ContentViewLoadedEventArgs e)
        {
            // Each load assigns a new command wrapping DeleteCommandCommandToBeExecuted, which
            // receives the command parameter typed as an ExpenseClaim.
            this.DeleteCommand = new Command<Pelratia.AdvancedServices.HumanResources.ExpenseClaim>(DeleteCommandCommandToBeExecuted);
        }

        public Command<Pelratia.AdvancedServices.HumanResources.ExpenseClaim> DeleteCommand
        {
            get;set;
        }

        public void DeleteCommandCommandToBeExecuted(Pelratia.AdvancedServices.HumanResources.ExpenseClaim parameter)
        {
            // Deletion acts directly on the AllItems collection reached through ViewModel.
            ViewModel.ViewModelForClaimMaintenance.ViewModelForExpenses.AllItems.Remove(parameter);
        }
    }
}
