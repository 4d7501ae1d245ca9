using Pelratia.Common.UI;
using Telerik.XamarinForms.ConversationalUI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class MessageThreadView : ContentView
    {
        private SmallImageButton buttonPlus;
        private SmallImageButton buttonDelete;
        private RadChat radChat;
        private TypingIndicator typingIndicator;
        private Grid gridCloseSection;
        private Button buttonClose;

        /// <summary>
        /// Builds the code-built layout (MessageThreadView.InitializeComponent.xaml.cs).
        /// </summary>
        public MessageThreadView()
        {
            InitializeComponent();
        }

        // The message templates InitializeComponent names, joined to the compiled row pieces: incoming messages have the
        // one kept incoming row (.IncomingMessageTemplate); outgoing rows differ by their margins, as a run of a sender's
        // messages is drawn: single (5 above and below, .OutgoingSingleMessageTemplate), first (5 above,
        // .OutgoingFirstMessageTemplate), middle (none, .OutgoingMiddleMessageTemplate), last (5 below, .OutgoingLastMessageTemplate).
        private object LoadIncomingSingleTextMessageTemplate() => new IncomingMessageTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadIncomingFirstMessageTemplate() => new IncomingMessageTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadIncomingMiddleTextMessageTemplate() => new IncomingMessageTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadIncomingLastTextMessageTemplate() => new IncomingMessageTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadOutgoingSingleTextMessageTemplate() => new OutgoingSingleMessageTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadOutgoingFirstTextMessageTemplate() => new OutgoingFirstMessageTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadOutgoingMiddleTextMessageTemplate() => new OutgoingMessageTemplate { parentValues = new object[] { this } }.LoadDataTemplate();
        private object LoadOutgoingLastTextMessageTemplate() => new OutgoingLastMessageTemplate { parentValues = new object[] { this } }.LoadDataTemplate();

        private sealed partial class IncomingMessageTemplate { internal object[] parentValues; }
        private sealed partial class OutgoingMessageTemplate { internal object[] parentValues; }
        private sealed partial class OutgoingSingleMessageTemplate { internal object[] parentValues; }
        private sealed partial class OutgoingFirstMessageTemplate { internal object[] parentValues; }
        private sealed partial class OutgoingLastMessageTemplate { internal object[] parentValues; }
    }
}
