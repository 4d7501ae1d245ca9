/*
 * Shows a text editing page whose result callers can await. GetEditorText builds the page around a
 * TextEditorModel, pushes it through the dispatcher, and blocks a worker thread until the page
 * disappears, then returns the model's text. The close button pops the page, which ends that wait.
 * A toolbar item clears the text. When CharacterRestriction is positive as OnInitialize runs, a
 * TextChanged handler rejects edits that grow the text past the limit.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Threading;
using Xamarin.Forms.Xaml;
using Pelratia.Base.ViewModel;
using Pelratia.Base;
using System.Runtime.CompilerServices;
using Pelratia.Common.Language;

namespace Pelratia.Common.UI
{
    public partial class TextEditorPage : BasicPage
	{
		#region Factory

		/// <summary>
		/// Return the text written before navigate back
		/// </summary>
		/// <param name="title"></param>
		/// <param name="editorText">Initial editor text</param>
		/// <returns></returns>
		public static Task<string> GetEditorText(string title, string editorText, int characterRestriction)
		{
			// The body runs on a pool thread, so the WaitOne below blocks that thread and not the
			// UI.
			return Task.Factory.StartNew (() => 
				{
					try
					{
						ManualResetEvent resetEvent = new ManualResetEvent (false);
						string result = "";
						var page = new TextEditorPage()
						{
							Title = title,
							BindingContext = new TextEditorModel () { EditorText = editorText },
							CharacterRestriction = characterRestriction
						};
						// The text is read before Set, so result is filled in before WaitOne
						// returns.
						page.Disappearing += (sender, e) => 
						{
							result = (sender as TextEditorPage).EditorText;
							resetEvent.Set();
						};

						// The push is handed to the dispatcher because this code runs off the UI
						// thread.
						CurrentDispatcher.BeginInvoke (() => 
							{
								WindowManager.Navigation.PushAsync (page);
							});

						// If the page never disappears, the returned task never completes.
						resetEvent.WaitOne ();

						return result;
					}
					catch (Exception e)
					{
						throw e;
					}
				});
		}
		#endregion

		#region Properties
		public string EditorText
		{
			get
			{
				// Throws when BindingContext is null or is not a TextEditorModel.
				return ((TextEditorModel)this.BindingContext).EditorText;
			}
		}

		int characterRestriction = 0;
		public int CharacterRestriction
		{
			get
			{
				return characterRestriction;
			}
			set
			{
				characterRestriction = value;
				this.OnPropertyChanged ("CharacterRestriction");
			}
		}
		#endregion
		#region Constructor
		public TextEditorPage() : base() 
		{
			InitializeComponent ();
			buttonClose.Clicked += ButtonClose_Clicked;
		}

		protected override void OnInitialize () 
		{
			this.InitializeDataContextAsync<TextEditorModel> ();
			ToolbarItems.Add(new ToolbarItem() 
				{ 
					Text = Pelratia.Common.Language.Resources.TextEditorClearOption, 
					IconImageSource = (ImageSource)ToolBarIconHelper.GetNameIgnoringThemeSettings("clear"),
					Command = new DelegateCommand<object>(ClearText) 
				});

			// This check runs once, so a later change to CharacterRestriction neither adds nor
			// removes the handler.
			if (CharacterRestriction > 0)
			{
				textEditor.TextChanged += textEditor_TextChanged;
			}
		}

		protected override void InitializeCompleted (object context)
		{
			base.InitializeCompleted (context);
		}
		#endregion

		private void ButtonClose_Clicked(object sender, EventArgs e)
		{
			// Popping the page raises Disappearing, which releases a pending GetEditorText wait.
			WindowManager.PopAsync ();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing ();
			// Focus is requested on every appearance, not only the first.
			textEditor.Focus ();
		}
		private void ClearText(object arg)
		{
			((TextEditorModel)this.BindingContext).EditorText = "";
		}
		
		#region Handlers

		protected void textEditor_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Restoring the old value rejects the whole edit that overran the limit. For example,
			// with a limit of 10, pasting 5 characters into 8 keeps the 8. The assignment raises
			// TextChanged again, but the restored text is not longer than the text it replaces, so it stops.
			if (CharacterRestriction > 0 && e.NewTextValue.Length > CharacterRestriction
				&& (e.OldTextValue ?? "").Length < e.NewTextValue.Length)
			{
				textEditor.Text = e.OldTextValue;
			}
		}
		#endregion
	}

	public class TextEditorModel : BaseModel
	{
		/// <summary>
		/// Setting EditorText raises a change notification, so views bound to it update, including
		/// after ClearText.
		/// </summary>
		private string editorText;
		public string EditorText
		{
			get
			{
				return editorText;
			}
			set
			{
				editorText = value;
				this.OnPropertyChanged ("EditorText");
			}
		}
	}
}
