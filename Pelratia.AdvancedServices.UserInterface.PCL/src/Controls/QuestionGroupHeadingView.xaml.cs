/*
 * A question-group heading that shows loading and group-name text, where tapping its grid toggles
 * whether the group's rows are visible.
 */
using System;
using Pelratia.Base;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class QuestionGroupHeadingView : ContentView
	{
		public QuestionGroupHeadingView (string loadinglabel, string groupLabel)
		{
			InitializeComponent ();
			loadingStatusLabel.Text = loadinglabel;
			groupNameLabel.Text = groupLabel;
			

		}
		void TapGestureRecognizer_Tapped (object sender, System.EventArgs e)
		{
			try {
				// Expects the tapped Grid's grandparent to be a StackLayout whose second child
				// holds the rows; any other layout throws and is logged below.
				var stRowStackLayout = (((sender as Grid).Parent.Parent as StackLayout).Children[1] as StackLayout);
				stRowStackLayout.IsVisible = !stRowStackLayout.IsVisible;
				// Keeps the expander state matching the rows' new visibility.
				this.expanderButton.IsExpanded = (stRowStackLayout.IsVisible);
			} catch (Exception ex) {
				ErrorLogger.WriteLog (ex);
			}
		}
	}
}
