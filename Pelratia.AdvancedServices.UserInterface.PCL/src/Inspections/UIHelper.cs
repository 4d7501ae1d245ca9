/*
 * Builds the Xamarin.Forms views for inspection questionnaires: the editable question cards,
 * read-only summaries and a defect list, all driven by Definition, QuestionGroup and Question
 * objects. GenerateLayout stores its inputs in static fields, then builds one expander per group
 * and passes each question to AddQuestion, which picks an input control by InputType and binds it
 * to question.ResponseItem. Taps on drop-downs, signatures, notes, photos and attachments go to
 * static handlers that open a page or the camera and write the result back into the same
 * ResponseItem, so bound controls show the change. The attachments handler finds a question's
 * group through the stored inputs, so it depends on the last GenerateLayout call, and two static
 * flags stop a second selection or notes page from opening. GetReadOnlyInspectionDisplay and
 * GetInspectionDefectsGrid build display-only views from a definition with the same card helpers,
 * using colours fixed at build time.
 */
using Xamarin.Forms;
using Telerik.XamarinForms.Primitives;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Questionnaires;
using System.Linq;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using System.Collections.Generic;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.UserInterface.Inspections.QuestionViews;
using Application = Xamarin.Forms.Application;
using ImageButton = Pelratia.Common.UI.ImageButton;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    /// <summary>
    /// Builds the inspection screens: the editable question layout, the read-only summaries and the
    /// defect list. It keeps static state from the most recent GenerateLayout call, so only one
    /// editable layout is tracked at a time.
    /// </summary>
    public static class UIHelper
    {
        /// <summary>
        /// These three fields record the inputs of the last GenerateLayout call. The attachments
        /// button uses them later to find the question's group, so they describe whichever layout
        /// was built most recently, not necessarily the one the tapped button belongs to.
        /// </summary>
        private static InspectionDataWrapper lastInspectionData;
        /// <summary>
        /// CalculateQuestionGroup is the only reader of this mode. It decides whether the current
        /// or the child definition's groups are searched. GenerateLayout stores it but does not use
        /// it when building.
        /// </summary>
        private static InspectionWorkflowMode lastWorkflowMode;
        /// <summary>
        /// This flag matters only when lastWorkflowMode is ReInspection. In that mode it picks the
        /// child definition's groups over the current definition's when an attachments button is
        /// tapped.
        /// </summary>
        private static bool lastDisplayChild;
        /// <summary>
        /// This is set while the answer selection page is open, so a second tap is ignored instead
        /// of opening another page.
        /// </summary>
        private static bool isSelecting = false;
        /// <summary>
        /// This is set while the notes editor page is open, so repeated taps on Add/Edit open only
        /// one editor.
        /// </summary>
        private static bool isEditing = false;

        /// <summary>
        /// Builds one expander per question group, holding one card per question. When displayChild
        /// is true the child definition's groups are used instead of the current definition's. Any
        /// exception is logged and the layout built so far is returned.
        /// </summary>
        public static InspectionLayout GenerateLayout(InspectionDataWrapper inspectionData, InspectionWorkflowMode workflowMode, bool displayChild)
        {
            // These assignments run before the try, so the static fields hold this call's inputs
            // even if the build below throws. A later attachments tap on any card then searches
            // this data, not the data the card was built from.
            lastInspectionData = inspectionData;
            lastWorkflowMode = workflowMode;
            lastDisplayChild = displayChild;

            // The layout is created outside the try so the method always has an object to return.
            // If the title lookup throws, Title stays null, and if a group fails, the scroll view
            // keeps no content. Zero spacing in the container lets the group expanders sit flush
            // against each other.
            var inspectionLayout = new InspectionLayout()
            {
                QuestionDisplayView = new ScrollView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                },
                QuestionsContainer = new StackLayout()
                {
                    Spacing = 0
                }
            };

            try
            {
                int top = 0;
                // The two branches build the same structure of one expander per group, each
                // holding one card per question. They differ only in which definition supplies the
                // title and the groups. If displayChild is true but ChildDefinition is null, the
                // first access throws, the exception is logged, and the caller gets a layout
                // without title or content.
                if (displayChild)
                {
                    // The child definition's response description becomes the page title when the
                    // child is displayed.
                    inspectionLayout.Title = inspectionData.CurrentDefinition.ChildDefinition.Response.Description;

                    // Groups are visited in GroupCollection order, so the expanders appear on
                    // screen in that order. Within each group the cards follow QuestionCollection
                    // order.
                    foreach (QuestionGroup group in inspectionData.CurrentDefinition.ChildDefinition.GroupCollection)
                    {
                        // GetGroupHeaderGrid(QuestionGroup) uses the group's Text as is, with no
                        // tab prefix, and returns an expander that starts expanded.
                        var expander = GetGroupHeaderGrid(group);

                        // This transparent, zero-spacing stack holds the question cards for one
                        // group. It becomes the expander's content only once every card has been
                        // added.
                        var groupContainer = new StackLayout()
                        {
                            Padding = 0,
                            Margin = 0,
                            Spacing = 0,
                            BackgroundColor = Color.Transparent
                        };

                        top++;
                        // AddQuestion catches and logs its own exceptions. A question that fails
                        // to build is left out, and the remaining questions of the group and the
                        // later groups are still built.
                        foreach (Question question in group.QuestionCollection)
                        {
                            AddQuestion(question, groupContainer);
                            top++;
                        }

                        // Setting Content after the loop means the expander never shows a
                        // half-filled group while the cards are being added.
                        expander.Content = groupContainer;
                        inspectionLayout.QuestionsContainer.Children.Add(expander);
                    }
                }
                else
                {
                    // Without displayChild the current definition supplies both the title and the
                    // groups. This is the same source that CalculateQuestionGroup searches in the
                    // Editing, Continuation and Review modes.
                    inspectionLayout.Title = inspectionData.CurrentDefinition.Response.Description;

                    // The child definition is not touched in this branch. A child definition that
                    // exists is not shown in the editable layout unless displayChild is true.
                    foreach (QuestionGroup group in inspectionData.CurrentDefinition.GroupCollection)
                    {
                        var expander = GetGroupHeaderGrid(group);

                        var groupContainer = new StackLayout()
                        {
                            Padding = 0,
                            Margin = 0,
                            Spacing = 0,
                            BackgroundColor = Color.Transparent
                        };

                        top++;
                        foreach (Question question in group.QuestionCollection)
                        {
                            AddQuestion(question, groupContainer);
                            top++;
                        }

                        expander.Content = groupContainer;
                        inspectionLayout.QuestionsContainer.Children.Add(expander);
                    }
                }

                // The container is attached to the scroll view only after every group is built. If
                // an exception interrupts the build, QuestionDisplayView has no content.
                inspectionLayout.QuestionDisplayView.Content = inspectionLayout.QuestionsContainer;
            }
            catch (System.Exception ex)
            {
                // Only exceptions from the group and question loop reach here, because AddQuestion
                // handles its own. The partly filled QuestionsContainer is still returned, but it
                // is not attached to QuestionDisplayView.
                ErrorLogger.WriteLog(ex);
            }

            return inspectionLayout;
        }

        /// <summary>
        /// Adds one question card to the container. The card's inner grid has a 20-wide status
        /// column 0 and rows 0 to 2: row 0 is the header, row 1 the input and row 2 the comment and
        /// attachment options. Errors are logged and the question is left out.
        /// </summary>
        private static void AddQuestion(Question question, StackLayout questionsContainer)
        {
            try
            {
                // The outer grid has one star-sized cell and the question as BindingContext. The
                // card built below becomes its only child.
                var outerGrid = GetOuterQuestionGrid(question);

                // The card comes back with its header already in row 0, column 1. Its Content is a
                // Grid whose BindingContext is the question, so the children added below can bind
                // through it.
                var innerGrid = GetInnerQuestionGrid(question);
                // If GetInnerQuestionGrid failed before setting Content, this cast yields null.
                // The first use below then throws into this method's catch, and the question is
                // dropped.
                var innerGridContentView = innerGrid.Content as Grid;

                // The BoxView's BindingContext is set directly, so the Color binding below
                // resolves against the question even before the card is placed in a parent.
                var statusBorder = new BoxView()
                {
                    BindingContext = question,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = ResourceHelper.ContentBorderColor
                };
                // The bar colour follows ResponseItem.AnswerStatusColor, so it changes as the
                // answer changes without rebuilding the card.
                statusBorder.SetBinding(BoxView.ColorProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.AnswerStatusColor)));

                // The trigger hides the bar whenever its BackgroundColor becomes transparent.
                AddDataTrigger(statusBorder);

                // Column 0 is the fixed 20-wide column declared in GetInnerQuestionGrid. The bar
                // is the only element placed there.
                Grid.SetColumn(statusBorder, 0);
                Grid.SetRow(statusBorder, 0);
                // The bar spans all three rows, so it runs down the full height of the card.
                Grid.SetRowSpan(statusBorder, 3);
                innerGridContentView.Children.Add(statusBorder);

                // Each case places its input in row 1, column 1, under the header. Inputs that
                // open a page or dialog attach a static handler that finds the question through
                // the sender's BindingContext. An InputType not listed falls to default and gets a
                // card with only the header, the status bar and any options row.
                switch (question.InputType)
                {
                    case InputType.ButtonGroup:
                    case InputType.DropDownPickerDynamic:
                        // GetButtonGroup selects the segment whose title matches the stored
                        // TextResponse. When there is none, it selects the answers marked
                        // IsDefault. Its IsEnabled follows Question.IsEnabled.
                        var buttonGroup = GetButtonGroup(question);
                        // Tapping a segment writes the answer through buttonGroup_ItemTapped.
                        // Dynamic drop-downs are shown as the same segmented buttons.
                        buttonGroup.ItemTapped += buttonGroup_ItemTapped;
                        Grid.SetColumn(buttonGroup, 1);
                        Grid.SetRow(buttonGroup, 1);
                        innerGridContentView.Children.Add(buttonGroup);
                        break;
                    case InputType.Number:
                        // An unanswered question starts at RangeMin before the stepper binds, so
                        // the stepper's Minimum accepts the starting value. A value stored earlier
                        // is kept.
                        if (!question.ResponseItem.NumericResponse.HasValue)
                        {
                            question.ResponseItem.NumericResponse = question.RangeMin;
                        }

                        // The star column takes the stepper and the fixed 50-wide column shows the
                        // value. The grid is centred vertically within the input row.
                        var stepperGrid = new Grid()
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.Center,
                            ColumnDefinitions = new ColumnDefinitionCollection()
                            {
                                new ColumnDefinition { Width = new GridLength(200, GridUnitType.Star) },
                                new ColumnDefinition { Width = new GridLength(50, GridUnitType.Absolute) }
                            }
                        };
                        // GetStepper sets Minimum and Maximum from RangeMin and RangeMax and the
                        // step from DecimalPlaces. It binds Value two-way to NumericResponse,
                        // which was given a starting value just above.
                        var stepper = GetStepper(question);
                        // The handler copies NumericResponseString into TextResponse, so the
                        // number is stored in both forms whenever the stepper value changes.
                        stepper.ValueChanged += stepper_ValueChanged;
                        stepper.VerticalOptions = LayoutOptions.Center;
                        // The label has no Style, so its font size comes only from the platform
                        // switch below and its colour from the defaults.
                        var label = new Label
                        {
                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            FontAttributes = FontAttributes.Bold,
                            BindingContext = question,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.Center,
                        };
                        // The value label's size differs per platform. On any other platform the
                        // style's default size is kept.
                        switch (Xamarin.Forms.Device.RuntimePlatform)
                        {
                            case Device.iOS:
                                label.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                                break;
                            case Device.Android:
                                label.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
                                break;
                            case Device.UWP:
                                label.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
                                break;
                        }

                        // The label shows NumericResponse directly. stepper_ValueChanged copies
                        // the string form into TextResponse.
                        label.SetBinding(Label.TextProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.NumericResponse), BindingMode.TwoWay));
                        // Children.Add with column and row arguments places the stepper at column
                        // 0, row 0 and the label at column 1, row 0 of the stepper grid.
                        stepperGrid.Children.Add(stepper, 0, 0);
                        stepperGrid.Children.Add(label, 1, 0);
                        // The whole stepper grid fills the card's input cell, so the stepper and
                        // the value label share row 1.
                        Grid.SetColumn(stepperGrid, 1);
                        Grid.SetRow(stepperGrid, 1);
                        innerGridContentView.Children.Add(stepperGrid);
                        break;
                    // The free-text entry is bound to TextResponse. Entry.Text binds two-way by
                    // default, so each keystroke is written straight into the response.
                    case InputType.NText:
                        // GetEntry only sets the keyboard, the margin and the IsEnabled binding.
                        // The Text binding is added here by the caller.
                        var ntextboxInput = GetEntry(question, Keyboard.Text);
                        ntextboxInput.SetBinding(Entry.TextProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.TextResponse)));
                        Grid.SetColumn(ntextboxInput, 1);
                        Grid.SetRow(ntextboxInput, 1);
                        innerGridContentView.Children.Add(ntextboxInput);
                        break;
                    // NNumeric differs from NText only by the numeric keyboard. The value is still
                    // stored as text in TextResponse, with no decimal-place rule applied by this
                    // entry.
                    case InputType.NNumeric:
                        var nnumericInput = GetEntry(question, Keyboard.Numeric);
                        nnumericInput.SetBinding(Entry.TextProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.TextResponse)));
                        Grid.SetColumn(nnumericInput, 1);
                        Grid.SetRow(nnumericInput, 1);
                        innerGridContentView.Children.Add(nnumericInput);
                        break;
                    // Both drop-down types open the searchable selection page instead of an inline
                    // list.
                    case InputType.DropDownExtended:
                    case InputType.ChecklistDropDown:
                        // GetExtendedPicker returns an entry that starts disabled, follows
                        // Question.IsEnabled, and shows "Tap to select..." while TextResponse is
                        // empty.
                        var pickerExtended = GetExtendedPicker(question);
                        // The entry only displays the chosen text. It is disabled unless the
                        // question is enabled, so it cannot be typed into.
                        pickerExtended.SetBinding(Entry.TextProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.TextResponse)));

                        // extendedPicker_Tapped reads the question from the sender's
                        // BindingContext. That is why the transparent receiver below is given the
                        // question instead of relying on a parent.
                        var tappedGesture = new TapGestureRecognizer();
                        tappedGesture.Tapped += extendedPicker_Tapped;
                        var gestureReceiver = new BoxView()
                        {
                            BackgroundColor = Color.Transparent,
                            BindingContext = question
                        };
                        gestureReceiver.GestureRecognizers.Add(tappedGesture);

                        // The entry spans both columns. The transparent BoxView sits over column 1
                        // only and is added after the entry, so it lies on top and receives the
                        // taps that open the selection page.
                        Grid.SetColumn(pickerExtended, 0);
                        Grid.SetColumnSpan(pickerExtended, 2);
                        Grid.SetRow(pickerExtended, 1);

                        Grid.SetColumn(gestureReceiver, 1);
                        Grid.SetRow(gestureReceiver, 1);
                        innerGridContentView.Children.Add(pickerExtended);
                        innerGridContentView.Children.Add(gestureReceiver);
                        break;
                    case InputType.Signature:
                        // GetSignaturePad returns a non-editable pad whose SignatureString is
                        // bound to SignatureData and whose IsEnabled follows the question.
                        var signaturePad = GetSignaturePad(question);
                        // The overlay is added after the pad, so it lies above the non-editable
                        // pad and turns a tap into opening the full signature page.
                        var signatureOverlay = GetSignaturePadOverlay(question);

                        // signatureGesture_Tapped casts its sender to BoxView and reads the
                        // question from it, so the recognizer must stay on the overlay, which
                        // GetSignaturePadOverlay gives the question as BindingContext.
                        var tappedSignature = new TapGestureRecognizer();
                        tappedSignature.Tapped += signatureGesture_Tapped;
                        signatureOverlay.GestureRecognizers.Add(tappedSignature);

                        Grid.SetColumn(signaturePad, 1);
                        Grid.SetRow(signaturePad, 1);
                        Grid.SetColumn(signatureOverlay, 1);
                        Grid.SetRow(signatureOverlay, 1);
                        innerGridContentView.Children.Add(signaturePad);
                        innerGridContentView.Children.Add(signatureOverlay);
                        break;
                    case InputType.Notes:
                        // GetEditor returns a grid with a label bound to TextResponse in column 0
                        // and an Add/Edit ImageButton in the fixed 90-wide column 1. The button's
                        // BindingContext is the question.
                        var editor = GetEditor(question);
                        // Only children whose exact type is ImageButton get the click handler. A
                        // subclass would not match this check.
                        foreach (var item in editor.Children)
                        {
                            if (item.GetType() == typeof(ImageButton))
                            {
                                var button = item as ImageButton;
                                button.Clicked += editorButton_Clicked;
                            }
                        }
                        Grid.SetColumn(editor, 1);
                        Grid.SetRow(editor, 1);
                        innerGridContentView.Children.Add(editor);
                        break;
                    case InputType.Photo:
                        // GetPhotoGrid stacks a "tap to add" frame, a loading indicator and an
                        // image bound to TextResponse in one 200-high cell. The grid's IsEnabled
                        // follows the question.
                        var photoGrid = GetPhotoGrid(question);
                        var photoGesture = new TapGestureRecognizer();
                        // The command captures this question's photo grid, so the result updates
                        // that question's frame and image.
                        photoGesture.Command = new Command(() =>
                        {
                            ShowPhotoQuestionDialog(photoGrid);
                        });
                        // The recognizer is attached to the whole photo grid, so a tap anywhere in
                        // its 200-high cell starts the camera for this question.
                        photoGrid.GestureRecognizers.Add(photoGesture);
                        Grid.SetColumn(photoGrid, 1);
                        Grid.SetRow(photoGrid, 1);
                        innerGridContentView.Children.Add(photoGrid);
                        break;
                    default:
                        break;
                }

                // Comment and attachment controls go in row 2, and only when the question asks for
                // any.
                if (question.AdditionalOptions != AdditionalOptionsType.None)
                {
                    // GetAdditionalOptionsGrid turns Attachments into comment plus attachments
                    // when ShowCommentInput is true. It returns an empty grid for any setting it
                    // does not handle.
                    var additionalOptionsGrid = GetAdditionalOptionsGrid(question);
                    foreach (var item in additionalOptionsGrid.Children)
                    {
                        // The exact type check picks out the attachments button. The command
                        // passes the button itself as sender, so its BindingContext supplies the
                        // question.
                        if (item.GetType() == typeof(SmallImageButton))
                        {
                            var button = item as SmallImageButton;
                            button.Command = new Command(() =>
                            {
                                manageAttachmentsButton_Clicked(item, new System.EventArgs());
                            });
                        }
                    }
                    // Row 2 is the third auto-height row of the card, below the input. The options
                    // grid fills column 1, next to the status bar.
                    Grid.SetRow(additionalOptionsGrid, 2);
                    Grid.SetColumn(additionalOptionsGrid, 1);
                    innerGridContentView.Children.Add(additionalOptionsGrid);
                }

                Grid.SetRow(innerGridContentView, 0);
                Grid.SetColumn(innerGridContentView, 0);
                // The card goes into the outer grid, and the outer grid into the group's
                // container, only after every part is built. An exception anywhere above leaves
                // the whole question out of the group.
                outerGrid.Children.Add(innerGrid);
                questionsContainer.Children.Add(outerGrid);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens the searchable answer list for a drop-down question. The picked answer replaces
        /// the previous one: the new answer is marked selected and the old one is cleared.
        /// Cancelling, which returns null, leaves the response unchanged.
        /// </summary>
        private static async void extendedPicker_Tapped(object sender, System.EventArgs e)
        {
            try
            {
                // isSelecting is static and shared by every drop-down card. While one selection
                // page is open, taps on any drop-down, in this layout or another, are ignored.
                if (!isSelecting)
                {
                    isSelecting = true;
                    // The sender is the transparent BoxView laid over the entry in AddQuestion.
                    // Its BindingContext is the question set when the receiver was built.
                    var boxView = sender as BoxView;
                    var question = (boxView.BindingContext as Question);

                    if (question.ResponseItem.SelectedAnswer != null)
                    {
                        // The current answer is flagged before the list opens, so the list can
                        // show it as selected.
                        question.ResponseItem.SelectedAnswer.IsSelected = true;
                    }

                    if (question != null)
                    {
                        // The filter is applied to a copy of AnswerCollection made by
                        // ToObservableCollection. The search is a case-insensitive substring match
                        // on Text.
                        var answer = await CardGroupIndexPage.SelectItem<Answer>("Select answer", "Search answer", question.AnswerCollection.ToObservableCollection(), (collection, search) => { return FilterAnswer(collection, search); });

                        if (answer != null)
                        {
                            // The chosen Answer comes from the list built from
                            // question.AnswerCollection, so it is flagged and stored directly as
                            // the response's SelectedAnswer.
                            answer.IsSelected = true;
                            if (question.ResponseItem.SelectedAnswer != null)
                            {
                                question.ResponseItem.SelectedAnswer.IsSelected = false;
                            }
                            // This handler assigns only SelectedAnswer and the IsSelected flags.
                            // It does not write AnswerId, TextResponse or DefectLevel itself.
                            question.ResponseItem.SelectedAnswer = answer;
                        }
                    }
                    // The flag is cleared after the awaited page returns, whether or not an answer
                    // was picked, so the next tap can open the page again.
                    isSelecting = false;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The filter is lazy: it yields the matching answers one at a time, in the order of the
        /// given collection, without building a new list.
        /// </summary>
        private static IEnumerable<Answer> FilterAnswer(IEnumerable<Answer> collection, string search)
        {
            foreach (var item in collection)
            {
                // Both sides are upper-cased, so for example "val" matches "Valve". An empty
                // search matches every answer.
                if (item.Text.ToUpper().Contains(search.ToUpper()))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Opens the signature page seeded with the existing signature. An empty or null result
        /// leaves the stored signature and text unchanged.
        /// </summary>
        private static async void signatureGesture_Tapped(object sender, System.EventArgs e)
        {
            try
            {
                // The sender is the overlay BoxView from GetSignaturePadOverlay. Its
                // BindingContext is the question whose SignatureData seeds the page.
                var boxView = sender as BoxView;
                var question = (boxView.BindingContext as Question);
                // The page header and the clear and submit captions are looked up by key from the
                // language manager. The existing SignatureData is passed in so the page can start
                // from the stored signature.
                var svg = await SignaturesPage.GetSignature(
                            Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("SignaturePageHeader"),
                            Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("SignaturePageClearText"),
                            Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("SignaturePageSubmitText"), question.ResponseItem.SignatureData);
                if (!string.IsNullOrEmpty(svg))
                {
                    // TextResponse gets a fixed marker so the question counts as answered. The
                    // image itself is stored in SignatureData.
                    question.ResponseItem.TextResponse = "Signed";
                    question.ResponseItem.SignatureData = svg;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static void dropDownExtendedGesture_Tapped(object sender, System.EventArgs e)
        {
            try
            {
                var question = ((sender as Entry).BindingContext as Question);
                const string items = "";

                if (!string.IsNullOrEmpty(items))
                {
                    question.ResponseItem.TextResponse = items;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Mirrors the stepper value into TextResponse as NumericResponseString, so the number is
        /// also held as text.
        /// </summary>
        private static void stepper_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                // The stepper's BindingContext is the question set in GetStepper, so the response
                // is reached through the sender without any captured variable. Any stepper with
                // that context can share this one handler.
                var response = ((sender as Stepper).BindingContext as Question).ResponseItem;
                response.TextResponse = response.NumericResponseString;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Rejects an edit by restoring the previous text. With DecimalPlaces 0, any "." is
        /// rejected. With DecimalPlaces 2, "1.23" is kept and "1.234" is reverted. Only the part
        /// between the first and second "." is counted.
        /// </summary>
        private static void ntextboxInput_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var question = ((sender as Entry).BindingContext as Question);

                if (question.DecimalPlaces == 0)
                {
                    if (e.NewTextValue.Contains("."))
                    {
                        question.ResponseItem.TextResponse = e.OldTextValue;
                    }
                }
                else if ((question.DecimalPlaces > 0) && (e.NewTextValue.Contains(".")) && ((e.NewTextValue.Split('.')[1]).Length > question.DecimalPlaces))
                {
                    question.ResponseItem.TextResponse = e.OldTextValue;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static void checkbox_Toggled(object sender, ToggledEventArgs e)
        {
            try
            {
                var toggleSwitch = sender as Switch;
                if (toggleSwitch != null)
                {
                    var question = (toggleSwitch.BindingContext as Question);
                    if (toggleSwitch.IsToggled)
                    {
                        // The switch expects the question to have answers whose Text is exactly
                        // "Checked" and "Unchecked". It stores the matching answer's Id.
                        question.ResponseItem.AnswerId = (question.AnswerCollection.FirstOrDefault(answer => answer.Text == "Checked")).Id;
                    }
                    else
                    {
                        question.ResponseItem.AnswerId = (question.AnswerCollection.FirstOrDefault(answer => answer.Text == "Unchecked")).Id; ;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Records the tapped segment: the Tag carries the Answer, so AnswerId, SelectedAnswer and
        /// the displayed text are all set together.
        /// </summary>
        public static void buttonGroup_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // The sender is the ButtonGroup built by GetButtonGroup, whose BindingContext is
                // the question.
                var question = ((sender as ButtonGroup).BindingContext as Question);
                // Each segment's Tag holds its Answer object, so the tapped item leads straight to
                // the answer without any text lookup.
                var selectedAnswer = ((e.Item as Segment).Tag as Answer);

                question.ResponseItem.AnswerId = selectedAnswer.Id;
                question.ResponseItem.SelectedAnswer = selectedAnswer;
                // The segment's Title is the answer's Text. TextResponse therefore matches what
                // GetButtonGroup compares against when the card is built again, and the same
                // segment is reselected.
                question.ResponseItem.TextResponse = (e.Item as Segment).Title;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static void picker_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                var picker = sender as Picker;
                if (picker != null)
                {
                    var question = picker.BindingContext as Question;
                    // The answer is found by matching the picker's text to Answer.Text. When two
                    // answers share a text, the first one wins.
                    var answer = question.AnswerCollection.FirstOrDefault(item => item.Text == picker.Items[picker.SelectedIndex]);
                    question.ResponseItem.AnswerId = answer.Id;
                    question.ResponseItem.TextResponse = answer.Text;
                    // Picking an answer also carries its failure level into the response's
                    // DefectLevel.
                    question.ResponseItem.DefectLevel = (int)answer.FailureLevel;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static async void editorButton_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // isEditing is static, so while one notes editor is open, Add/Edit taps on every
                // notes question are ignored until it closes.
                if (!isEditing)
                {
                    isEditing = true;
                    // The sender is the Add/Edit ImageButton from GetEditor, whose BindingContext
                    // is the question. AddQuestion subscribes this handler only to that exact
                    // button type.
                    var question = ((sender as ImageButton).BindingContext as Question);
                    var response = question.ResponseItem;
                    // The notes editor is limited to 500 characters. Whatever the page returns
                    // replaces TextResponse.
                    response.TextResponse = await TextEditorPage.GetEditorText("Edit notes", question.ResponseItem.TextResponse, 500);
                    // The flag is cleared once the editor returns. Until then the earlier
                    // TextResponse stays in place, and the returned text is written in a single
                    // assignment.
                    isEditing = false;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens the attachment list page with the question, its group and the last inspection
        /// data, passed as named items.
        /// </summary>
        private static void manageAttachmentsButton_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // The sender is the button passed in by the Command in AddQuestion. Its
                // BindingContext is the question set in GetAdditionalOptionsGrid.
                var question = ((sender as SmallImageButton).BindingContext as Question);

                // The group is looked up in the data of the most recent GenerateLayout call. It is
                // null if no group matches or if the stored mode is not one of the handled modes.
                var group = CalculateQuestionGroup(question);
                // The page receives the question, its group and the inspection data as keyed items
                // in one collection, with a null group passed through as is.
                var data = new Pelratia.Base.ObjectModel.NameValueItemCollection();
                data.Add(new NameValueItem { Key = "Question", Value = question });
                data.Add(new NameValueItem { Key = "Group", Value = group });
                data.Add(new NameValueItem { Key = "InspectionData", Value = lastInspectionData });

                WindowManager.PushAsync<Pelratia.AdvancedServices.UserInterface.Inspections.AttachmentListPage>(data);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Finds the question's group in the definition the last layout was built from. The
        /// Editing, Continuation and Review modes use the current definition. ReInspectionStarted
        /// uses the child definition. ReInspection uses the child definition only when the child
        /// was displayed. Any other mode, or no match, returns null.
        /// </summary>
        private static QuestionGroup CalculateQuestionGroup(Question question)
        {
            // group starts as null, so a mode with no branch below, a GroupId with no match, or a
            // caught exception all return null.
            QuestionGroup group = null;
            try
            {
                // In every branch the match is by Id: the first group whose Id equals
                // question.GroupId is returned. With duplicate Ids the earlier group in
                // GroupCollection wins.
                if (lastWorkflowMode == InspectionWorkflowMode.Editing || lastWorkflowMode == InspectionWorkflowMode.Continuation || lastWorkflowMode == InspectionWorkflowMode.Review)
                {
                    group = lastInspectionData.CurrentDefinition.GroupCollection.FirstOrDefault(questionGroup => questionGroup.Id == question.GroupId);
                }
                else if (lastWorkflowMode == InspectionWorkflowMode.ReInspectionStarted)
                {
                    // ReInspectionStarted always searches the child definition, whatever
                    // lastDisplayChild holds. A null ChildDefinition throws here and is logged,
                    // giving null.
                    group = lastInspectionData.CurrentDefinition.ChildDefinition.GroupCollection.FirstOrDefault(questionGroup => questionGroup.Id == question.GroupId);
                }
                else if (lastWorkflowMode == InspectionWorkflowMode.ReInspection)
                {
                    if (!lastDisplayChild)
                    {
                        group = lastInspectionData.CurrentDefinition.GroupCollection.FirstOrDefault(questionGroup => questionGroup.Id == question.GroupId);
                    }
                    else
                    {
                        group = lastInspectionData.CurrentDefinition.ChildDefinition.GroupCollection.FirstOrDefault(questionGroup => questionGroup.Id == question.GroupId);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return group;
        }

        /// <summary>
        /// Takes a photo using the cached camera setting and applies the result to the question's
        /// photo grid.
        /// </summary>
        private static async void ShowPhotoQuestionDialog(Grid controls)
        {
            // The camera result string and the grid that was tapped go straight to
            // ProcessPhotoQuestionResult. That method finds the question through the image inside
            // the grid.
            ProcessPhotoQuestionResult(await CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera), controls);
        }

        /// <summary>
        /// Applies a camera result to a photo question. The result may hold several parts separated
        /// by '#', and only the first part is stored, as the image path. For example, "a.jpg#x"
        /// stores "a.jpg". A result with no '#' is stored whole.
        /// </summary>
        private static void ProcessPhotoQuestionResult(string result, Grid controls)
        {
            try
            {
                // The array starts with three null slots and only slot 0 is read below. Each
                // branch therefore leaves slot 0 filled from the result.
                string[] resultArr = new string[3];

                // A null result throws at ToLower, and the catch below leaves the grid and the
                // response unchanged. Lowercasing does not affect '#', so this test only checks
                // whether a '#' is present.
                if (result.ToLower().Contains("#"))
                {
                    // Split keeps empty parts. For example, "#x" gives an empty first part, so
                    // TextResponse is set to an empty string even though the result itself was not
                    // empty.
                    resultArr = result.Split('#');
                }
                else
                {
                    resultArr[0] = result;
                }

                var imgView = default(Image);
                var frame = default(Frame);

                // The frame is the "tap to add" prompt and the image shows the stored photo. Both
                // are found by their exact type among the grid's children.
                foreach (var item in controls.Children)
                {
                    if (item.GetType() == typeof(Frame))
                    {
                        frame = (Frame)item;
                    }
                    else if (item.GetType() == typeof(Image))
                    {
                        imgView = (Image)item;
                    }
                }

                if (!string.IsNullOrEmpty(result))
                {
                    // With a photo present the prompt is hidden and the defect level is reset to
                    // 0. An empty result shows the prompt again and leaves the response unchanged.
                    frame.IsVisible = false;
                    // The question comes from the Image's BindingContext, which GetPhotoGrid sets.
                    // If the grid has no Image, imgView is null and this line throws into the
                    // catch.
                    var question = imgView.BindingContext as Question;
                    CalculateQuestionGroup(question);
                    // The image's Source is bound to TextResponse, so the path stored here is what
                    // the photo cell displays.
                    question.ResponseItem.TextResponse = resultArr[0];
                    question.ResponseItem.DefectLevel = 0;
                }
                else
                {
                    frame.IsVisible = true;
                }
            }
            catch (System.Exception)
            {

            }
        }

        #region View Grids
        /// <summary>
        /// Builds a single-cell grid with no spacing that holds one card.
        /// </summary>
        public static Grid GetOuterQuestionGrid()
        {
            // One star-sized row and one star-sized column, with no padding or spacing, so the
            // single card fills the grid.
            var grid = new Grid
            {
                Padding = 0,
                Margin = 0,
                RowSpacing = 0,
                ColumnSpacing = 0,
                ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                        },
                RowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                        }
            };
            return grid;
        }

        /// <summary>
        /// The same grid with the question as BindingContext. Children that do not set their own
        /// context can then bind through the question.
        /// </summary>
        public static Grid GetOuterQuestionGrid(Question q)
        {
            var grid = GetOuterQuestionGrid();
            grid.BindingContext = q;
            return grid;
        }

        /// <summary>
        /// Builds the card for one question: column 0 is 20 wide for the status bar, and the header
        /// goes in row 0, column 1. A null question throws before anything is built.
        /// </summary>
        public static Card GetInnerQuestionGrid(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            var card = new Card()
            {
                Padding = 0,
                Margin = 0,
                CornerRadius = 0
            };

            try
            {
                // Only column 0 is declared. Children placed in column 1 make the Xamarin.Forms
                // Grid add a default star-sized column, so column 1 takes the remaining width for
                // the header, the input and the options.
                var grid = new Grid()
                {
                    Padding = 0,
                    RowSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BindingContext = q,
                    ColumnDefinitions = new ColumnDefinitionCollection()
                    {
                        new ColumnDefinition { Width = 20 }
                    },
                    RowDefinitions = new RowDefinitionCollection()
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                // The header label sits inside a StackLayout so that the stack's background can be
                // bound to ValidationFill without touching the label's own style.
                var headerLabelStackContainer = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Padding = 0
                };

                // The style is looked up by key in the application resources. A missing key throws
                // into the catch below, and the card is returned without content.
                var headerLabel = GetLabel(q.Label, Application.Current.Resources["labelHeaderMainStyle"] as Style);
                headerLabelStackContainer.Children.Add(headerLabel);
                // The header background follows ResponseItem.ValidationFill, so the header's
                // colour changes as ValidationFill changes.
                headerLabelStackContainer.SetBinding(VisualElement.BackgroundColorProperty, new Binding(nameof(q.ResponseItem) + "." + nameof(q.ResponseItem.ValidationFill), BindingMode.OneWay));

                Grid.SetColumn(headerLabelStackContainer, 1);
                Grid.SetRow(headerLabelStackContainer, 0);
                grid.Children.Add(headerLabelStackContainer);

                // Content is set last, so any failure above returns an empty card. AddQuestion
                // then fails on the null content and leaves the question out.
                card.Content = grid;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return card;
        }

        /// <summary>
        /// Wraps a caller-supplied header label in a one-column grid with three auto rows. Null
        /// throws.
        /// </summary>
        public static Grid GetPageInnerGrid(Label headerLabel)
        {
            if (headerLabel == null)
            {
                throw new System.NullReferenceException();
            }

            // The padding is 0 on the left and 2 on the top, right and bottom. There is one
            // star-sized column and three auto-height rows.
            var outerGrid = new Grid()
            {
                Padding = new Thickness(0, 2, 2, 2),
                RowSpacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                        },
                RowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = GridLength.Auto }
                        }
            };

            try
            {
                var headerLabelStackContainer = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Padding = 0
                };

                // The header goes in row 0. Rows 1 and 2 are declared but left for the caller to
                // fill.
                headerLabelStackContainer.Children.Add(headerLabel);

                Grid.SetColumn(headerLabelStackContainer, 0);
                Grid.SetRow(headerLabelStackContainer, 0);
                outerGrid.Children.Add(headerLabelStackContainer);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return outerGrid;
        }

        /// <summary>
        /// Places the header and defect level labels together in column 1. Column 0 is an
        /// auto-width column that stays empty here. Null arguments throw.
        /// </summary>
        public static Grid GetPageInnerGrid(Label headerLabel, Label defectLevelLabel)
        {
            if (headerLabel == null)
            {
                throw new System.NullReferenceException();
            }

            if (defectLevelLabel == null)
            {
                throw new System.NullReferenceException();
            }

            // Two auto-height rows are declared but only row 0 is filled here. Column 1 takes the
            // remaining width beside the empty auto column.
            var outerGrid = new Grid()
            {
                Padding = new Thickness(0, 2, 2, 2),
                RowSpacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = GridLength.Auto },
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                        },
                RowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = GridLength.Auto },
                        }
            };
            try
            {
                var headerLabelStackContainer = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Padding = 0
                };

                // The defect level label is stacked directly under the header in the same vertical
                // StackLayout, with no spacing between them.
                headerLabelStackContainer.Children.Add(headerLabel);
                headerLabelStackContainer.Children.Add(defectLevelLabel);

                Grid.SetColumn(headerLabelStackContainer, 1);
                Grid.SetRow(headerLabelStackContainer, 0);
                outerGrid.Children.Add(headerLabelStackContainer);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return outerGrid;
        }

        /// <summary>
        /// Builds a read-only notes label next to a 90-wide Add/Edit button. AddQuestion attaches
        /// the click handler that opens the editor. The button's BindingContext is the question, so
        /// the handler can find it.
        /// </summary>
        public static Grid GetEditor(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            // The label takes the remaining width in the star-sized column and the button a fixed
            // 90 in column 1, both in one auto-height row.
            var grid = new Grid()
            {
                ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength(90, GridUnitType.Absolute) }
                        },
                RowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition { Height = GridLength.Auto }
                        }
            };

            try
            {
                var label = new Label()
                {
                    Style = Application.Current.Resources["labelMediumMainStyle"] as Style,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Start
                };

                // Label.Text cannot be edited by the user, so even with TwoWay the text only flows
                // from TextResponse into the label. Changes to the notes come back through the
                // editor page that the button opens.
                label.SetBinding(Label.TextProperty, new Binding(nameof(q.ResponseItem) + "." + nameof(q.ResponseItem.TextResponse), BindingMode.TwoWay));

                Grid.SetColumn(label, 0);
                Grid.SetRow(label, 0);

                // AddQuestion finds this button by its exact ImageButton type and hooks up
                // editorButton_Clicked. The question as BindingContext is how that handler reaches
                // the response.
                var editButton = new ImageButton
                {
                    Text = "Add/Edit",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.End,
                    HasBackground = true,
                    BindingContext = q
                };

                Grid.SetColumn(editButton, 1);
                Grid.SetRow(editButton, 0);

                grid.Children.Add(label);
                grid.Children.Add(editButton);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return grid;
        }

        /// <summary>
        /// This variant places the caller's label in column 0. The label created here is bound but
        /// never added to the grid.
        /// </summary>
        public static Grid GetPageEditor(Label databoundLabel)
        {
            if (databoundLabel == null)
            {
                throw new System.NullReferenceException();
            }

            var grid = new Grid()
            {
                ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength(90, GridUnitType.Absolute) }
                        },
                RowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition { Height = GridLength.Auto }
                        }
            };

            try
            {
                var label = new Label()
                {
                    Margin = 5,
                    Style = Application.Current.Resources["labelMediumMainStyle"] as Style,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Start
                };

                label.SetBinding(Label.TextProperty, new Binding(nameof(Question.ResponseItem) + "." + nameof(ResponseItem.TextResponse), BindingMode.TwoWay));

                // The caller's label is only positioned here. Any text or binding it shows must
                // already be set on it before it is passed in.
                Grid.SetColumn(databoundLabel, 0);
                Grid.SetRow(databoundLabel, 0);

                // This button gets no BindingContext and no Clicked handler in this method, so a
                // tap does nothing unless the caller attaches one.
                var editButton = new ImageButton
                {
                    Text = "Add/Edit",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.End,
                    HasBackground = true
                };

                Grid.SetColumn(editButton, 1);
                Grid.SetRow(editButton, 0);

                grid.Children.Add(databoundLabel);
                grid.Children.Add(editButton);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return grid;
        }

        /// <summary>
        /// Builds the comment entry, the attachments button and the attachment count in three
        /// columns: the comment fills the space and the other two take auto width.
        /// </summary>
        public static Grid GetAdditionalOptionsGrid(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            var grid = new Grid()
            {
                ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                            new ColumnDefinition { Width = GridLength.Auto },
                            new ColumnDefinition { Width = GridLength.Auto }
                        },
                RowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition { Height = GridLength.Auto }
                        }
            };

            try
            {
                // The icon is looked up by the name "camera" with the cached theme mode. The 44 by
                // 44 size is fixed.
                var manageAttachmentButton = new SmallImageButton()
                {
                    ImageSource = ToolBarIconHelper.GetResultFromModeInverse("camera", ClientDataCache.IconThemeMode),
                    HeightRequest = 44,
                    WidthRequest = 44,
                    BindingContext = q,
                    HorizontalOptions = LayoutOptions.End
                };

                // The 10 right padding keeps the count away from the card's right edge. The count
                // sits in the last auto-width column.
                var attCount = new Label
                {
                    Style = Application.Current.Resources["labelMediumMainStyle"] as Style,
                    Padding = new Thickness(0, 0, 10, 0)
                };
                // The count binds to ResponseItemAttachments.Count.
                attCount.SetBinding(Label.TextProperty, new Binding(nameof(q.ResponseItem) + "." + nameof(q.ResponseItem.ResponseItemAttachments) + "." + nameof(q.ResponseItem.ResponseItemAttachments.Count), BindingMode.OneWay));

                var comment = new Entry()
                {
                    BindingContext = q,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Placeholder = "Add comment ...",
                    Keyboard = Keyboard.Text
                };

                // The two-way binding writes typed comments straight into ResponseItem.Comment,
                // with no handler involved.
                comment.SetBinding(Entry.TextProperty, new Binding(nameof(q.ResponseItem) + "." + nameof(q.ResponseItem.Comment), BindingMode.TwoWay));

                // A question set to Attachments also gets the comment box when ShowCommentInput is
                // true.
                AdditionalOptionsType displayOptions = q.AdditionalOptions;

                if (displayOptions == AdditionalOptionsType.Attachments)
                {
                    if (q.ShowCommentInput)
                    {
                        displayOptions = AdditionalOptionsType.AddCommentAndAttachments;
                    }
                }

                // None and any value without a case add nothing, which leaves an empty one-row
                // grid. AddQuestion never calls this method for None.
                switch (displayOptions)
                {
                    // With AddComment the comment entry alone fills the star-sized column. The
                    // button and the count label are built but not added.
                    case AdditionalOptionsType.AddComment:
                        Grid.SetColumn(comment, 0);
                        Grid.SetRow(comment, 0);
                        grid.Children.Add(comment);
                        break;
                    // With Attachments alone the button and the count are added and column 0 stays
                    // empty, so both sit at the right edge.
                    case AdditionalOptionsType.Attachments:
                        Grid.SetColumn(manageAttachmentButton, 1);
                        Grid.SetRow(manageAttachmentButton, 0);
                        grid.Children.Add(manageAttachmentButton);

                        Grid.SetColumn(attCount, 2);
                        Grid.SetRow(attCount, 0);
                        grid.Children.Add(attCount);
                        break;
                    case AdditionalOptionsType.AddCommentAndAttachments:
                        Grid.SetColumn(comment, 0);
                        Grid.SetRow(comment, 0);
                        grid.Children.Add(comment);

                        Grid.SetColumn(manageAttachmentButton, 1);
                        Grid.SetRow(manageAttachmentButton, 0);
                        grid.Children.Add(manageAttachmentButton);

                        Grid.SetColumn(attCount, 2);
                        Grid.SetRow(attCount, 0);
                        grid.Children.Add(attCount);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return grid;
        }

        /// <summary>
        /// Stacks the buttons one per auto-height row, in list order.
        /// </summary>
        public static Grid GetPageButtonsGrid(List<Button> buttons)
        {
            var grid = new Grid()
            {
                ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                        },
                RowDefinitions = new RowDefinitionCollection(),
                Padding = new Thickness(5, 5, 5, 5),
                RowSpacing = 5,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            try
            {
                // One auto-height row is declared per button before any button is placed, so row
                // indexes 0 to Count - 1 exist. An empty list gives a grid with no rows or
                // children. A null list throws and is logged, and the empty grid is returned.
                foreach (var item in buttons)
                {
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }

                for (int row = 0; row < buttons.Count; row++)
                {
                    Grid.SetColumn(buttons[row], 0);
                    Grid.SetRow(buttons[row], row);

                    grid.Children.Add(buttons[row]);
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return grid;
        }

        /// <summary>
        /// Builds a picker whose items follow AnswerCollection order, so an answer's index in the
        /// collection is its picker index. A default answer is selected and also written into the
        /// response. With no default, the picker starts with nothing selected.
        /// </summary>
        public static Picker GetPicker(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            var picker = new Picker()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BindingContext = q
            };

            try
            {
                // The binding path is the plain property IsEnabled on the BindingContext, which is
                // the question.
                picker.SetBinding(Picker.IsEnabledProperty, new Binding(nameof(Question.IsEnabled)));

                foreach (Answer answer in q.AnswerCollection)
                {
                    // Items hold only the answers' Text strings. The picker index is therefore the
                    // only link back to the Answer, and it depends on the order matching
                    // AnswerCollection.
                    picker.Items.Add(answer.Text);
                }

                // When several answers are marked IsDefault, only the first one in collection
                // order is used.
                var defaultValue = q.AnswerCollection.FirstOrDefault(answer => answer.IsDefault == true);
                if (defaultValue != null)
                {
                    // Because Items follow AnswerCollection order, IndexOf gives the matching
                    // picker index. For example, a default answer third in the collection selects
                    // index 2.
                    picker.SelectedIndex = q.AnswerCollection.IndexOf(defaultValue);
                    // Building the picker writes the default answer's Id, Text and failure level
                    // into the response. Creating the control alone therefore overwrites whatever
                    // was stored in those fields.
                    q.ResponseItem.AnswerId = defaultValue.Id;
                    q.ResponseItem.TextResponse = defaultValue.Text;
                    q.ResponseItem.DefectLevel = (int)defaultValue.FailureLevel;
                }
                else
                {
                    // -1 is the Picker value for no selection, so the picker shows empty until the
                    // user chooses an item.
                    picker.SelectedIndex = -1;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return picker;
        }

        /// <summary>
        /// Builds the display-only entry for drop-down questions, with platform-specific heights.
        /// Binding IsEnabled to the question replaces the initial false.
        /// </summary>
        public static Entry GetExtendedPicker(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            var entry = new Entry()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Placeholder = "Tap to select...",
                IsEnabled = false,
                BindingContext = q,
                Margin = new Thickness(5)
            };

            try
            {
                // iOS gets a height of 44 and Android and UWP get 55. Any other platform keeps the
                // entry's default height.
                switch (Xamarin.Forms.Device.RuntimePlatform)
                {
                    case Device.iOS:
                        entry.HeightRequest = 44;
                        break;
                    case Device.Android:
                        entry.HeightRequest = 55;
                        break;
                    case Device.UWP:
                        entry.HeightRequest = 55;
                        break;
                }

                entry.SetBinding(Entry.IsEnabledProperty, new Binding(nameof(Question.IsEnabled)));
                // The entry only displays TextResponse. Taps are received by the transparent
                // BoxView that AddQuestion places over column 1 of the entry.
                entry.SetBinding(Entry.TextProperty, new Binding(nameof(q.ResponseItem) + "." + nameof(q.ResponseItem.TextResponse)));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return entry;
        }

        /// <summary>
        /// Builds one segment per answer. When the response already has text, the segment whose
        /// title matches it is selected. Otherwise the segments marked IsDefault are selected.
        /// </summary>
        public static ButtonGroup GetButtonGroup(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            var buttonGroup = new ButtonGroup()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BindingContext = q,
                Margin = new Thickness(5)
            };

            try
            {
                // The binding follows Question.IsEnabled, so a disabled question's segments cannot
                // be tapped.
                buttonGroup.SetBinding(ButtonGroup.IsEnabledProperty, new Binding(nameof(q.IsEnabled)));
                foreach (Answer answer in q.AnswerCollection)
                {
                    // The TextResponse check is made for each answer but does not change during
                    // the loop, so every segment uses the same rule. With TextResponse "Pass",
                    // only the segment titled "Pass" is selected. With no text, every IsDefault
                    // answer's segment is selected, which can be several or none.
                    if (!string.IsNullOrEmpty(q.ResponseItem.TextResponse))
                    {
                        buttonGroup.Segments.Add(new Segment()
                        {
                            Title = answer.Text,
                            Tag = answer,
                            IsSelected = answer.Text == q.ResponseItem.TextResponse
                        });
                    }
                    else
                    {
                        buttonGroup.Segments.Add(new Segment()
                        {
                            Title = answer.Text,
                            Tag = answer,
                            IsSelected = answer.IsDefault
                        });
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return buttonGroup;
        }

        /// <summary>
        /// Builds an enabled-bound entry with the given keyboard. A null question or keyboard
        /// throws.
        /// </summary>
        public static Entry GetEntry(Question q, Keyboard keys)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            // There is no fallback keyboard, so the caller must pass one. AddQuestion passes
            // Keyboard.Text or Keyboard.Numeric.
            if (keys == null)
            {
                throw new System.NullReferenceException();
            }

            var entry = new Entry()
            {
                BindingContext = q,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Keyboard = keys,
                Margin = new Thickness(5)
            };

            // No Text binding is set here. AddQuestion binds Text to TextResponse after calling
            // this method.
            entry.SetBinding(Entry.IsEnabledProperty, new Binding(nameof(q.IsEnabled)));

            return entry;
        }

        /// <summary>
        /// The entry's MaxDecimals follows the question's DecimalPlaces.
        /// </summary>
        public static NumericEntry GetNumericEntry(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            // Fixed and minimum height of 35 with the numeric keyboard. MaxDecimals is read once
            // from DecimalPlaces when the entry is built.
            var entry = new NumericEntry()
            {
                BindingContext = q,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 35,
                MinimumHeightRequest = 35,
                Keyboard = Keyboard.Numeric,
                MaxDecimals = q.DecimalPlaces
            };

            entry.SetBinding(NumericEntry.IsEnabledProperty, new Binding(nameof(q.IsEnabled)));

            return entry;
        }

        /// <summary>
        /// Builds a stepper limited to RangeMin and RangeMax, bound two-way to NumericResponse.
        /// </summary>
        public static Stepper GetStepper(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            // Minimum and Maximum are read once from RangeMin and RangeMax at build time. Later
            // changes to the range are not reflected in the stepper.
            var stepper = new Stepper()
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 50,
                Minimum = q.RangeMin,
                Maximum = q.RangeMax,
                BindingContext = q
            };

            try
            {
                stepper.SetBinding(Stepper.IsEnabledProperty, new Binding(nameof(q.IsEnabled)));
                // The step is 10 to the power of minus DecimalPlaces: 0 decimal places gives 1,
                // and 2 give 0.01. A negative value leaves the step at 1.
                var increment = (double)1;
                for (int i = q.DecimalPlaces; i > 0; i--)
                {
                    increment = increment / 10;
                }
                stepper.Increment = increment;
                // Value is bound only after Increment and the range are set. The Stepper keeps its
                // Value within Minimum and Maximum.
                stepper.SetBinding(Stepper.ValueProperty, new Binding(nameof(q.ResponseItem) + "." + nameof(q.ResponseItem.NumericResponse), BindingMode.TwoWay));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return stepper;
        }

        /// <summary>
        /// Builds a stepper with a text label of NumericResponseString. Like the Number case, it
        /// starts an unanswered value at RangeMin first.
        /// </summary>
        public static Grid GetStepperGrid(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            // NumericResponse is seeded before the stepper binds, as in AddQuestion, so the value
            // starts at the lower end of the range.
            if (!q.ResponseItem.NumericResponse.HasValue)
            {
                q.ResponseItem.NumericResponse = q.RangeMin;
            }

            var grid = new Grid()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = new GridLength(200, GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength(50, GridUnitType.Absolute) }
                        }
            };

            try
            {
                // No ValueChanged handler is attached here. The label shows NumericResponseString
                // instead, so the text form is read rather than copied into TextResponse.
                var stepper = GetStepper(q);

                var label = new Label
                {
                    Style = Application.Current.Resources["labelMediumMainStyle"] as Style
                };

                label.SetBinding(Label.TextProperty, new Binding(nameof(q.ResponseItem) + "." + nameof(q.ResponseItem.NumericResponseString)));

                // The stepper is in the star-sized column 0 and the label in the fixed 50-wide
                // column 1, both in row 0.
                grid.Children.Add(stepper, 0, 0);
                grid.Children.Add(label, 1, 0);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return grid;
        }

        /// <summary>
        /// Builds a non-editable pad bound to the question's SignatureData, taking its colours from
        /// the app resources.
        /// </summary>
        public static SignaturePad GetSignaturePad(Question q)
        {
            if (q == null)
            {
                throw new System.NullReferenceException();
            }

            // The colours are cast from the contentBackgroundColor and textMainColor resource
            // entries. A missing key throws out of this method, because it has no catch.
            var signaturePad = new SignaturePad()
            {
                EditableSignature = false,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 100,
                WidthRequest = 300,
                BindingContext = q,
                BackgroundColor = (Color)Application.Current.Resources["contentBackgroundColor"],
                SignatureColor = (Color)Application.Current.Resources["textMainColor"]
            };

            // The pad is disabled whenever the question is, and SignatureString follows
            // SignatureData.
            signaturePad.SetBinding(SignaturePad.IsEnabledProperty, new Binding(nameof(q.IsEnabled)));
            signaturePad.SetBinding(SignaturePad.SignatureStringProperty, new Binding(nameof(q.ResponseItem) + "." + nameof(q.ResponseItem.SignatureData)));

            return signaturePad;
        }

        public static SignaturePad GetPageSignaturePad()
        {
            // The same size and colours as GetSignaturePad, but with no BindingContext and no
            // bindings. The signature shown depends on whatever the caller sets.
            var signaturePad = new SignaturePad()
            {
                EditableSignature = false,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 100,
                WidthRequest = 300,
                BackgroundColor = (Color)Application.Current.Resources["contentBackgroundColor"],
                SignatureColor = (Color)Application.Current.Resources["textMainColor"]
            };

            return signaturePad;
        }

        /// <summary>
        /// The overlay is 200 tall, over a pad that is 100 tall, so taps near the pad still open
        /// the signature page.
        /// </summary>
        public static BoxView GetSignaturePadOverlay(Question q)
        {
            // With a transparent Color the pad below shows through. The question as BindingContext
            // is what signatureGesture_Tapped reads.
            var signaturePadOverlay = new BoxView()
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 200,
                WidthRequest = 300,
                Color = Color.Transparent,
                BindingContext = q
            };

            return signaturePadOverlay;
        }

        public static BoxView GetPageSignaturePadOverlay()
        {
            // Centered rather than CenterAndExpand, with no BindingContext and no gesture.
            // GetReadOnlySignatureGrid lays it over its pad.
            var signaturePadOverlay = new BoxView()
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 200,
                WidthRequest = 300,
                Color = Color.Transparent
            };

            return signaturePadOverlay;
        }

        /// <summary>
        /// Builds the photo cell: a "tap to add" frame, shown only while there is no response, then
        /// a loading indicator and the image. The image comes from TextResponse, which holds the
        /// photo path. The children are stacked in add order, with the image on top.
        /// </summary>
        public static Grid GetPhotoGrid(Question question)
        {
            var grid = new Grid()
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 200,
                BindingContext = question,
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                },
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = new GridLength(200, GridUnitType.Absolute) }
                }
            };

            try
            {
                // When the question is disabled the grid is disabled too.
                grid.SetBinding(VisualElement.IsEnabledProperty, new Binding(nameof(question.IsEnabled)));

                // IsVisible is set once from HasResponse and is not bound.
                // ProcessPhotoQuestionResult hides or shows the frame again after each camera
                // result.
                var frame = new Frame()
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    BorderColor = (Color)Application.Current.Resources["contentBorderColor"],
                    BackgroundColor = (Color)Application.Current.Resources["contentBackdropColor"],
                    HasShadow = true,
                    BindingContext = question,
                    Content = new Label
                    {
                        Text = "Tap to add a photo",
                        Style = Application.Current.Resources["labelMediumMainStyle"] as Style,
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center
                    },
                    IsVisible = !question.ResponseItem.HasResponse
                };

                var loadingView = new ActivityIndicator
                {
                    HeightRequest = 100,
                    WidthRequest = 200,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    BackgroundColor = Color.White,
                    IsRunning = true,
                    BindingContext = question
                };

                // The indicator is visible while HasResponse is true. It sits behind the image,
                // which is added after it.
                loadingView.SetBinding(ActivityIndicator.IsVisibleProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.HasResponse)));

                var image = new Image()
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Aspect = Aspect.AspectFit,
                    HeightRequest = 200,
                    BindingContext = question
                };

                // The image shows whatever path TextResponse holds. ProcessPhotoQuestionResult
                // writes the first '#'-separated part of the camera result there.
                image.SetBinding(Image.SourceProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.TextResponse)));

                grid.Children.Add(frame);
                grid.Children.Add(loadingView);
                grid.Children.Add(image);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return grid;
        }

        /// <summary>
        /// Builds the defect card. In Locking mode the header reads as a warning summary, otherwise
        /// it names the subject. It lists each response item with DefectLevel above 0, or "None"
        /// when the response has no defects.
        /// </summary>
        public static Card GetInspectionDefectsGrid(Definition definition, InspectionWorkflowMode mode)
        {
            if (definition == null)
            {
                throw new System.NullReferenceException();
            }

            var card = new Card();

            try
            {
                var mainContainer = new StackLayout()
                {
                    Padding = 0,
                    Orientation = StackOrientation.Vertical
                };
                // outer first holds the header. The "None" branch then reuses the variable for a
                // new padded grid, while the header grid stays inside innerGrid.
                Grid outer = null;

                // Row 0 holds the header and row 1 the defect list or "None". The 5 bottom padding
                // separates the card from what follows.
                var outerGrid = new Grid()
                {
                    RowSpacing = 0,
                    Padding = new Thickness(0, 0, 0, 5),
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) }
                    },
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                var innerGrid = new Grid()
                {
                    Padding = 0
                };

                outer = new Grid()
                {
                    Padding = 0
                };

                string headerText = "";

                if(mode == InspectionWorkflowMode.Locking)
                {
                    headerText = "Warning Summary";
                }
                else
                {
                    headerText = string.Format("Defects for {0}", definition.Response.SubjectDescription);
                }

                var header = GetLabel(headerText, Application.Current.Resources["labelHeaderMainStyle"] as Style);
                outer.Children.Add(header);

                innerGrid.Children.Add(outer);

                // ResponseHasDefects alone chooses between "None" and the list. If it is true but
                // no item has DefectLevel above 0, the list section is left empty.
                if (!definition.ResponseHasDefects)
                {
                    outer = new Grid()
                    {
                        Padding = new Thickness(20, 10)
                    };

                    outer.Children.Add(GetLabel("None", Application.Current.Resources["labelMediumMainStyle"] as Style));
                    mainContainer.Children.Add(outer);
                }
                else
                {
                    // Defects are listed in ItemCollection order. Items with DefectLevel 0 or
                    // below are skipped.
                    foreach (var item in definition.Response.ItemCollection)
                    {
                        if (item.DefectLevel > 0)
                        {

                            // Each defect row has an auto-width column for the tick and a
                            // star-sized column holding the item label above the failure line.
                            var failInnerGrid = new Grid()
                            {
                                Padding = 0,
                                Margin = 0,
                                RowSpacing = 0,
                                ColumnSpacing = 0,
                                ColumnDefinitions = new ColumnDefinitionCollection()
                                {
                                    new ColumnDefinition { Width = GridLength.Auto },
                                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star)}
                                },
                                RowDefinitions = new RowDefinitionCollection()
                                {
                                    new RowDefinition { Height = GridLength.Auto },
                                    new RowDefinition { Height = GridLength.Auto }
                                }
                            };

                            var itemLabel = GetLabel(item.Label, Application.Current.Resources["labelMediumMainStyle"] as Style);
                            // Each defect line reads "<answer> - <failure text>". The failure text
                            // comes from the defect level and the item's depot.
                            var textResponse = GetLabel(string.Format("{0} - {1}", item.TextResponse, ClientDataCache.DefectMaskFailureString(item.DefectLevel, item.UnitDepot)), Application.Current.Resources["labelMediumMainStyle"] as Style);
                            itemLabel.Margin = new Thickness(5, 0, 0, 0);
                            textResponse.Margin = new Thickness(5, 0, 0, 0);

                            // BackgroundColor is copied once from AnswerStatusColor. If that
                            // colour is transparent, the trigger added below hides the tick.
                            var statusBorder = new TickControl()
                            {
                                Margin = new Thickness(20, 0, 20, 0),
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.Center,
                                BackgroundColor = item.AnswerStatusColor
                            };

                            AddDataTrigger(statusBorder);

                            Grid.SetRow(statusBorder, 0);
                            Grid.SetColumn(statusBorder, 0);
                            Grid.SetRowSpan(statusBorder, 2);
                            failInnerGrid.Children.Add(statusBorder);

                            Grid.SetRow(itemLabel, 0);
                            Grid.SetColumn(itemLabel, 1);
                            failInnerGrid.Children.Add(itemLabel);

                            Grid.SetRow(textResponse, 1);
                            Grid.SetColumn(textResponse, 1);
                            failInnerGrid.Children.Add(textResponse);

                            mainContainer.Children.Add(failInnerGrid);
                        }
                    }
                }
                // The header grid and the list are placed in rows 0 and 1 of outerGrid. The grid
                // becomes the card's content only at the end, so a failure leaves the card empty.
                Grid.SetRow(innerGrid, 0);
                Grid.SetColumn(innerGrid, 0);
                outerGrid.Children.Add(innerGrid);
                Grid.SetRow(mainContainer, 1);
                Grid.SetColumn(mainContainer, 0);
                outerGrid.Children.Add(mainContainer);
                card.Content = outerGrid;

            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return card;
        }

        /// <summary>
        /// Builds the read-only view: an expander for the response holding an optional "Additional"
        /// group and then the question groups, then the child definition in the same form if there
        /// is one. Unless hideHeaderSection is true, the notes and signature follow at the end.
        /// </summary>
        public static StackLayout GetReadOnlyInspectionDisplay(Definition definition, bool hideHeaderSection)
        {
            if (definition == null)
            {
                throw new System.NullReferenceException();
            }

            var container = new StackLayout()
            {
                Padding = 0,
                Orientation = StackOrientation.Vertical
            };

            try
            {
                // Zero spacing stacks the response expanders, notes and signature flush against
                // one another.
                container.Spacing = 0;
                // The response expander is headed by the response description and holds every
                // group of this definition, with the Additional group first when present.
                var responseHeaderExpander = GetResponseHeaderGrid(definition);

                var questionsContainer = new StackLayout()
                {
                    Padding = 0,
                    Margin = 0,
                    Spacing = 0,
                    Orientation = StackOrientation.Vertical
                };

                // The Additional group is shown only when AdditionalCollection is non-null and has
                // at least one entry.
                if (definition.Response.AdditionalCollection != null && definition.Response.AdditionalCollection.Count > 0)
                {
                    // The tab prefix indents group titles under the response header. Every group
                    // in this view gets the same prefix.
                    var groupExpander = GetGroupHeaderGrid(string.Format("\t{0}", "Additional"));
                    groupExpander.Margin = 0;

                    var itemContainer = new StackLayout()
                    {
                        Padding = 0,
                        Margin = 0,
                        Spacing = 0,
                        Orientation = StackOrientation.Vertical
                    };

                    foreach (ResponseAdditional item in definition.Response.AdditionalCollection)
                    {
                        Question question = new Question();
                        question.Label = item.Name;
                        // Additional values are shown through temporary questions. DefectLevel -1
                        // gives them the status colour that value maps to.
                        question.ResponseItem = new ResponseItem { TextResponse = item.Value, DefectLevel = -1 };

                        // The colour is read from the new ResponseItem at build time and passed in
                        // as a fixed value, so the card does not follow later changes.
                        itemContainer.Children.Add(GetReadOnlyQuestionGrid(question, question.ResponseItem.AnswerStatusColor));
                    }

                    groupExpander.Content = itemContainer;

                    questionsContainer.Children.Add(groupExpander);
                }

                foreach (QuestionGroup group in definition.GroupCollection)
                {
                    var groupExpander = GetGroupHeaderGrid(string.Format("\t{0}", group.Text));
                    groupExpander.Margin = 0;

                    var groupContainer = new StackLayout()
                    {
                        Padding = 0,
                        Margin = 0,
                        Spacing = 0,
                        Orientation = StackOrientation.Vertical
                    };

                    foreach (Question question in group.QuestionCollection)
                    {
                        // Each read-only card takes the question's AnswerStatusColor as it is when
                        // this view is built.
                        groupContainer.Children.Add(GetReadOnlyQuestionGrid(question, question.ResponseItem.AnswerStatusColor));
                    }

                    groupExpander.Content = groupContainer;

                    questionsContainer.Children.Add(groupExpander);
                }

                responseHeaderExpander.Content = questionsContainer;
                container.Children.Add(responseHeaderExpander);

                // The child definition gets its own expander after the parent's, built the same
                // way but without an Additional group.
                if (definition.ChildDefinition != null)
                {
                    var responseHeaderExpanderChild = GetResponseHeaderGrid(definition.ChildDefinition);

                    var questionsContainerChild = new StackLayout()
                    {
                        Padding = 0,
                        Margin = 0,
                        Spacing = 0,
                        Orientation = StackOrientation.Vertical
                    };

                    foreach (QuestionGroup group in definition.ChildDefinition.GroupCollection)
                    {
                        var groupExpander = GetGroupHeaderGrid(string.Format("\t{0}", group.Text));
                        groupExpander.Margin = 0;

                        var groupContainer = new StackLayout()
                        {
                            Padding = 0,
                            Margin = 0,
                            Spacing = 0,
                            Orientation = StackOrientation.Vertical
                        };

                        foreach (Question question in group.QuestionCollection)
                        {
                            groupContainer.Children.Add(GetReadOnlyQuestionGrid(question, question.ResponseItem.AnswerStatusColor));
                        }

                        groupExpander.Content = groupContainer;

                        questionsContainerChild.Children.Add(groupExpander);
                    }

                    responseHeaderExpanderChild.Content = questionsContainerChild;
                    container.Children.Add(responseHeaderExpanderChild);
                }

                if (!hideHeaderSection)
                {
                    // A revision shows the re-inspection notes and signature. Otherwise the
                    // original notes and signature are shown. "None" appears when the relevant
                    // notes are empty.
                    if (!string.IsNullOrEmpty(definition.Response.ReInspectionNotes) && definition.Response.IsRevision)
                    {
                        container.Children.Add(GetReadOnlyNotesGrid(definition.Response.ReInspectionNotes));
                    }
                    else if (!string.IsNullOrEmpty(definition.Response.Notes) && !definition.Response.IsRevision)
                    {
                        container.Children.Add(GetReadOnlyNotesGrid(definition.Response.Notes));
                    }
                    else
                    {
                        // For example, IsRevision true with empty ReInspectionNotes shows "None"
                        // here, even when Notes has text.
                        container.Children.Add(GetReadOnlyNotesGrid("None"));
                    }

                    // The signature depends only on IsRevision, whichever notes branch was taken
                    // above. An empty signature string is passed through unchanged.
                    container.Children.Add(GetReadOnlySignatureGrid(definition.Response.IsRevision ? definition.Response.ReInspectionSignature : definition.Response.Signature));
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return container;
        }

        /// <summary>
        /// Builds an expander, open by default, headed by the definition's response description at
        /// size 18.
        /// </summary>
        public static RadExpander GetResponseHeaderGrid(Definition definition)
        {
            // HeaderText is set here, and the header content is then replaced by a styled label
            // with the same text.
            var expander = new RadExpander()
            {
                Margin = new Thickness(2, 3, 2, 2),
                HeaderText = definition.Response.Description,
                BackgroundColor = ResourceHelper.ContentBackgroundColor,
                BorderColor = ResourceHelper.ContentBorderColor,
                IsExpanded = true
            };

            try
            {
                var headerLabel = GetLabel(definition.Response.Description, Application.Current.Resources["labelHeaderMainStyle"] as Style);
                // Size 18 overrides whatever font size the header style sets.
                headerLabel.FontSize = 18;
                expander.Header.Content = headerLabel;
                expander.Header.IndicatorFontSize = 18;
                expander.Header.IndicatorColor = ResourceHelper.AccentColor;
                expander.Header.BackgroundColor = (Color)Application.Current.Resources["contentBackgroundColor"];
                expander.Header.BorderColor = (Color)Application.Current.Resources["contentBorderColor"];
                expander.Header.BorderThickness = 1;
                expander.Header.IndicatorLocation = ExpandCollapseIndicatorLocation.Right;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return expander;
        }

        public static RadExpander GetGroupHeaderGrid(QuestionGroup group)
        {
            // The QuestionGroup overload passes Text unchanged. The read-only view calls the
            // string overload with a tab prefix instead.
            return GetGroupHeaderGrid(group.Text);
        }

        /// <summary>
        /// Builds a group expander, open by default, with the given title at size 18. The read-only
        /// view prefixes a tab.
        /// </summary>
        public static RadExpander GetGroupHeaderGrid(string title)
        {
            // The bottom margin is 3, where the response expander has 3 at the top, so group
            // expanders and the response header do not touch.
            var expander = new RadExpander()
            {
                Margin = new Thickness(2, 2, 2, 3),
                HeaderText = title,
                BackgroundColor = ResourceHelper.ContentBackgroundColor,
                BorderColor = ResourceHelper.ContentBorderColor,
                IsExpanded = true
            };

            try
            {
                var label = GetLabel(title, Application.Current.Resources["labelHeaderMainStyle"] as Style);
                label.FontSize = 18;
                expander.Header.Content = label;
                expander.Header.IndicatorFontSize = 18;
                expander.Header.IndicatorColor = ResourceHelper.AccentColor;
                expander.Header.BackgroundColor = (Color)Application.Current.Resources["contentBackgroundColor"];
                expander.Header.BorderColor = (Color)Application.Current.Resources["contentBorderColor"];
                expander.Header.BorderThickness = 1;
                expander.Header.IndicatorLocation = ExpandCollapseIndicatorLocation.Right;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return expander;
        }

        /// <summary>
        /// Builds a read-only question card with a fixed status colour. Photos, multi-input and
        /// signature questions get their own views, and every other type shows TextResponse as a
        /// label.
        /// </summary>
        public static Grid GetReadOnlyQuestionGrid(Question question, Color color)
        {
            //Outer grid to hold status color
            var outerGrid = GetOuterQuestionGrid(question);

            try
            {
                // GetReadOnlyInnerGrid gives the same 20-wide status column and three auto rows as
                // the editable card, with the question's Label as the header.
                var innerGrid = GetReadOnlyInnerGrid(question.Label);
                var innerGridContentView = innerGrid.Content as Grid;

                // Unlike the editable card, the bar's Color is the fixed value passed in, not a
                // binding.
                var statusBorder = new BoxView()
                {
                    BindingContext = question,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = ResourceHelper.ContentBorderColor,
                    Color = color
                };

                AddDataTrigger(statusBorder);

                Grid.SetColumn(statusBorder, 0);
                Grid.SetRow(statusBorder, 0);
                Grid.SetRowSpan(statusBorder, 3);

                innerGridContentView.Children.Add(statusBorder);

                var photoShown = false;
                // The photo view is used only when an attachment exists and the text is not the
                // no-photo marker. Other photo questions fall through to a plain text label.
                if (question.InputType == InputType.Photo && question.ResponseItem != null && question.ResponseItem.TextResponse != Definition.NO_PHOTO_TEXT && question.ResponseItem.ResponseItemAttachments != null && question.ResponseItem.ResponseItemAttachments.Count > 0)
                {
                    var photoGrid = GetReadOnlyPhotoGrid(question);
                    photoShown = true;
                    Grid.SetColumn(photoGrid, 1);
                    Grid.SetRow(photoGrid, 1);
                    innerGridContentView.Children.Add(photoGrid);
                }
                else if (question.InputType == InputType.MultiInput)
                {
                    var multiInputGrid = GetReadOnlyMultiInputGrid(question);
                    Grid.SetColumn(multiInputGrid, 1);
                    Grid.SetRow(multiInputGrid, 1);
                    innerGridContentView.Children.Add(multiInputGrid);
                }
                else if (question.InputType == InputType.Signature)
                {
                    // The signature is set once from SignatureData, with no binding or overlay, so
                    // the read-only card does not follow later changes.
                    var signatureGrid = new SignaturePad()
                    {
                        EditableSignature = false,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HeightRequest = 100,
                        WidthRequest = 300,
                        SignatureString = question.ResponseItem.SignatureData
                    };

                    Grid.SetColumn(signatureGrid, 1);
                    Grid.SetRow(signatureGrid, 1);
                    innerGridContentView.Children.Add(signatureGrid);
                }
                else
                {
                    // Every other input type, and photo questions without a shown photo, display
                    // TextResponse as a plain label. A null TextResponse gives an empty label.
                    var theContent = GetLabel(question.ResponseItem.TextResponse, Application.Current.Resources["labelMediumMainStyle"] as Style);

                    Grid.SetColumn(theContent, 1);
                    Grid.SetRow(theContent, 1);
                    innerGridContentView.Children.Add(theContent);
                }

                //Additional options - comment and attachments
                AdditionalOptionsType displayOptions = AdditionalOptionsType.None;

                // The comment, the count and the button are always built, but only the ones the
                // switch picks are added to the options grid.
                var comment = GetLabel(question.ResponseItem.Comment, Application.Current.Resources["labelMediumMainStyle"] as Style);
                // For a photo question shown as a photo, the first attachment is the photo itself
                // and is not counted.
                var attCount = GetLabel((question.ResponseItem.ResponseItemAttachments.Count - (photoShown ? 1 : 0)).ToString(), Application.Current.Resources["labelMediumMainStyle"] as Style);

                var manageAttachmentButton = new SmallImageButton()
                {
                    ImageSource = ToolBarIconHelper.GetResultFromModeInverse("camera", ClientDataCache.IconThemeMode),
                    HeightRequest = 44,
                    WidthRequest = 44,
                    BindingContext = question,
                    HorizontalOptions = LayoutOptions.End
                };
                comment.HorizontalOptions = LayoutOptions.FillAndExpand;
                attCount.HorizontalOptions = LayoutOptions.End;

                var optionsGrid = new Grid()
                {
                    ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                            new ColumnDefinition { Width = GridLength.Auto },
                            new ColumnDefinition { Width = GridLength.Auto }
                        },
                    RowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition { Height = GridLength.Auto }
                        }
                };

                // Only the Attachments setting shows anything here, with a comment added when
                // ShowCommentInput is true. Any other setting leaves the options row empty.
                if (question.AdditionalOptions == AdditionalOptionsType.Attachments)
                {
                    if (question.ShowCommentInput)
                    {
                        displayOptions = AdditionalOptionsType.AddCommentAndAttachments;
                    }
                    else
                    {
                        displayOptions = AdditionalOptionsType.Attachments;
                    }
                }

                switch (displayOptions)
                {
                    case AdditionalOptionsType.AddComment:
                        Grid.SetColumn(comment, 0);
                        Grid.SetRow(comment, 0);
                        optionsGrid.Children.Add(comment);
                        break;
                    case AdditionalOptionsType.Attachments:
                        Grid.SetColumn(manageAttachmentButton, 1);
                        Grid.SetRow(manageAttachmentButton, 0);
                        optionsGrid.Children.Add(manageAttachmentButton);

                        Grid.SetColumn(attCount, 2);
                        Grid.SetRow(attCount, 0);
                        optionsGrid.Children.Add(attCount);
                        break;
                    case AdditionalOptionsType.AddCommentAndAttachments:
                        Grid.SetColumn(comment, 0);
                        Grid.SetRow(comment, 0);
                        optionsGrid.Children.Add(comment);

                        Grid.SetColumn(manageAttachmentButton, 1);
                        Grid.SetRow(manageAttachmentButton, 0);
                        optionsGrid.Children.Add(manageAttachmentButton);

                        Grid.SetColumn(attCount, 2);
                        Grid.SetRow(attCount, 0);
                        optionsGrid.Children.Add(attCount);
                        break;
                    default:
                        break;
                }

                // The options grid is added to row 2 even when it is empty.
                Grid.SetRow(optionsGrid, 2);
                Grid.SetColumn(optionsGrid, 1);
                innerGridContentView.Children.Add(optionsGrid);

                Grid.SetRow(innerGridContentView, 0);
                Grid.SetColumn(innerGridContentView, 0);
                // The card is added to the outer grid only after every part succeeds, so a failure
                // returns an empty outer grid.
                outerGrid.Children.Add(innerGrid);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return outerGrid;
        }

        public static Grid GetReadOnlyNotesGrid(string notes)
        {
            // The parameterless outer grid has no BindingContext, and the header is the fixed text
            // "Additional notes".
            var outerGrid = GetOuterQuestionGrid();

            try
            {
                var innerGrid = GetReadOnlyInnerGrid("Additional notes");
                var innerGridContentView = innerGrid.Content as Grid;

                var theNotes = GetLabel(notes, Application.Current.Resources["labelMediumMainStyle"] as Style);

                // The notes go in row 1, column 1, which leaves the status column empty. No status
                // bar is added for notes.
                Grid.SetColumn(theNotes, 1);
                Grid.SetRow(theNotes, 1);
                innerGridContentView.Children.Add(theNotes);

                Grid.SetRow(innerGridContentView, 0);
                Grid.SetColumn(innerGridContentView, 0);
                outerGrid.Children.Add(innerGrid);

                // A margin of 2 separates the notes card from the expanders and the signature card
                // next to it.
                outerGrid.Margin = 2;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return outerGrid;
        }

        public static Grid GetReadOnlySignatureGrid(string signatureString)
        {
            var outerGrid = GetOuterQuestionGrid();

            try
            {
                // The header is the fixed text "Signature". No status bar is added, and that frees
                // column 0 for the pad to span.
                var innerGrid = GetReadOnlyInnerGrid("Signature");
                var innerGridContentView = innerGrid.Content as Grid;

                var signaturePad = new SignaturePad()
                {
                    EditableSignature = false,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HeightRequest = 100,
                    WidthRequest = 300,
                    SignatureString = signatureString
                };

                // The overlay is transparent and has no gesture attached. It lies over the pad
                // because it is added after it.
                var signaturePadOverlay = GetPageSignaturePadOverlay();

                Grid.SetColumn(signaturePad, 0);
                // The signature spans columns 0 and 1, covering the status column that this grid
                // leaves empty.
                Grid.SetColumnSpan(signaturePad, 2);
                Grid.SetRow(signaturePad, 1);

                Grid.SetColumn(signaturePadOverlay, 0);
                Grid.SetColumnSpan(signaturePadOverlay, 2);
                Grid.SetRow(signaturePadOverlay, 1);

                innerGridContentView.Children.Add(signaturePad);
                innerGridContentView.Children.Add(signaturePadOverlay);

                Grid.SetRow(innerGridContentView, 0);
                Grid.SetColumn(innerGridContentView, 0);
                outerGrid.Children.Add(innerGrid);

                outerGrid.Margin = 2;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return outerGrid;
        }

        /// <summary>
        /// Shows a multi-input response in preview form. IsPreview is set before the view binds to
        /// the response.
        /// </summary>
        public static Grid GetReadOnlyMultiInputGrid(Question question)
        {
            var grid = new Grid()
            {
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };

            try
            {
                var activityview = new ActivityIndicator
                {
                    HeightRequest = 100,
                    WidthRequest = 200,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    BackgroundColor = Color.White,
                    IsRunning = true,
                    BindingContext = question
                };
                activityview.SetBinding(ActivityIndicator.IsVisibleProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.HasResponse)));
                question.ResponseItem.IsPreview = true;
                // MultiInputDynamic binds to the ResponseItem itself, not to the question.
                var dynView = new MultiInputDynamic()
                {
                    BindingContext = question.ResponseItem
                };
                grid.Children.Add(dynView);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return grid;
        }

        /// <summary>
        /// The first attachment's file name is joined to the external storage directory to form the
        /// image path. The response's text and attachments are left as they are, so the photo shows
        /// the same each time the summary is built.
        /// </summary>
        public static Grid GetReadOnlyPhotoGrid(Question question)
        {
            var grid = new Grid()
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 200,
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                },
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = new GridLength(200, GridUnitType.Absolute) }
                }
            };

            try
            {
                // Index 0 needs at least one attachment. GetReadOnlyQuestionGrid calls this only
                // when the count is above 0. The directory and FileName are joined by plain
                // concatenation, so any separator must already be part of one of them.
                var photoPath = DependencyService.Get<IFileHelper>().GetExternalStoragePublicDirectory() + question.ResponseItem.ResponseItemAttachments[0].FileName;
                var loadingView = new ActivityIndicator
                {
                    HeightRequest = 100,
                    WidthRequest = 200,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    BackgroundColor = Color.White,
                    IsRunning = true,
                    BindingContext = question
                };

                loadingView.SetBinding(ActivityIndicator.IsVisibleProperty, new Binding(nameof(question.ResponseItem) + "." + nameof(question.ResponseItem.HasResponse)));

                var image = new Image()
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Aspect = Aspect.AspectFit,
                    HeightRequest = 200,
                    BindingContext = question
                };

                // Source is set once from the path string, with no binding.
                image.Source = photoPath;

                // The indicator is added first and the image on top, so the image covers the
                // indicator once it is drawn.
                grid.Children.Add(loadingView);
                grid.Children.Add(image);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return grid;
        }

        private static Grid GetReadOnlyCheckedByGrid(string checkedBy)
        {
            var outerGrid = GetOuterQuestionGrid();

            try
            {
                var innerGridContentView = GetReadOnlyInnerGrid("Checked by").Content as Grid;

                var theNotes = GetLabel(checkedBy, Application.Current.Resources["labelMediumMainStyle"] as Style);

                Grid.SetColumn(theNotes, 1);
                Grid.SetRow(theNotes, 1);

                innerGridContentView.Children.Add(theNotes);

                Grid.SetRow(innerGridContentView, 0);
                Grid.SetColumn(innerGridContentView, 0);
                outerGrid.Children.Add(innerGridContentView);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return outerGrid;
        }

        /// <summary>
        /// Builds the same card layout as GetInnerQuestionGrid, but with a plain header and no
        /// validation binding.
        /// </summary>
        private static Card GetReadOnlyInnerGrid(string headerLabel)
        {
            var card = new Card()
            {
                Padding = 0,
                Margin = 0,
                CornerRadius = 0
            };

            try
            {
                var grid = new Grid()
                {
                    Padding = 0,
                    RowSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    ColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition { Width = 20 }
                        },
                    RowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = GridLength.Auto }
                        }
                };

                var headerLabelStackContainer = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Padding = 0
                };

                // The header style is looked up by key. A missing key throws into the catch, and
                // the card is returned without content.
                var theLabel = GetLabel(headerLabel, Application.Current.Resources["labelHeaderMainStyle"] as Style);

                headerLabelStackContainer.Children.Add(theLabel);

                Grid.SetColumn(headerLabelStackContainer, 1);
                Grid.SetRow(headerLabelStackContainer, 0);
                grid.Children.Add(headerLabelStackContainer);

                // Content is set last, so callers that cast Content to Grid get null if anything
                // above failed.
                card.Content = grid;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return card;
        }

        #endregion

        #region Helpers

        public static Label GetLabel(string text, Style style)
        {
            // Every label gets 5 horizontal and 10 vertical margin, fills its cell, and aligns
            // left and vertically centred. A null style, from a failed "as Style" cast, leaves the
            // default look.
            var labelText = new Label
            {
                Margin = new Thickness(5, 10, 5, 10),
                Text = text,
                Style = style,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };

            return labelText;
        }

        /// <summary>
        /// Hides the view whenever its BackgroundColor is transparent. Status bars use this to
        /// disappear when there is no status colour.
        /// </summary>
        public static void AddDataTrigger(View view)
        {
            // The trigger's target type is the view's runtime type, since Xamarin.Forms requires a
            // trigger's TargetType to match the view it is attached to.
            var statusBorderTrigger = new Trigger(view.GetType())
            {
                Property = View.BackgroundColorProperty,
                Value = Color.Transparent
            };
            // A Trigger undoes its setters when the condition stops holding, so the view becomes
            // visible again once BackgroundColor is no longer transparent.
            statusBorderTrigger.Setters.Add(new Setter() { Property = View.IsVisibleProperty, Value = false });
            view.Triggers.Add(statusBorderTrigger);
        }

        #endregion

        /// <summary>
        /// Holds what GenerateLayout returns: the scroll view, its question container and the page
        /// title.
        /// </summary>
        public class InspectionLayout
        {
            /// <summary>
            /// The scroll view's Content is set to QuestionsContainer only when the whole build
            /// succeeds. After a failure it has no content.
            /// </summary>
            public ScrollView QuestionDisplayView { get; set; }

            /// <summary>
            /// The container holds one expander per group, in group order, even when the build
            /// stopped partway.
            /// </summary>
            public StackLayout QuestionsContainer { get; set; }

            /// <summary>
            /// The title is the response description of the definition that was displayed, either
            /// the current or the child definition. It stays null if the build failed before it was
            /// set.
            /// </summary>
            public string Title { get; set; }
        }

    }
}
