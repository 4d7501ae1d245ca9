/*
 * Shows an entry that never keeps focus: focusing it opens a modal pop-up of answers instead of
 * allowing typing. The constructor sets the read-only flag and the answer collection after the
 * XAML is built. The pop-up gets this control as its binding context and binds both ways to
 * AnswerCollection and SelectedAnswer, so a choice made in the pop-up lands in SelectedAnswer
 * here.
 */
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Common.UI;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DropDownTextEntryView : Grid
    {
        /// <summary>
        /// Two-way by default, so a bound source receives a replaced collection; the value stays
        /// null until the constructor assigns it.
        /// </summary>
        public static readonly BindableProperty AnswerCollectionProperty = BindableProperty.Create("AnswerCollection", typeof(ObservableCollection<Answer>), typeof(DropDownTextEntryView), null, BindingMode.TwoWay);
        public ObservableCollection<Answer> AnswerCollection
        {
            get { return (ObservableCollection<Answer>)GetValue(AnswerCollectionProperty); }
            set
            {
                // A reference-equal assignment skips both SetValue and the extra PropertyChanged
                // raised after it.
                if (AnswerCollection != value)
                {
                    SetValue(AnswerCollectionProperty, value);
                    OnPropertyChanged("AnswerCollection");
                }
            }
        }

        public static readonly BindableProperty SelectedAnswerProperty = BindableProperty.Create("SelectedAnswer", typeof(Answer), typeof(DropDownTextEntryView), null, BindingMode.TwoWay);
        public Answer SelectedAnswer
        {
            get { return (Answer)GetValue(SelectedAnswerProperty); }
            set
            {
                if (SelectedAnswer != value)
                {
                    SetValue(SelectedAnswerProperty, value);
                    OnPropertyChanged("SelectedAnswer");
                }
            }
        }

        public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create("IsReadOnly", typeof(bool), typeof(DropDownTextEntryView), false, BindingMode.TwoWay);
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set
            {
                if (IsReadOnly != value)
                {
                    SetValue(IsReadOnlyProperty, value);
                }
            }
        }

        /// <summary>
        /// InitializeComponent runs first so the XAML-defined children exist before the properties
        /// are assigned.
        /// </summary>
        public DropDownTextEntryView (bool isReadOnly, ObservableCollection<Answer> answers)
		{
			InitializeComponent ();
            this.IsReadOnly = isReadOnly;
            this.AnswerCollection = answers;
		}

        private void Entry_Focused(object sender, FocusEventArgs e)
        {
            (sender as Entry).Unfocus();
            DropDownExtendedView popUp = new DropDownExtendedView(AnswerCollection);
            // Binding paths resolve against this control, so the pop-up's selection writes
            // straight back to SelectedAnswer.
            popUp.BindingContext = this;
            popUp.SetBinding(DropDownExtendedView.AnswerCollectionProperty, "AnswerCollection", BindingMode.TwoWay);
            popUp.SetBinding(DropDownExtendedView.SelectedAnswerProperty, "SelectedAnswer", BindingMode.TwoWay);
            // The push is not awaited, so the handler returns before the modal appears.
            WindowManager.PushModalAsync(popUp);
        }
	}
}
