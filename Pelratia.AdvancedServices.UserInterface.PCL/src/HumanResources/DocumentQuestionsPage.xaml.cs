/*
 * Shows a document's questions as cards, collects an answer for each, and moves on to signing when
 * the model's validation passes. OnInitialize loads a DocumentQuestionsModel asynchronously, and
 * InitializeCompleted then calls CreateUI. CreateUI resets the model's AnswerCollection, shows a
 * spinner in "stackContent", builds one card per question on a worker task and swaps the cards in
 * through the dispatcher. Each card is bound to the same DocumentAnswer that CreateQuestion adds
 * to AnswerCollection, so a choice made in the picker is visible to the model. When a "Next"
 * default action passes the model's Vaildate, NavigateToSignPage hands the document context and
 * the answers to SignDocumentPage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Compliance;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentQuestionsPage : DynamicPage
    {
        #region Declarations

        /// <summary>
        /// Picker item that pairs a zero-based position in the question's comma-separated
        /// PossibleAnswers string with that option's text; when the item is chosen, Index is copied
        /// into DocumentAnswer.AnswerNumber.
        /// </summary>
        private class PossibleAnswer : BaseObject
        {
            private int index;
            public int Index
            {
                get
                {
                    return this.index;
                }
                set
                {
                    // The field is written, and validation and change notifications are raised,
                    // only when OnPropertyChanging returns true for the old and new values.
                    if (this.OnPropertyChanging(this.index, value))
                    {
                        this.index = value;
                        this.OnValidateProperty("Index");
                        this.OnPropertyChanged("Index");
                    }
                }
            }

            private string text;
            public string Text
            {
                get
                {
                    return this.text;
                }
                set
                {
                    if (this.OnPropertyChanging(this.text, value))
                    {
                        this.text = value;
                        this.OnValidateProperty("Text");
                        this.OnPropertyChanged("Text");
                    }
                }
            }

            /// <summary>
            /// Returns the option text, so an item shows as its answer wherever it is turned into a
            /// string.
            /// </summary>
            public override string ToString()
            {
                return this.text;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null while BindingContext is not a DocumentQuestionsModel, for example before
        /// asynchronous initialization has set it.
        /// </summary>
        public virtual DocumentQuestionsModel CurrentView
        {
            get
            {
                return this.BindingContext as DocumentQuestionsModel;
            }
        }

        public override string DefaultTitle
        {
            get
            {
                return Application.UserName;
            }
        }

        protected override ContentView DefaultView
        {
            get
            {
                return new DefaultViews.DocumentQuestionsView();
            }
        }

        #endregion

        #region Constructors

        public DocumentQuestionsPage()
        {
            InitializeComponent();
            this.DisableContextCaching();
        }

        #endregion

        #region Methods

        protected override void OnInitialize()
        {
            // The model is loaded asynchronously; InitializeCompleted runs afterwards and builds
            // the question cards from it.
            this.InitializeDataContextAsync<DocumentQuestionsModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // Cards are built only after initialization completes, because CreateUI reads
            // CurrentView.Document and its question collection.
            this.CreateUI();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            try
            {
                // Only a default action whose message is "Next" moves on, and only when the
                // model's validation returns true; any other action gets the base handling alone.
                if (e.ActionType == ViewActionType.Default && e.Message == "Next" && this.CurrentView.Vaildate())
                {
                    this.NavigateToSignPage();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void NavigateToSignPage()
        {
            try
            {
                // Packs the document, its published copy and recipient, the collected answers, the
                // list mode and the helper as keyed values that are passed to the pushed
                // SignDocumentPage.
                NameValueItemCollection nameValueList = new NameValueItemCollection();
                nameValueList.Add(new NameValueItem() { Key = "Document", Value = this.CurrentView.Document });
                nameValueList.Add(new NameValueItem() { Key = "PublishedDocument", Value = this.CurrentView.PublishedDocument });
                nameValueList.Add(new NameValueItem() { Key = "PublishedDocumentRecipient", Value = this.CurrentView.PublishedDocumentRecipient });
                nameValueList.Add(new NameValueItem() { Key = "AnswerCollection", Value = this.CurrentView.AnswerCollection });
                nameValueList.Add(new NameValueItem() { Key = "DocumentListMode", Value = this.CurrentView.DocumentListMode });
                nameValueList.Add(new NameValueItem() { Key = "DocumentHelper", Value = this.CurrentView.DocumentHelper });
                WindowManager.PushAsync<SignDocumentPage>(nameValueList);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void CreateUI()
        {
            // The whole build is queued on the dispatcher because it reads the view and changes
            // the page's children.
            CurrentDispatcher.BeginInvoke(()=>
            {
                try
                {
                    // When the view has no element named "stackContent", no cards are built and
                    // AnswerCollection is left unchanged.
                    StackLayout stackContent = this.ContentView.FindByName<StackLayout>("stackContent");
                    if (stackContent != null)
                    {
                        // A new collection is created on each build, so rebuilding does not keep
                        // answers from an earlier pass; CreateQuestion fills it in question order.
                        this.CurrentView.AnswerCollection = new DocumentAnswerCollection();

                        stackContent.Children.Clear();
                        // Placeholder spinner that stays until the finished cards replace it.
                        stackContent.Children.Add(new ActivityIndicator() { IsRunning = true, Margin = 10 });
                        // Cards are created on a worker task; only the final swap into
                        // stackContent goes back through the dispatcher.
                        Task.Run(() => 
                        {
                            try
                            {
                            List<Card> questions = new List<Card>();
                            foreach (var question in this.CurrentView.Document.DocumentQuestionCollection)
                            {
                                questions.Add(this.CreateQuestion(question));
                            }

                            CurrentDispatcher.BeginInvoke(()=>
                            {
                                try
                                {
                                    // Clearing first removes the spinner before the cards are
                                    // added in question order.
                                    stackContent.Children.Clear();
                                    foreach (var q in questions)
                                    {
                                        stackContent.Children.Add(q);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                            });
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                                // On failure the spinner is removed, which leaves the list empty.
                                CurrentDispatcher.BeginInvoke(() => stackContent.Children.Clear());
                            }
                        });
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        private Card CreateQuestion(DocumentQuestion question)
        {
            DocumentAnswer answer = null;
            // In read-only mode the stored answer is fetched by the question's GUID; otherwise a
            // blank answer is created for this recipient and company.
            if (this.CurrentView.ReadOnly)
            {
                answer = DocumentAnswer.Fetch(question.QuestionGuid);
            }
            else
            {
                // AnswerNumber -1 marks that no option has been picked yet; picker indexes start
                // at 0, so -1 never matches one of them.
                answer = new DocumentAnswer() { CompanyId = Application.CompanyId, PublishedDocumentRecipientId = this.CurrentView.PublishedDocumentRecipient.Id, QuestionGuid = question.QuestionGuid, AnswerNumber = -1, Mandatory = question.Mandatory };
            }

            // The card is bound to the answer, and the grid puts the question text in row 0 and
            // the answer control in row 1, both in the wide second column.
            Card card = new Card() { BindingContext = answer, Padding = 0D };
            Grid grid = new Grid() { RowSpacing = 0, ColumnSpacing = 0, Padding = 0D, ColumnDefinitions = new ColumnDefinitionCollection() { new ColumnDefinition() { Width = 10 }, new ColumnDefinition() { Width = GridLength.Star } }, RowDefinitions = new RowDefinitionCollection() { new RowDefinition() { Height = GridLength.Auto }, new RowDefinition() { Height = GridLength.Auto }} };
            // With SequenceNo 3 and the text "Are you over 18?", the label reads "3. Are you over
            // 18?".
            Label label = new Label() { Padding = new Thickness(5, 5, 5, 0), Text = String.Format("{0}. {1}", question.SequenceNo, question.QuestionText), Style = Xamarin.Forms.Application.Current.Resources["labelLargeMainStyle"] as Style };
            Grid.SetRow(label, 0);
            Grid.SetColumn(label, 1);
            grid.Children.Add(label);

            // A null or empty PossibleAnswers string makes the question free text, so an Entry is
            // shown instead of a picker label.
            if (String.IsNullOrEmpty(question.PossibleAnswers))
            {
                Entry entry = new Entry();
                Grid.SetRow(entry, 1);
                Grid.SetColumn(entry, 1);
                grid.Children.Add(entry);
            }
            else
            {
                // Shows localized default text until an option is chosen or, in read-only mode,
                // found.
                Label labelPicker = new Label() { Padding = new Thickness(5), HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, Text = Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("DocumentQuestionsDefaultAnswer"), Style = Xamarin.Forms.Application.Current.Resources["labelMediumMainStyle"] as Style, Margin = new Thickness(5) };
                Grid.SetRow(labelPicker, 1);
                Grid.SetColumn(labelPicker, 1);
                grid.Children.Add(labelPicker);
                if (!this.CurrentView.ReadOnly)
                {
                    // Tapping opens the option picker; exceptions are logged so that a tap does
                    // not throw.
                    card.TappedCommand = new Command(() => { try { this.ShowPossibleAnswers(answer, question, labelPicker); } catch (Exception ex) { ErrorLogger.WriteLog(ex); } });
                }
                else
                {
                    // Walks the split options up to the stored AnswerNumber: with "Yes,No,Maybe"
                    // and AnswerNumber 1 the label becomes "No"; -1 or an index past the end
                    // leaves the default text.
                    int index = 0;
                    foreach (string possible in question.PossibleAnswers.Split(','))
                    {
                        if (index == answer.AnswerNumber)
                        {
                            labelPicker.Text = possible;
                            break;
                        }
                        index++;
                    }
                }
            }

            card.Content = grid;
            // Every question, free text or not, adds its answer, so AnswerCollection holds one
            // answer per card, in the same order.
            this.CurrentView.AnswerCollection.Add(answer);
            return card;
        }

        private void ShowPossibleAnswers(DocumentAnswer answer, DocumentQuestion question, Label labelPicker)
        {
            try
            {
                // Options are rebuilt from the string on each tap, and Index is the position after
                // Split: "A, B" gives 0 "A" and 1 " B", with the space kept in the text.
                ObservableCollection<PossibleAnswer> possibleAnswers = new ObservableCollection<PossibleAnswer>();
                int index = 0;
                foreach (string possible in question.PossibleAnswers.Split(','))
                {
                    possibleAnswers.Add(new PossibleAnswer() { Index = index, Text = possible });
                    index++;
                }
                // On iOS a modal page is pushed and its result is read when it disappears; other
                // platforms await SelectItem. Both paths store the chosen Index and show its text,
                // and a null result leaves the earlier choice.
                if (Device.RuntimePlatform == Device.iOS)
                    CurrentDispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        CardGroupIndexPage page = CardGroupIndexPage.CreatePage(question.QuestionText, Application.LanguageManager.GetString("DocumentQuestionsSearchHint"), possibleAnswers, FilterAnswer);
                        page.Disappearing += (object sender, EventArgs e) =>
                        {
                            try
                            {
                                PossibleAnswer result = CardGroupIndexPage.GetResult<PossibleAnswer>(page);
                                if (result != null)
                                {
                                    answer.AnswerNumber = result.Index;
                                    labelPicker.Text = result.Text;
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                        };
                        WindowManager.PushModalAsync(page);
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });
                else
                    CurrentDispatcher.BeginInvoke(async () =>
                    {
                        try
                        {
                            PossibleAnswer result = await CardGroupIndexPage.SelectItem(question.QuestionText, Application.LanguageManager.GetString("DocumentQuestionsSearchHint"), possibleAnswers, FilterAnswer);
                            if (result != null)
                            {
                                answer.AnswerNumber = result.Index;
                                labelPicker.Text = result.Text;
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    });
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Search callback that keeps items whose text contains the search string, ignoring case,
        /// and yields them lazily in their original order: "ye" matches "Yes" but not "No".
        /// </summary>
        private IEnumerable<PossibleAnswer> FilterAnswer(IEnumerable<PossibleAnswer> collection, String search)
        {
            foreach (var item in collection)
            {
                if (item.Text.ToUpper().Contains(search.ToUpper()))
                {
                    yield return item;
                }
            }
        }

        #endregion
    }
}
