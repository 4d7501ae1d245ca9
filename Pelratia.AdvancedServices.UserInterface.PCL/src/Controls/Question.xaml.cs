/*
 * Shows one questionnaire question with its input view, optional comment and attachment controls,
 * and writes the user's answers into a ResponseItem. Bindable properties carry settings from XAML
 * or bindings. Changing QuestionInputType builds the matching input view once, on a background
 * task, binds it back to this control, and hands it to SetContent for the UI thread. Changing
 * AdditionalOptions sets the comment and attachment visibility once in the same way. The response
 * properties read and write through QuestionResponseItem and re-run its validation while an error
 * is showing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Base;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Question : ContentView
    {
        /// <summary>
        /// Set once the input view has been built, so later QuestionInputType changes on this
        /// instance are ignored.
        /// </summary>
        private bool initialisedView;
        /// <summary>
        /// Static, so view building is serialised across every Question instance, while the flag it
        /// guards belongs to each instance.
        /// </summary>
        private static object viewInitialisationLock = new object();
        /// <summary>
        /// Set once the additional-options visibility work has been queued, so later
        /// AdditionalOptions changes on this instance are ignored.
        /// </summary>
        private bool initialisedAdditionals;
        /// <summary>
        /// Static like viewInitialisationLock, so all instances share this lock too.
        /// </summary>
        private static object additionalsInitialisationLock = new object();

        //Dependancy properties
        public static readonly BindableProperty QuestionContainerCornerRadiusProperty = BindableProperty.Create(nameof(QuestionContainerCornerRadius), typeof(float), typeof(Question), 0f);
        public float QuestionContainerCornerRadius
        {
            get => (float)GetValue(QuestionContainerCornerRadiusProperty);
            set => SetValue(QuestionContainerCornerRadiusProperty, value);
        }
        public static readonly BindableProperty QuestionNameProperty = BindableProperty.Create(nameof(QuestionName), typeof(string), typeof(Question), string.Empty);
        public string QuestionName
        {
            get => (string)GetValue(QuestionNameProperty);
            set => SetValue(QuestionNameProperty, value);
        }
        public static readonly BindableProperty QuestionNameVisibleProperty = BindableProperty.Create(nameof(QuestionNameVisible), typeof(bool), typeof(Question), true);
        public bool QuestionNameVisible
        {
            get => (bool)GetValue(QuestionNameVisibleProperty);
            set => SetValue(QuestionNameVisibleProperty, value);
        }
        public static readonly BindableProperty StatusVisibleProperty = BindableProperty.Create(nameof(StatusVisible), typeof(bool), typeof(Question), true);
        public bool StatusVisible
        {
            get => (bool)GetValue(StatusVisibleProperty);
            set => SetValue(StatusVisibleProperty, value);
        }
        /// <summary>
        /// Until a value is bound, each Question reads and writes its own default ResponseItem
        /// instance.
        /// </summary>
        public static readonly BindableProperty QuestionResponseItemProperty = BindableProperty.Create(nameof(QuestionResponseItem), typeof(ResponseItem), typeof(Question), null, BindingMode.TwoWay, defaultValueCreator: bindable => new ResponseItem());
        /// <summary>
        /// The setter raises PropertyChanged again after SetValue, so listeners are told even when
        /// the same ResponseItem instance is assigned.
        /// </summary>
        public ResponseItem QuestionResponseItem
        {
            get => (ResponseItem)GetValue(QuestionResponseItemProperty);
            set
            {
                SetValue(QuestionResponseItemProperty, value);
                OnPropertyChanged(nameof(QuestionResponseItem));
            }
        }
        public static readonly BindableProperty ResponseTextProperty = BindableProperty.Create(nameof(ResponseText), typeof(string), typeof(Question), null, BindingMode.TwoWay);
        /// <summary>
        /// The getter reads the text stored on QuestionResponseItem, not the bindable store.
        /// SetValue in the setter keeps the store in step for bindings. The input views bind to
        /// this name in OnPropertyChanged.
        /// </summary>
        public string ResponseText
        {
            get => QuestionResponseItem.TextResponse;
            set
            {
                QuestionResponseItem.TextResponse = value;
                // Validation re-runs only while ShowError is already set, so a shown error updates
                // as the value changes.
                if (QuestionResponseItem.ShowError)
                    QuestionResponseItem.Validate();
                SetValue(ResponseTextProperty, value);
            }
        }
        public static readonly BindableProperty ResponseSignatureProperty = BindableProperty.Create(nameof(ResponseSignature), typeof(string), typeof(Question), null, BindingMode.TwoWay);
        /// <summary>
        /// Reads from SignatureData, and the setter copies the value into both SignatureData and
        /// TextResponse so checks on the text response see the signature too.
        /// </summary>
        public string ResponseSignature
        {
            get => QuestionResponseItem.SignatureData;
            set
            {
                QuestionResponseItem.SignatureData = value;
                QuestionResponseItem.TextResponse = value;
                if (QuestionResponseItem.ShowError)
                    QuestionResponseItem.Validate();
                SetValue(ResponseSignatureProperty, value);
                OnPropertyChanged(nameof(ResponseSignature));
            }
        }
        public static readonly BindableProperty ResponseKeyboardProperty = BindableProperty.Create(nameof(ResponseKeyboard), typeof(Keyboard), typeof(Question), Keyboard.Default);
        public Keyboard ResponseKeyboard
        {
            get => (Keyboard)GetValue(ResponseKeyboardProperty);
            set => SetValue(ResponseKeyboardProperty, value);
        }
        public static readonly BindableProperty ValidateResponseProperty = BindableProperty.Create(nameof(ValidateResponse), typeof(bool), typeof(Question), null, BindingMode.TwoWay);
        /// <summary>
        /// Assigning true runs Validate on the current response item before storing the value.
        /// Assigning false only stores the value.
        /// </summary>
        public bool ValidateResponse
        {
            get => (bool)GetValue(ValidateResponseProperty);
            set
            {
                if (value)
                    QuestionResponseItem.Validate();
                SetValue(ValidateResponseProperty, value);
            }
        }
        public static readonly BindableProperty SelectedAnswerProperty = BindableProperty.Create(nameof(SelectedAnswer), typeof(Answer), typeof(Question), null, BindingMode.TwoWay);
        /// <summary>
        /// The getter returns the response item's answer. The setter keeps IsSelected flags,
        /// AnswerId and validation in step, and it needs AnswerCollection to be set first.
        /// </summary>
        public Answer SelectedAnswer
        {
            get => QuestionResponseItem.SelectedAnswer;
            set
            {
                // Marks only answers whose Id matches as selected, e.g. Ids 1, 2, 3 with a value
                // of Id 2 leaves just answer 2 selected. A null value clears all of them.
                foreach (var answer in AnswerCollection)
                {
                    if(value == null)
                        answer.IsSelected = false;
                    else
                        answer.IsSelected = answer.Id == value.Id;
                }

                QuestionResponseItem.SelectedAnswer = value;
                // A null answer leaves the previous AnswerId on the response item.
                if(value != null)
                    QuestionResponseItem.AnswerId = value.Id;

                if (QuestionResponseItem.ShowError)
                    QuestionResponseItem.Validate();
                SetValue(SelectedAnswerProperty, value);
            }
        }
        public static readonly BindableProperty CommentVisibleProperty = BindableProperty.Create(nameof(CommentVisible), typeof(bool), typeof(Question), true);
        public bool CommentVisible
        {
            get => (bool)GetValue(CommentVisibleProperty);
            set => SetValue(CommentVisibleProperty, value);
        }
        public static readonly BindableProperty QuestionInputTypeProperty = BindableProperty.Create(nameof(QuestionInputType), typeof(InputType), typeof(Question), InputType.TextSingleLine);
        public InputType QuestionInputType
        {
            get => (InputType)GetValue(QuestionInputTypeProperty);
            set => SetValue(QuestionInputTypeProperty, value);
        }
        public static readonly BindableProperty AttachmentsVisibleProperty = BindableProperty.Create(nameof(AttachmentsVisible), typeof(bool), typeof(Question), false);
        public bool AttachmentsVisible
        {
            get => (bool)GetValue(AttachmentsVisibleProperty);
            set => SetValue(AttachmentsVisibleProperty, value);
        }
        public static readonly BindableProperty ManageAttachmentsProperty = BindableProperty.Create(nameof(ManageAttachments), typeof(ICommand), typeof(Xamarin.Forms.ImageButton), null);
        /// <summary>
        /// Executed by the attachments button, so it needs to be set whenever that button can be
        /// pressed.
        /// </summary>
        public ICommand ManageAttachments
        {
            get => (ICommand)GetValue(ManageAttachmentsProperty);
            set => SetValue(ManageAttachmentsProperty, value);
        }

        public static readonly BindableProperty AnswerCollectionProperty = BindableProperty.Create(nameof(AnswerCollection), typeof(System.Collections.ObjectModel.ObservableCollection<Answer>), typeof(Question), null, BindingMode.OneWay);
        public System.Collections.ObjectModel.ObservableCollection<Answer> AnswerCollection
        {
            get => (System.Collections.ObjectModel.ObservableCollection<Answer>)GetValue(AnswerCollectionProperty);
            set => SetValue(AnswerCollectionProperty, value);
        }

        public static readonly BindableProperty AdditionalOptionsProperty = BindableProperty.Create(nameof(AdditionalOptions), typeof(AdditionalOptionsType), typeof(Question), AdditionalOptionsType.None, BindingMode.OneWay);
        public AdditionalOptionsType AdditionalOptions
        {
            get => (AdditionalOptionsType)GetValue(AdditionalOptionsProperty);
            set => SetValue(AdditionalOptionsProperty, value);
        }

        public static readonly BindableProperty QuestionRequiredProperty = BindableProperty.Create(nameof(QuestionRequired), typeof(bool), typeof(Question), false, BindingMode.OneWay);
        public bool QuestionRequired
        {
            get => (bool)GetValue(QuestionRequiredProperty);
            set => SetValue(QuestionRequiredProperty, value);
        }

        public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(Question), false, BindingMode.OneWay);
        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }
        /// <summary>
        /// Builds only the XAML layout. The input view is added later, once QuestionInputType
        /// changes.
        /// </summary>
        public Question()
        {
            InitializeComponent();
        }
        private void ButtonAttachments_Clicked(object sender, EventArgs e)
        {
            // Passes the button's own BindingContext as the command parameter.
            ManageAttachments.Execute(buttonAttachments.BindingContext);
        }

        private void EntryComment_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Stores the comment straight on the response item without running validation.
            QuestionResponseItem.Comment = e.NewTextValue;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            // The catch covers only code that runs during this call. Work inside the Task.Run
            // bodies runs later on a pool thread, so its exceptions don't reach this handler.
            try
            {
                // Null or empty names return before reaching the base class, so no PropertyChanged
                // event is raised for them.
                if (string.IsNullOrEmpty(propertyName))
                {
                    return;
                }

                base.OnPropertyChanged(propertyName);

                #region <View> Property
                if (propertyName == QuestionInputTypeProperty.PropertyName)
                {
                    // The view is built on a pool thread under the shared lock, and only
                    // SetContent moves the finished view onto the UI thread.
                    Task.Run(() =>
                    {
                        lock (viewInitialisationLock)
                        {
                            // The return leaves the lambda, so once a view has been built further
                            // QuestionInputType changes don't replace it.
                            if (initialisedView)
                                return;
                            switch (QuestionInputType)
                            {
                                // Multi-line text starts with the stored text response and binds
                                // two-way to ResponseText, so edits go into
                                // QuestionResponseItem.TextResponse.
                                case InputType.TextMultiLine:
                                    var textMultiLine = new TextEntryView(IsReadOnly, QuestionResponseItem.TextResponse, ResponseKeyboard)
                                    {
                                        BindingContext = this
                                    };
                                    textMultiLine.SetBinding(TextEntryView.TextProperty, nameof(ResponseText), BindingMode.TwoWay);

                                    SetContent(textMultiLine);
                                    break;
                                case InputType.Number:
                                    // Assigned before the view is created so the view is
                                    // constructed with the numeric keyboard.
                                    ResponseKeyboard = Keyboard.Numeric;
                                    var textNumber = new TextEntryView(IsReadOnly, QuestionResponseItem.TextResponse, ResponseKeyboard)
                                    {
                                        BindingContext = this
                                    };
                                    textNumber.SetBinding(TextEntryView.TextProperty, nameof(ResponseText), BindingMode.TwoWay);
                                    SetContent(textNumber);
                                    break;
                                case InputType.RadioButton:
                                    var buttonView = new ButtonView(IsReadOnly, AnswerCollection)
                                    {
                                        BindingContext = this
                                    };

                                    // A read-only view restores the answer from the stored
                                    // AnswerId. An editable one takes the first answer already
                                    // flagged IsSelected. Either way the SelectedAnswer setter
                                    // then syncs the flags and AnswerId.
                                    if (IsReadOnly)
                                        SelectedAnswer = AnswerCollection.FirstOrDefault(answer => answer.Id == QuestionResponseItem.AnswerId);
                                    else
                                        SelectedAnswer = AnswerCollection.FirstOrDefault(answer => answer.IsSelected);

                                    // Bound only after SelectedAnswer is set, so the view's first
                                    // value is the answer chosen just above.
                                    buttonView.SetBinding(ButtonView.SelectedAnswerProperty, nameof(SelectedAnswer), BindingMode.TwoWay);
                                    SetContent(buttonView);
                                    break;
                                case InputType.PickerNumber:
                                    // Without a Questionnaires.Question BindingContext the lambda
                                    // returns before initialisedView is set, so a later
                                    // QuestionInputType change will try again.
                                    if (!(((BindingContext as Questionnaires.Question)) is Questionnaires.Question question))
                                        return;
                                    // The range comes from the bound question, and the stored text
                                    // response is the starting value. The stepper value binds
                                    // two-way to ResponseText.
                                    var pickerNumber = new StepperView(question.RangeMin, question.RangeMax, IsReadOnly, QuestionResponseItem.TextResponse)
                                    {
                                        BindingContext = this
                                    };

                                    pickerNumber.SetBinding(StepperView.ValueProperty, nameof(ResponseText), BindingMode.TwoWay);
                                    SetContent(pickerNumber);
                                    break;
                                case InputType.Dropdown:
                                // Dropdown and Picker share one view and the same answer-restoring
                                // rules as the radio buttons.
                                case InputType.Picker:
                                    var dropDownView = new DropDownView(IsReadOnly, AnswerCollection, QuestionName)
                                    {
                                        BindingContext = this
                                    };

                                    if (IsReadOnly)
                                        SelectedAnswer = AnswerCollection.FirstOrDefault(answer => answer.Id == QuestionResponseItem.AnswerId);
                                    else
                                        SelectedAnswer = AnswerCollection.FirstOrDefault(answer => answer.IsSelected);

                                    dropDownView.SetBinding(DropDownView.SelectedAnswerProperty, nameof(SelectedAnswer), BindingMode.TwoWay);

                                    SetContent(dropDownView);
                                    break;
                                case InputType.Signature:
                                    // The first argument tells the view whether a signature is
                                    // already stored.
                                    var signatureView = new SignatureView((!string.IsNullOrEmpty(QuestionResponseItem.SignatureData)), IsReadOnly)
                                    {
                                        BindingContext = this
                                    };
                                    // Binds to ResponseSignature, so a captured signature fills
                                    // both SignatureData and TextResponse.
                                    signatureView.SetBinding(SignatureView.SignatureDataProperty, nameof(ResponseSignature), BindingMode.TwoWay);
                                    SetContent(signatureView);
                                    break;
                                case InputType.Picture:
                                    // With at least one attachment, the text response becomes the
                                    // public storage directory string joined directly to the first
                                    // attachment's file name. That makes it non-empty, so the
                                    // image view below starts with a picture.
                                    if (QuestionResponseItem.ResponseItemAttachments.Count > 0)
                                        QuestionResponseItem.TextResponse = DependencyService.Get<IFileHelper>().GetExternalStoragePublicDirectory() + QuestionResponseItem.ResponseItemAttachments[0].FileName;

                                    var pictureView = new ImageView(!string.IsNullOrEmpty(QuestionResponseItem.TextResponse))
                                    {
                                        BindingContext = this
                                    };
                                    // The picture view works on the whole response item through a
                                    // two-way binding, not on a single text value.
                                    pictureView.SetBinding(ImageView.ResponseItemProperty, nameof(QuestionResponseItem), BindingMode.TwoWay);
                                    // Bound, not passed in, so later IsReadOnly changes reach the
                                    // picture view.
                                    pictureView.SetBinding(ImageView.IsReadOnlyProperty, nameof(IsReadOnly), BindingMode.TwoWay);
                                    SetContent(pictureView);

                                    break;
                                case InputType.DynamicMultiLine:
                                    var dynamicMultiLineView = new DynamicMultipleTextEntryView()
                                    {
                                        BindingContext = this
                                    };
                                    // OneTime, so the view gets the IsReadOnly value current at
                                    // binding time only.
                                    dynamicMultiLineView.SetBinding(DynamicMultipleTextEntryView.IsReadOnlyProperty, nameof(IsReadOnly), BindingMode.OneTime);

                                    // As with PickerNumber, no bound question means no content and
                                    // no initialised flag, so a later type change retries.
                                    if (!(((BindingContext as Questionnaires.Question)) is Questionnaires.Question dynamicQuestion))
                                        return;

                                    // Replaces this control's response item with the bound
                                    // question's own, so the dynamic view edits that item
                                    // directly.
                                    QuestionResponseItem = dynamicQuestion.ResponseItem;

                                    dynamicMultiLineView.SetBinding(DynamicMultipleTextEntryView.ResponseItemProperty, nameof(QuestionResponseItem), BindingMode.TwoWay);
                                    // Lets the dynamic view trigger or take part in validation
                                    // through ValidateResponse.
                                    dynamicMultiLineView.SetBinding(DynamicMultipleTextEntryView.ValidateProperty, nameof(ValidateResponse), BindingMode.TwoWay);
                                    SetContent(dynamicMultiLineView);
                                    break;
                                // Unlisted input types add no view but still set initialisedView,
                                // so the control stays empty.
                                default:
                                    break;
                            }

                            // Reached only when no case returned early, so the early returns above
                            // leave this flag false.
                            initialisedView = true;
                        }
                    });
                }
                #endregion

                #region <AdditionalOption> Property
                else if (propertyName == AdditionalOptionsProperty.PropertyName)
                {
                    // Runs on a pool thread, but the visibility changes themselves are queued to
                    // the UI dispatcher.
                    Task.Run(() =>
                    {
                        lock (additionalsInitialisationLock)
                        {
                            if (initialisedAdditionals)
                                return;
                            // BeginInvoke only queues the work, so the flag below is set before
                            // these visibility changes actually run.
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                            switch (AdditionalOptions)
                            {
                                // None hides both options but doesn't change
                                // additionalOptionsContainer's visibility. The other cases
                                // explicitly show it.
                                case AdditionalOptionsType.None:
                                    CommentVisible = false;
                                    AttachmentsVisible = false;
                                    break;
                                case AdditionalOptionsType.Comment:
                                    CommentVisible = true;
                                    AttachmentsVisible = false;
                                    additionalOptionsContainer.IsVisible = true;
                                    break;
                                case AdditionalOptionsType.Attachment:
                                    CommentVisible = false;
                                    AttachmentsVisible = true;
                                    additionalOptionsContainer.IsVisible = true;
                                    break;
                                case AdditionalOptionsType.Both:
                                    CommentVisible = true;
                                    AttachmentsVisible = true;
                                    additionalOptionsContainer.IsVisible = true;
                                    break;
                            }
                            });

                            // Set right after queuing, so any later AdditionalOptions change is
                            // ignored even if the queued work has not run yet.
                            initialisedAdditionals = true;
                        }
                    });
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors from building the settings are logged and not rethrown, so a failing
                // property change doesn't stop the caller.
                ErrorLogger.WriteLog(ex);
            }
        }
        /// <summary>
        /// Called from the pool thread in OnPropertyChanged, so the content swap is queued onto the
        /// UI thread.
        /// </summary>
        private void SetContent(View content)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                inputTypeContent.Content = content;
            });
        }
    }
}
