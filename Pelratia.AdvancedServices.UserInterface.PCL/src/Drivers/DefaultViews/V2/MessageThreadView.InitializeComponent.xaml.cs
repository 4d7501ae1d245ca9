/*
 * Builds the message thread view in code, registering converters and eight message templates,
 * feeding the templates to a chat template selector, and laying out the chat area.
 */
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.Converters;
using Pelratia.Common.UI;
using Telerik.XamarinForms.ConversationalUI;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class MessageThreadView : ContentView
	{
		/// <summary>
		/// The header grid is only stored as the backdropHeader resource; Content receives just the
		/// chat and close bar, while buttonPlus and buttonDelete share one header cell.
		/// </summary>
		private void InitializeComponent()
		{
			var iconColorConverter = (IValueConverter)Application.Current.Resources["iconColorConverter"];
			var languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];

			var utcDateTimeConverter = new UtcDateTimeConverter();
			Resources.Add("UtcDateTimeConverter", utcDateTimeConverter);

			var incomingSingleTextMessageTemplate = new DataTemplate(LoadIncomingSingleTextMessageTemplate);
			Resources.Add("IncomingSingleTextMessageTemplate", incomingSingleTextMessageTemplate);
			var incomingFirstMessageTemplate = new DataTemplate(LoadIncomingFirstMessageTemplate);
			Resources.Add("IncomingFirstMessageTemplate", incomingFirstMessageTemplate);
			var incomingMiddleTextMessageTemplate = new DataTemplate(LoadIncomingMiddleTextMessageTemplate);
			Resources.Add("IncomingMiddleTextMessageTemplate", incomingMiddleTextMessageTemplate);
			var incomingLastTextMessageTemplate = new DataTemplate(LoadIncomingLastTextMessageTemplate);
			Resources.Add("IncomingLastTextMessageTemplate", incomingLastTextMessageTemplate);
			var outgoingSingleTextMessageTemplate = new DataTemplate(LoadOutgoingSingleTextMessageTemplate);
			Resources.Add("OutgoingSingleTextMessageTemplate", outgoingSingleTextMessageTemplate);
			var outgoingFirstTextMessageTemplate = new DataTemplate(LoadOutgoingFirstTextMessageTemplate);
			Resources.Add("OutgoingFirstTextMessageTemplate", outgoingFirstTextMessageTemplate);
			var outgoingMiddleTextMessageTemplate = new DataTemplate(LoadOutgoingMiddleTextMessageTemplate);
			Resources.Add("OutgoingMiddleTextMessageTemplate", outgoingMiddleTextMessageTemplate);
			var outgoingLastTextMessageTemplate = new DataTemplate(LoadOutgoingLastTextMessageTemplate);
			Resources.Add("OutgoingLastTextMessageTemplate", outgoingLastTextMessageTemplate);

			var aesEncrytedTextConverter = new AesEncrytedTextConverter();
			Resources.Add("AesEncrytedTextConverter", aesEncrytedTextConverter);
			var chatItemConverter = new ChatItemConverter();
			Resources.Add("ChatItemConverter", chatItemConverter);
			var chatAuthorConverter = new ChatAuthorConverter();
			Resources.Add("ChatAuthorConverter", chatAuthorConverter);

			var chatItemTemplateSelector = new ChatItemTemplateSelector
			{
				IncomingSingleTextMessageTemplate = incomingSingleTextMessageTemplate,
				IncomingFirstTextMessageTemplate = incomingFirstMessageTemplate,
				IncomingMiddleTextMessageTemplate = incomingMiddleTextMessageTemplate,
				IncomingLastTextMessageTemplate = incomingLastTextMessageTemplate,
				OutgoingSingleTextMessageTemplate = outgoingSingleTextMessageTemplate,
				OutgoingFirstTextMessageTemplate = outgoingFirstTextMessageTemplate,
				OutgoingMiddleTextMessageTemplate = outgoingMiddleTextMessageTemplate,
				OutgoingLastTextMessageTemplate = outgoingLastTextMessageTemplate
			};
			Resources.Add("CustomChatItemTemplateSelector", chatItemTemplateSelector);

			buttonPlus = new SmallImageButton { StyleId = "buttonPlus" };
			buttonDelete = new SmallImageButton { StyleId = "buttonDelete" };
			radChat = new RadChat { StyleId = "radChat" };
			typingIndicator = new TypingIndicator { StyleId = "typingIndicator" };
			gridCloseSection = new Grid { StyleId = "gridCloseSection" };
			buttonClose = new Button { StyleId = "buttonClose" };

			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);
			nameScope.RegisterName("buttonPlus", buttonPlus);
			nameScope.RegisterName("buttonDelete", buttonDelete);
			nameScope.RegisterName("radChat", radChat);
			nameScope.RegisterName("typingIndicator", typingIndicator);
			nameScope.RegisterName("gridCloseSection", gridCloseSection);
			nameScope.RegisterName("buttonClose", buttonClose);

			// Header
			var backdropHeader = new Grid
			{
				RowSpacing = 0,
				ColumnSpacing = 5,
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = GridLength.Auto }
				}
			};
			Grid.SetRow(backdropHeader, 0);
			Grid.SetColumn(backdropHeader, 0);

			var recipientsLabel = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				FontAttributes = FontAttributes.Bold
			};
			recipientsLabel.SetBinding(Label.TextProperty, "MessageHeader.Recipients");
			recipientsLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");

			var recipientsScrollView = new ScrollView
			{
				Margin = new Thickness(5, 0, 5, 0),
				HorizontalOptions = LayoutOptions.Fill,
				Orientation = ScrollOrientation.Horizontal,
				HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
				VerticalScrollBarVisibility = ScrollBarVisibility.Never,
				Content = recipientsLabel
			};
			Grid.SetRow(recipientsScrollView, 0);
			Grid.SetColumn(recipientsScrollView, 0);
			Grid.SetColumnSpan(recipientsScrollView, 3);
			backdropHeader.Children.Add(recipientsScrollView);

			var subjectLabel = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start
			};
			subjectLabel.SetBinding(Label.TextProperty, new Binding("MessageHeader.Subject", converter: aesEncrytedTextConverter));
			subjectLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");

			var subjectScrollView = new ScrollView
			{
				Margin = new Thickness(5, 0, 5, 0),
				HorizontalOptions = LayoutOptions.Fill,
				Orientation = ScrollOrientation.Horizontal,
				HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
				VerticalScrollBarVisibility = ScrollBarVisibility.Never,
				Content = subjectLabel
			};
			subjectScrollView.SetBinding(VisualElement.IsVisibleProperty, "MessageHeader.HasSubject");
			Grid.SetRow(subjectScrollView, 1);
			Grid.SetColumn(subjectScrollView, 0);
			Grid.SetColumnSpan(subjectScrollView, 3);
			backdropHeader.Children.Add(subjectScrollView);

			buttonPlus.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "plus", source: buttonPlus));
			buttonPlus.SetBinding(VisualElement.IsVisibleProperty, "MessageHeader.IsNew");
			buttonPlus.SetBinding(SmallImageButton.CommandProperty, "Add");
			buttonPlus.HeightRequest = 44;
			buttonPlus.WidthRequest = 44;
			buttonPlus.VerticalOptions = LayoutOptions.Center;
			buttonPlus.HorizontalOptions = LayoutOptions.Center;
			Grid.SetRow(buttonPlus, 0);
			Grid.SetRowSpan(buttonPlus, 3);
			Grid.SetColumn(buttonPlus, 3);
			backdropHeader.Children.Add(buttonPlus);

			var lastUpdatedLabel = new Label
			{
				Margin = new Thickness(5, 0, 5, 0),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start
			};
			lastUpdatedLabel.SetBinding(Label.TextProperty, new Binding("MessageHeader.MessageLastUpdated", converter: utcDateTimeConverter, stringFormat: "{0:dd/MM/yy HH:mm}"));
			lastUpdatedLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			Grid.SetRow(lastUpdatedLabel, 2);
			Grid.SetColumn(lastUpdatedLabel, 0);
			backdropHeader.Children.Add(lastUpdatedLabel);

			var loadCaptionLabel = new Label
			{
				Margin = new Thickness(5, 0, 5, 0),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				FontAttributes = FontAttributes.Bold
			};
			loadCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageThreadLoad"));
			loadCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			loadCaptionLabel.SetBinding(VisualElement.IsVisibleProperty, "MessageHeader.LoadDetailsVisible");
			Grid.SetRow(loadCaptionLabel, 2);
			Grid.SetColumn(loadCaptionLabel, 1);
			backdropHeader.Children.Add(loadCaptionLabel);

			var loadNumberLabel = new Label
			{
				Margin = new Thickness(5, 0, 5, 0),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start
			};
			loadNumberLabel.SetBinding(Label.TextProperty, "MessageHeader.LoadNumber");
			loadNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
			loadNumberLabel.SetBinding(VisualElement.IsVisibleProperty, "MessageHeader.LoadDetailsVisible");
			loadNumberLabel.SetDynamicResource(Label.TextColorProperty, "accentColor");
			Grid.SetRow(loadNumberLabel, 2);
			Grid.SetColumn(loadNumberLabel, 2);
			backdropHeader.Children.Add(loadNumberLabel);

			buttonDelete.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "delete", source: buttonDelete));
			buttonDelete.SetBinding(VisualElement.IsVisibleProperty, "DeleteVisible");
			buttonDelete.SetBinding(SmallImageButton.CommandProperty, "RemoveUserFromThread");
			buttonDelete.HeightRequest = 44;
			buttonDelete.WidthRequest = 44;
			buttonDelete.VerticalOptions = LayoutOptions.Center;
			buttonDelete.HorizontalOptions = LayoutOptions.Center;
			Grid.SetRow(buttonDelete, 0);
			Grid.SetRowSpan(buttonDelete, 3);
			Grid.SetColumn(buttonDelete, 3);
			backdropHeader.Children.Add(buttonDelete);

			Resources.Add("backdropHeader", backdropHeader);

			// Content
			var contentGrid = new Grid
			{
				RowSpacing = 0,
				RowDefinitions =
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
				}
			};

			radChat.SetBinding(RadChat.ItemsSourceProperty, "SourceCollection");
			radChat.ItemConverter = chatItemConverter;
			radChat.ItemTemplateSelector = chatItemTemplateSelector;
			radChat.SetBinding(RadChat.MessageProperty, "Message", BindingMode.TwoWay);
			radChat.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackdropColor");
			Grid.SetRow(radChat, 0);
			Grid.SetColumn(radChat, 0);

			typingIndicator.SetBinding(TypingIndicator.ItemsSourceProperty, "TypingAuthors");
			typingIndicator.ItemConverter = chatAuthorConverter;
			radChat.SetValue(RadChat.TypingIndicatorProperty, typingIndicator);
			contentGrid.Children.Add(radChat);

			Grid.SetRow(gridCloseSection, 1);
			gridCloseSection.HeightRequest = 44;
			gridCloseSection.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
			gridCloseSection.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
			gridCloseSection.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			buttonClose.SetBinding(Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "MessageThreadClose"));
			buttonClose.SetBinding(Button.CommandProperty, "Close");
			gridCloseSection.Children.Add(buttonClose);
			contentGrid.Children.Add(gridCloseSection);

			Content = contentGrid;
		}
	}
}
