/*
 * A questionnaire drop-down control that shows a collection of Answer items under a title and
 * reports the user's pick through the two-way SelectedAnswer property. The constructor fills the
 * bindable properties, and the listPicker selection handler copies the picked item into
 * SelectedAnswer. That pushes the choice back to any bound source.
 */
using Pelratia.AdvancedServices.Questionnaires;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DropDownView
    {
        public static readonly BindableProperty AnswerCollectionProperty = BindableProperty.Create(nameof(AnswerCollection), typeof(ObservableCollection<Answer>), typeof(DropDownView), null, BindingMode.TwoWay);

        /// <summary>
        /// Two-way by default, so a binding on SelectedAnswer sends the picked Answer back to its
        /// source without an explicit Mode.
        /// </summary>
        public static readonly BindableProperty SelectedAnswerProperty = BindableProperty.Create(nameof(SelectedAnswer), typeof(Answer), typeof(DropDownView), null, BindingMode.TwoWay);

        public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(DropDownView), null, BindingMode.OneWay);

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(DropDownView), null, BindingMode.OneWay);

        public ObservableCollection<Answer> AnswerCollection
        {
            get { return (ObservableCollection<Answer>)GetValue(AnswerCollectionProperty); }
            set
            {
                if (AnswerCollection != value)
                {
                    SetValue(AnswerCollectionProperty, value);
                }
            }
        }

        public Answer SelectedAnswer
        {
            get { return (Answer)GetValue(SelectedAnswerProperty); }
            // The != check uses Answer's equality operator and skips SetValue when the value is
            // unchanged. SetValue alone raises the bindable change, and the extra
            // OnPropertyChanged call raises a second SelectedAnswer notification.
            set
            {
                if(SelectedAnswer != value)
                {
                    SetValue(SelectedAnswerProperty, value);
                    OnPropertyChanged(nameof(SelectedAnswer));
                }
            }
        }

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

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set
            {
                if (Title != value)
                {
                    SetValue(TitleProperty, value);
                }
            }
        }


        public DropDownView(bool isReadyOnly, ObservableCollection<Answer> answers, string dropDownTitle)
        {
            // InitializeComponent builds the XAML tree, including listPicker, which the selection
            // handler reads.
            InitializeComponent();
            IsReadOnly = isReadyOnly;
            AnswerCollection = answers;
            Title = dropDownTitle;
        }

        private void RadListPicker_SelectionChanged(object sender, EventArgs e)
        {
            // The as cast gives null when nothing is selected or the item is not an Answer. This
            // clears SelectedAnswer.
            SelectedAnswer = listPicker.SelectedItem as Answer;
        }
    }
}
