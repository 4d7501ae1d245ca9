using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditorView : Editor
	{
		public EditorView()
		{
			InitializeComponent();
			Text = Text;
			IsEnabled = !IsReadOnly;
		}

		protected override void OnPropertyChanged(string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);

			// The text and placeholder branches write a property back to its current value, which
			// BindableObject ignores; the read-only branch only updates IsEnabled, so this does not recurse.
			if (propertyName == TextProperty.PropertyName)
				Text = Text;
			else if (propertyName == PlaceholderProperty.PropertyName)
				Placeholder = Placeholder;
			else if (propertyName == IsReadOnlyProperty.PropertyName)
				IsEnabled = !IsReadOnly;
		}

		/// <summary>
		/// Runs on each keystroke; assigning the value Text already holds raises no further change,
		/// so this does not loop.
		/// </summary>
		private void Editor_TextChanged(object sender, TextChangedEventArgs e)
		{
			Text = e.NewTextValue;
		}
	}
}
