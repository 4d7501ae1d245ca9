/*
 * Shows a page for editing one job attachment and hands the edited file back to a caller that
 * awaits a task. ChooseUpload builds the page on the dispatcher, binds an EditJobAttachmentModel
 * wrapping the given file, pushes the page and keeps a task blocked until the page disappears with
 * IsClosing set. InitializeCompleted wires the submit, thumbnail and zoom controls and shows or
 * hides the POD and file-name fields by cabinet type and the minimal-view flag. Submit completes
 * the file name, validates it against the existing files and calls ClosePage, which sets the
 * closing flag before popping so the waiting task can return File.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.UserInterface.Controls;
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.DIP.Aldanor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditJobAttachmentPage : DynamicPage
	{
		// Private variable declaration
		private FileInfoDetails file = null;
		/// <summary>
		/// Files already attached, passed to the validator so the edited file can be checked
		/// against them.
		/// </summary>
		private List<FileInfoDetails> existingFileList = null;
		/// <summary>
		/// When true, InitializeCompleted hides the file-name and POD inputs even for a POD
		/// cabinet.
		/// </summary>
		private bool enableMinimalView = false;
		/// <summary>
		/// Set true by ClosePage just before popping; the Disappearing handler checks it to tell a
		/// real close from the page being covered by the image editor.
		/// </summary>
		private bool isClosing = false;

		// Method to get the choosen file
		public static Task<FileInfoDetails> ChooseUpload(string title, FileInfoDetails file, AldanorCabinet cabinetType, List<FileInfoDetails> existingFileList, bool enableMinimalView)
		{
			// StartNew moves the blocking wait into a task, so the page can be built and shown on
			// the dispatcher while this task waits.
			return Task.Factory.StartNew<FileInfoDetails>(() =>
			{
				try
				{
					// Signalled only from the Disappearing handler once IsClosing is true, which
					// is the one path that lets the returned task complete.
					ManualResetEvent done = new ManualResetEvent(false);
					// Replaced by the page's File when it closes; InitializeCompleted clears that
					// field, so the caller gets null unless submit stored a valid file.
					FileInfoDetails result = new FileInfoDetails();
					CurrentDispatcher.BeginInvoke(() =>
					{
						EditJobAttachmentPage page = new EditJobAttachmentPage()
						{
							// Set variable values on page load
							ExistingFileList = existingFileList,
							File = file,
							EnableMinimalView = enableMinimalView
						};

						page.InitializeDataContextAsync<EditJobAttachmentModel>(new EditJobAttachmentModel() { BoundObject = file, CabinetType = cabinetType });
						// Disappearing also fires when the image editor is pushed on top, which is
						// why the flag is checked before copying File and releasing the wait.
						page.Disappearing += (sender, e) => { if ((sender as EditJobAttachmentPage).IsClosing) { result = (sender as EditJobAttachmentPage).File; done.Set(); } };
						// Refreshes the bound file each time the page reappears, such as after
						// returning from the image editor, and sets the title here because
						// DefaultTitle is empty.
						page.Appearing += (sender, e) => { if (page.CurrentView != null && page.CurrentView.BoundObject != null) { page.CurrentView.BoundObject.Refresh(); }; (page).Title = title; };
						WindowManager.PushAsync(page);
					});

					done.WaitOne();
					return result;
				}
				catch (Exception ex)
				{
					throw ex;
				}
			});
		}

		#region Properties

		/// <summary>
		/// Null until an EditJobAttachmentModel is the binding context.
		/// </summary>
		public EditJobAttachmentModel CurrentView
		{
			get
			{
				return BindingContext as EditJobAttachmentModel;
			}
		}

		public override string DefaultTitle
		{
			get
			{
				return string.Empty;
			}
		}

		protected override ContentView DefaultView
		{
			get { return new EditJobAttachmentView(); }
		}

		public FileInfoDetails File
		{
			get
			{
				return this.file;
			}
			set
			{
				this.file = value;
				OnPropertyChanged("File");
			}
		}

		public List<FileInfoDetails> ExistingFileList
		{
			get
			{
				return this.existingFileList;
			}
			set
			{
				this.existingFileList = value;
				OnPropertyChanged("ExistingFileList");
			}
		}

		public bool EnableMinimalView
		{
			get
			{
				return this.enableMinimalView;
			}
			set
			{
				this.enableMinimalView = value;
				OnPropertyChanged("EnableMinimalView");
			}
		}

		public bool IsClosing
		{
			get
			{
				return this.isClosing;
			}
			set
			{
				this.isClosing = value;
				OnPropertyChanged("IsClosing");
			}
		}

		#endregion

		#region Constructor

		public EditJobAttachmentPage()
		{
			InitializeComponent();
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// Reads CurrentView.CabinetType, so it depends on the data context already being bound;
		/// any failure is logged rather than rethrown.
		/// </summary>
		protected override void InitializeCompleted(object context)
		{
			try
			{
				// Call base implentation
				base.InitializeCompleted(context);

				// Reset private variable
				this.file = null;

				// Assign method to submit control
				Button buttonSubmit = ContentView.FindByName<Button>("buttonSubmit");
				if (buttonSubmit != null)
				{
					buttonSubmit.Clicked += buttonSubmit_Clicked;
				}

				// Add Image tap detecture
				Image imageThumbnail = ContentView.FindByName<Image>("imageThumbnail");
				if (imageThumbnail != null)
				{
					imageThumbnail.GestureRecognizers.Add(new TapGestureRecognizer()
					{
						Command = new Command(() =>
					   {
						   // Cleared so that the Disappearing caused by pushing the editor does
						   // not end ChooseUpload's wait.
						   IsClosing = false;
						   NameValueItemCollection param = new NameValueItemCollection();
						   param.Add(new NameValueItem() { Key = "ImageSource", Value = ImageSource.FromFile(this.CurrentView.BoundObject.FileLocation) });
						   param.Add(new NameValueItem() { Key = "Title", Value = this.CurrentView.BoundObject.FileName });
						   WindowManager.PushAsync<ImageEditorPage>(param);
					   })
					});
				}

				// Add Zoom button action
				SmallImageButton buttonZoom = ContentView.FindByName<SmallImageButton>("buttonZoom");
				if (buttonZoom != null)
				{
					buttonZoom.Command = new Command(() =>
					{
						// Same as the thumbnail tap: clear the flag, then open the editor with the
						// file's path as image source and its name as title.
						IsClosing = false;
						NameValueItemCollection param = new NameValueItemCollection();
						param.Add(new NameValueItem() { Key = "ImageSource", Value = ImageSource.FromFile(this.CurrentView.BoundObject.FileLocation) });
						param.Add(new NameValueItem() { Key = "Title", Value = this.CurrentView.BoundObject.FileName });
						WindowManager.PushAsync<ImageEditorPage>(param);
					});
				}

				// Initialize POD form elements
				Label labelPodDate = ContentView.FindByName<Label>("labelPodDate");
				// FindByName returns null for a name the content view does not define, so every
				// control below is null-checked before use.
				DatePicker datepicker = ContentView.FindByName<DatePicker>("datepicker");
				Label labelPodReference = ContentView.FindByName<Label>("labelPodReference");
				Entry entryPodReference = ContentView.FindByName<Entry>("entryPodReference");

				// Validate cabinet type is for PODs and display correct data
				if (this.CurrentView.CabinetType == AldanorCabinet.JobPODCabinet)
				{
					if (labelPodDate != null)
					{
						labelPodDate.IsVisible = true;
					}

					if (datepicker != null)
					{
						datepicker.IsVisible = true;
					}

					if (labelPodReference != null)
					{
						labelPodReference.IsVisible = true;
					}

					if (entryPodReference != null)
					{
						entryPodReference.IsVisible = true;
					}
				}
				else
				{
					if (labelPodDate != null)
					{
						labelPodDate.IsVisible = false;
					}

					if (datepicker != null)
					{
						datepicker.IsVisible = false;
					}

					if (labelPodReference != null)
					{
						labelPodReference.IsVisible = false;
					}

					if (entryPodReference != null)
					{
						entryPodReference.IsVisible = false;
					}
				}

				// Applied after the cabinet branch so it wins: a POD cabinet in minimal view still
				// hides the POD date and reference.
				if (this.enableMinimalView)
				{
					Label labelFileName = ContentView.FindByName<Label>("labelFileName");
					if (labelFileName != null)
					{
						labelFileName.IsVisible = false;
					}

					Entry entryFileName = ContentView.FindByName<Entry>("entryFileName");
					if (entryFileName != null)
					{
						entryFileName.IsVisible = false;
					}

					if (labelPodReference != null)
					{
						labelPodReference.IsVisible = false;
					}

					if (entryPodReference != null)
					{
						entryPodReference.IsVisible = false;
					}

					if (labelPodDate != null)
					{
						labelPodDate.IsVisible = false;
					}

					if (datepicker != null)
					{
						datepicker.IsVisible = false;
					}
				}

				// Make form visible
				Grid gridContent = ContentView.FindByName<Grid>("gridContent");
				if (gridContent != null)
				{
					gridContent.IsVisible = true;
				}

			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Requires a FileLocation, then completes the name: an empty name takes the file name from
		/// the path via IFileHelper; otherwise the last dot-separated parts are compared
		/// case-insensitively, e.g. name "invoice" against location "/tmp/scan.JPG" compares
		/// "invoice" with "jpg", differs, and becomes "invoice.JPG".
		/// </summary>
		private void buttonSubmit_Clicked(object sender, EventArgs e)
		{
			try
			{
				// Validate that file is selected
				if (!string.IsNullOrWhiteSpace(this.CurrentView.BoundObject.FileLocation))
				{
					// Validate that a file name is entered
					if (string.IsNullOrWhiteSpace(this.CurrentView.BoundObject.FileName))
					{
						// Get filename from file path
						this.CurrentView.BoundObject.FileName = DependencyService.Get<IFileHelper>().GetFileNameFromFilePath(this.CurrentView.BoundObject.FileLocation);
					}
					else if (this.CurrentView.BoundObject.FileName.Split(new char[] { '.' }).LastOrDefault().ToLower() != this.CurrentView.BoundObject.FileLocation.Split(new char[] { '.' }).LastOrDefault().ToLower())
					{
						// Get extension from file path and append it to filename
						this.CurrentView.BoundObject.FileName += "." + this.CurrentView.BoundObject.FileLocation.Split(new char[] { '.' }).LastOrDefault();
					}

					// Validate the file
					FileInfoValidationResponse validationResponse = FileInfoValidator.ValidateFile(this.CurrentView.BoundObject, FileInfoValidationType.None, this.existingFileList);

					// Only a valid file is stored in the file field and the page closed; otherwise
					// the validator's message is shown and the page stays open for correction.
					if (validationResponse.IsValid)
					{
						//Assign to local
						this.file = this.CurrentView.BoundObject;

						// Validate file and close form
						if (!string.IsNullOrEmpty(this.file.FileLocation))
						{
							ClosePage();
						}
						else
						{
							this.file = null;
						}
					}
					else
					{
						MessageWindow.Show(validationResponse.Message, MessageWindowIconEnum.Alert);
					}
				}
				else
				{
					MessageWindow.Show("File not selected!", MessageWindowIconEnum.Alert);
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		/// <summary>
		/// Closes without storing a file, so ChooseUpload returns whatever the file field holds,
		/// which InitializeCompleted set to null.
		/// </summary>
		private void CancelForm(object arg)
		{
			ClosePage();
		}

		/// <summary>
		/// Sets the field directly, so no IsClosing change notification is raised; it must be set
		/// before PopAsync because the Disappearing handler reads it during the pop.
		/// </summary>
		private void ClosePage()
		{
			try
			{
				// Show form is closing
				this.isClosing = true;

				// Close page
				WindowManager.PopAsync();
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		#endregion
	}
}
