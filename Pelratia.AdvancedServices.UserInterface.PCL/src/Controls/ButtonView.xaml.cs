/*
 * A Grid control that shows a list of Answer items passed in when it is built, hides that list
 * when read-only, and exposes the chosen answer through a two-way bindable property.
 */
using Pelratia.AdvancedServices.Questionnaires;
using System.Collections.ObjectModel;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonView : Grid
    {
        private bool isReadOnly;
        ObservableCollection<Answer> answerCollection = new ObservableCollection<Answer>(); 

        public ObservableCollection<Answer> AnswerCollection
        {
            get { return answerCollection; }
            // Raises change notification only; the list's ItemsSource is assigned once in the
            // constructor, so setting a new collection here does not reach listItems.
            set { answerCollection = value; OnPropertyChanged("AnswerCollection"); }
        }

        public bool IsReadOnly 
        {
            get { return isReadOnly; }
            set { isReadOnly = value; OnPropertyChanged("IsReadOnly"); }
        }

        /// <summary>
        /// Two-way by default, so a binding on SelectedAnswer writes changes back to its source.
        /// </summary>
        public static readonly BindableProperty SelectedAnswerProperty = BindableProperty.Create(
            propertyName: "SelectedAnswer",
            returnType: typeof(Answer),
            declaringType: typeof(ButtonView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);

        public Answer SelectedAnswer
        {
            get { return (Answer)GetValue(SelectedAnswerProperty); }
            set { SetValue(SelectedAnswerProperty, value); }
        }


        public ButtonView(bool isReadOnly, ObservableCollection<Answer> answers)
        {
            // Must run first, since listItems is only available after it.
            InitializeComponent();
            this.IsReadOnly = isReadOnly;
            this.AnswerCollection = answers;

            listItems.ItemsSource = AnswerCollection;

			// Computed once from the constructor argument; later IsReadOnly changes leave
			// visibility as is.
			listItems.IsVisible = IsReadOnly ? false : true;
        }
    }
}
