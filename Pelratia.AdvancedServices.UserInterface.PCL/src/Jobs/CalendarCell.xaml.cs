/*
 * Presents one calendar day cell; tapping its content grid raises NavigateForward with the cell
 * itself as sender.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
	public partial class CalendarCell : ContentView
	{
		public event EventHandler NavigateForward;

		public CalendarCell()
		{
			InitializeComponent();

			this.gridContent.GestureRecognizers.Add(new TapGestureRecognizer()
			{
				Command = new Command(() => OnTapped())
			});
		}

		private void OnTapped()
		{
			// A tap with no subscriber does nothing.
			if (this.NavigateForward != null)
			{
				this.NavigateForward(this, new EventArgs());
			}
		}

	}
}
