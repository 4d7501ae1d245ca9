/*
 * Builds a scrolling questionnaire display from a question definition and its inspection data. The
 * constructor stores both values, adds one StackLayout per question group to
 * questionnaireContainer (or a single message card when there are no groups), and starts a
 * background pass that fills each group layout with question views. That pass waits briefly, walks
 * the group layouts, and posts every visual change through CurrentDispatcher, finally setting
 * HasLoaded and enabling the view. Abort sets a flag the pass checks between steps. The
 * ManageAttachments command sends a tapped question either to a toast or to an attachment page,
 * depending on read-only mode and whether the question reloads from a previous inspection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.UserInterface.Inspections;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    /// <summary>
    /// This control handles the display of questionnaire item ViewModels.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionnaireView : ScrollView
    {
        #region Fields

        #region Bindable Properties

        /// <summary>
        /// Two-way bindable inspection data; the editable attachment page receives it under the key
        /// "InspectionData".
        /// </summary>
        public static readonly BindableProperty QuestionnaireDataProperty = BindableProperty.Create(
            "QuestionnaireData",
            typeof(InspectionDataWrapper),
            typeof(QuestionnaireView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Two-way bindable definition whose GroupCollection drives both the layouts built in
        /// SetupGroupExpanders and the group lookup in executeManageAttachments.
        /// </summary>
        public static readonly BindableProperty QuestionnaireDefinitionProperty = BindableProperty.Create(
            "QuestionnaireDefinition",
            typeof(Definition),
            typeof(QuestionnaireView),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Starts false and is set true by the background pass in SetupGroupQuestions once every
        /// group layout has been processed without an abort; the setter is private, so only this
        /// class changes it.
        /// </summary>
        public static readonly BindableProperty HasLoadedProperty = BindableProperty.Create(
            "HasLoaded",
            typeof(bool),
            typeof(QuestionnaireView),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay);

        #endregion Bindable Properties

        /// <summary>
        /// Written by Abort and read repeatedly by the background task in SetupGroupQuestions;
        /// nothing in this class sets it back to false.
        /// </summary>
        private bool isAborted;
        private bool isChildInspection;
        private DelegateCommand<object> manageAttachments;
        /// <summary>
        /// Set once in the constructor; selects between the read-only and editable branches of
        /// executeManageAttachments.
        /// </summary>
        private bool isReadOnly;

        public InspectionDataWrapper QuestionnaireData
        {
            get { return (InspectionDataWrapper)GetValue(QuestionnaireDataProperty); }
            set { SetValue(QuestionnaireDataProperty, value); }
        }

        public Definition QuestionnaireDefinition
        {
            get { return (Definition)GetValue(QuestionnaireDefinitionProperty); }
            set { SetValue(QuestionnaireDefinitionProperty, value); }
        }

        public bool HasLoaded
        {
            get { return (bool)GetValue(HasLoadedProperty); }
            private set { SetValue(HasLoadedProperty, value); }
        }

        public ICommand ManageAttachments
        {
            get
            {
                // Created on first access and then reused, so every binding shares the same
                // command instance.
                if (manageAttachments == null)
                {
                    manageAttachments = new DelegateCommand<object>(executeManageAttachments);
                }

                return manageAttachments;
            }
        }

        /// <summary>
        /// Expects the command argument to be a Question and resolves its group by GroupId. Any
        /// exception raised while handling it is caught and written to ErrorLogger rather than
        /// propagating to the caller.
        /// </summary>
        private void executeManageAttachments(object arg)
        {
            try
            {
                QuestionGroup matchingGroup = null;

                var question = arg as Question;

                // Takes the first group whose Id equals the question's GroupId, or null when no
                // group matches.
                matchingGroup = QuestionnaireDefinition.GroupCollection.FirstOrDefault(g => g.Id == question.GroupId);

                if (matchingGroup != null)
                {
                    // In read-only mode existing attachments can only be viewed: a toast appears
                    // when there are none, otherwise the list page opens.
                    if (isReadOnly)
                    {
                        if (question.ResponseItem.ResponseItemAttachments.Count == 0)
                        {
                            WindowManager.ShowToast("No images for this item");
                        }
                        else
                        {
                            var attachmentParameters = new NameValueItemCollection();
                            // The read-only list page receives the response item under the key
                            // "BoundObject", not the question itself.
                            attachmentParameters.Add(new NameValueItem() { Key = "BoundObject", Value = question.ResponseItem });

                            WindowManager.PushAsync<ResponseItemAttachmentsListPage>(attachmentParameters);
                        }
                    }
                    else
                    {
                        // Editable questions that are not reloaded from a previous inspection open
                        // the editable attachment list, which receives the question, its group and
                        // the inspection data.
                        if (question.ReloadFromPreviousInspection == false)
                        {
                            var attachmentParameters = new NameValueItemCollection();
                            attachmentParameters.Add(new NameValueItem() { Key = "Question", Value = question });
                            attachmentParameters.Add(new NameValueItem() { Key = "Group", Value = matchingGroup });
                            attachmentParameters.Add(new NameValueItem() { Key = "InspectionData", Value = QuestionnaireData });

                            WindowManager.PushAsync<AttachmentListPage>(attachmentParameters);
                        }
                        else
                        {
                            // For a question reloaded from a previous inspection, a toast appears
                            // only when it has no attachments; otherwise nothing happens.
                            if (question.ResponseItem.ResponseItemAttachments.Count == 0)
                            {
                                WindowManager.ShowToast("No attachements added for this question.");
                            }
                        }
                    }
                }
                else
                {
                    ErrorLogger.WriteLog("No group found in CurrentDefinition for:" + question.GroupId.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates the view for the given questionnaire definition and inspection data.
        /// </summary>
        /// <param name="definition"></param>
        /// <param name="inspectionDataWrapper"></param>
        /// <param name="childInspectionVisible"></param>
        /// <param name="readOnlyMode"></param>
        public QuestionnaireView(Definition definition, InspectionDataWrapper inspectionDataWrapper, bool childInspectionVisible, bool readOnlyMode)
        {
            // Must run before SetupGroupExpanders, which adds its layouts to
            // questionnaireContainer.
            InitializeComponent();

            QuestionnaireDefinition = definition;
            QuestionnaireData = inspectionDataWrapper;
            isChildInspection = childInspectionVisible;
            isReadOnly = readOnlyMode;

            // Runs after the definition and flags are stored; this also starts the background
            // question loading.
            SetupGroupExpanders(QuestionnaireDefinition.GroupCollection);
        }

        #endregion Constructors
        /// <summary>
        /// For each group, creates a StackLayout whose BindingContext is the group and whose first
        /// child is a heading view. SetupGroupQuestions depends on both: it reads the group back
        /// from BindingContext and looks up the loading label and indicator inside Children[0]. For
        /// example, a group with 3 questions gets the subtitle "Loading questions...", and a group
        /// with 0 questions gets "No questions available".
        /// </summary>
        public void SetupGroupExpanders(ObservableCollection<QuestionGroup> groups)
        {
            if (groups.Count > 0)
            {
                foreach (var group in groups)
                {
                    StackLayout layout = new StackLayout();

                    string subTitle = null;

                    if (group.QuestionCollection.Count > 0)
                    {
                        subTitle = "Loading questions...";
                    }
                    else
                    {
                        subTitle = "No questions available";
                    }

                    layout.BindingContext = group;

                    layout.Children.Add(new QuestionGroupHeadingView(subTitle, group.Text));

                    var expander = new ExpanderHeader()
                    {
                        Content = new QuestionGroupHeadingView(subTitle, group.Text)
                    };

                    expander.BackgroundColor = ResourceHelper.AccentColor;
                    expander.IndicatorColor = Color.White;
                    expander.IndicatorFontSize = 20;
                    expander.Padding = new Thickness(5, 10, 5, 10);
                    expander.BorderThickness = new Thickness(0);

                    questionnaireContainer.Children.Add(layout);
                }

            }
            else
            {
                // With no groups a Card holds the message instead; it is not a StackLayout, so the
                // background pass skips it.
                Card card = new Card();

                Label label = new Label()
                {
                    Padding = new Thickness(10),
                    Text = "No groups have been added for this question."
                };

                card.Content = label;

                questionnaireContainer.Children.Add(card);
            }

            // Question loading starts only after every group layout is in the container.
            SetupGroupQuestions();
        }
        /// <summary>
        /// The background pass returns at its next flag check, leaving HasLoaded false and
        /// IsEnabled unchanged.
        /// </summary>
        public void Abort()
        {
            isAborted = true;
        }
        public void SetupGroupQuestions()
        {
            Task.Run(
                () =>
                {
                    // Runs on a worker thread after a 500 ms pause.
                    Thread.Sleep(500);

                    // OfType<StackLayout> selects only the group layouts and skips the card used
                    // when there are no groups.
                    foreach (StackLayout layout in questionnaireContainer.Children.OfType<StackLayout>())
                    {
                        if (isAborted)
                        {
                            return;
                        }

                        var group = layout.BindingContext as QuestionGroup;

                        StackLayout questionContainerStackLayout = new StackLayout();

                        // Children[0] is the heading view added in SetupGroupExpanders; FindByName
                        // finds its named status label.
                        Label loadingStatusLabel = (Label)layout.Children[0].FindByName("loadingStatusLabel");

                        int loadedCount = 0;

                        if (isAborted)
                        {
                            return;
                        }

                        if (group.QuestionCollection.Count > 0)
                        {
                            // UI changes are posted to the dispatcher because this code runs on a
                            // worker thread.
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                ((ActivityIndicator)layout.Children[0].FindByName("loadingActivityIndicator")).IsRunning = true;

                                loadingStatusLabel.Text = String.Format("Loading questions...");
                            });

                            foreach (var question in group.QuestionCollection)
                            {
                                if (isAborted)
                                {
                                    return;
                                }

                                // One CheckboxView per question is collected in a container that
                                // is not yet attached to the layout.
                                CheckboxView questionView = new CheckboxView();

                                if (isAborted)
                                {
                                    return;
                                }

                                questionContainerStackLayout.Children.Add(questionView);

                                // Each posted callback increments loadedCount, and only the
                                // callback whose increment reaches the question count attaches the
                                // container and updates the heading. For example, with 3 questions
                                // the third callback sees 3, adds the container, hides the
                                // indicator and shows "3 questions available"; with 1 question the
                                // text reads "1 question available".
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    loadedCount++;

                                    if (loadedCount == group.QuestionCollection.Count)
                                    {
                                        layout.Children.Add(questionContainerStackLayout);

                                        var activityIndicator = (ActivityIndicator)layout.Children[0].FindByName("loadingActivityIndicator");

                                        activityIndicator.IsRunning = false;
                                        activityIndicator.IsVisible = false;

                                        var label = group.QuestionCollection.Count == 1 ? "question" : "questions";

                                        loadingStatusLabel.Text = String.Format("{0} {1} available", group.QuestionCollection.Count, label);
                                    }
                                });

                                if (isAborted)
                                {
                                    return;
                                }
                            }

                        }
                        else
                        {
                            // A group with no questions gets an empty StackLayout appended after
                            // its heading.
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                layout.Children.Add(new StackLayout());
                            });
                        }
                    }

                    // Reached only when no abort check returned early.
                    HasLoaded = true;

                    // The view is enabled through the dispatcher, after the posted updates for the
                    // group layouts.
                    CurrentDispatcher.BeginInvoke(() => { this.IsEnabled = true; });
                });
        }
    }
}
