/*
 * Shows a list of answers in a modal view and records which answer the user picks. The constructor
 * stores the given collection in a two-way bindable property and uses it as the collection view's
 * item source. Picking an item sets SelectedAnswer and marks that answer as selected. The back
 * button closes the modal through WindowManager.
 */
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Common.UI;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DropDownExtendedView
    {
        public static readonly BindableProperty AnswerCollectionProperty =
            BindableProperty.Create(nameof(AnswerCollection), typeof(ObservableCollection<Answer>), typeof(DropDownExtendedView), null, BindingMode.TwoWay);

        public ObservableCollection<Answer> AnswerCollection
        {
            get { return (ObservableCollection<Answer>)GetValue(AnswerCollectionProperty); }
            set
            {
                if (AnswerCollection != value)
                {
                    SetValue(AnswerCollectionProperty, value);
                    OnPropertyChanged(nameof(AnswerCollection));
                }
            }
        }

        public static readonly BindableProperty SelectedAnswerProperty =
            BindableProperty.Create(nameof(SelectedAnswer), typeof(Answer), typeof(DropDownExtendedView), null);

        public Answer SelectedAnswer
        {
            get { return (Answer)GetValue(SelectedAnswerProperty); }
            set
            {
                if (SelectedAnswer != value)
                {
                    SetValue(SelectedAnswerProperty, value);
                }
            }
        }

        public DropDownExtendedView(ObservableCollection<Answer> answerCollection)
        {
            InitializeComponent();
            AnswerCollection = answerCollection;
            // ItemsSource is assigned only here, so replacing AnswerCollection later does not
            // change the items shown.
            collectionView.ItemsSource = AnswerCollection;
        }

        private void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectedAnswer = collectionView.SelectedItem as Answer;
            // Only the newly picked answer is flagged here; an answer picked earlier keeps its
            // IsSelected value.
            SelectedAnswer.IsSelected = true;
        }

        private void ButtonBack_Clicked(object sender, System.EventArgs e)
        {
            WindowManager.PopModalAsync();
        }
    }
}
