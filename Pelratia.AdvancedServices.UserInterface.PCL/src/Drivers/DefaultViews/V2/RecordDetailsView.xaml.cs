/*
 * Builds the record details screen by keeping XAML-declared stack layouts, entries, labels and
 * pickers in step with property change notifications. The constructor loads the XAML and then
 * attaches one PropertyChanged handler per section to model. Each handler compares the event's
 * property name with nameof of a ProofInformation or EnterProofDocumentModel member and ignores
 * every other name. A list name clears its stack and rebuilds one two-column row per record from
 * proofDataV2. An attached name appends a single row, and a status-indicator name only recomputes
 * whether the stack is shown. Every row carries a Delete button, and the receipt handler copies
 * ParentModel values into the receipt controls.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecordDetailsView : ContentView
	{
		/// <summary>
		/// Source of every list and single attached record the handlers read. It is created empty
		/// along with the view. The handlers read it to build rows, and on delete they remove list
		/// entries from it or set its attached properties to null.
		/// </summary>
		RecordDetailsViewModel.ProofInformation proofDataV2 = new RecordDetailsViewModel.ProofInformation();
		/// <summary>
		/// Nested converter that maps a flag to a highlight color for bindings. It works one way
		/// only; see ConvertBack.
		/// </summary>
		public class ItemColorConverter : IValueConverter
		{
			/// <summary>
			/// The is-test accepts only a boxed bool, so null, a string "true" or an int 1 all fall
			/// through to Transparent. targetType, parameter and culture are never consulted.
			/// </summary>
			public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				Color val;

				// The type test runs before the cast, so (bool)value cannot throw here. A boxed
				// true gives LightBlue, and a boxed false gives Transparent.
				if (value is bool && (bool)value)
					val = Color.LightBlue;
				else
					val = Color.Transparent;

				return val;
			}

			/// <summary>
			/// Throws on every call, so any binding that uses this converter has to be one-way. A
			/// two-way binding would raise NotSupportedException as soon as the target value
			/// changed.
			/// </summary>
			public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Loads the XAML, then attaches every section handler to model.PropertyChanged. The
		/// handlers are added once here and are never removed.
		/// </summary>
		public RecordDetailsView()
		{
			// Has to come first: it assigns the x:Name fields, such as stackJobAttachments,
			// entryEmail and datepicker, that every handler below dereferences.
			InitializeComponent();

			#region jobattachments
			// Job attachments handler. All handlers share one event, so each one runs on every
			// notification but acts only when the name matches one of its three branches. nameof
			// yields just the member name, e.g. "JobAttachmentRecord_Image", so a renamed property
			// is still checked by the compiler.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.JobAttachmentRecord_Image))
				{
					// Clearing first makes the rebuild repeatable: raising the same notification
					// twice still leaves one row per record, not two. It also drops any row that
					// the attached branch below had appended.
					stackJobAttachments.Children.Clear();

					// foreach gives each pass its own _item variable, so each Delete lambda below
					// captures its own record. An empty list leaves the stack empty, and the last
					// step hides it.
					foreach (var _item in proofDataV2.JobAttachmentRecord_Image)
					{
						// Records whose i_error_code is above zero get no row, while zero and
						// negative codes are drawn. For example, codes 0, 3 and -1 produce two
						// rows.
						if (_item.i_error_code <= 0)
						{
							// Row layout: 10 units of padding on each side and two star columns in
							// the ratio 8:1. At 380 units of width the content is 360, which
							// splits into 320 for the image and 40 for the button.
							Grid gridDocumentAttached = new Grid
							{
								Padding = new Thickness
								{
									Left = 10,
									Right = 10,
								},
								ColumnDefinitions =
									{
										new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
										new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
									}
							};

							// FromStream takes a factory, so the base64 text is decoded when the
							// image loads, not here. A new MemoryStream is made on each call, so
							// the source can be read again. Text that is not valid base64 throws
							// FormatException at that later decode, not during this rebuild.
							Image imageDocumentAttached = new Image
							{
								HeightRequest = 200,
								WidthRequest = 100,
								Aspect = Aspect.AspectFit,
								HorizontalOptions = LayoutOptions.StartAndExpand,
								Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(_item.s_image))),
							};

							// Every row gets a Delete button, whether or not deletion is allowed.
							// Only the Clicked handler depends on CanDelete.
							Button ButtonDeleteImage = new Button
							{
								Text = "Delete",
								TextColor = Color.White,
								BackgroundColor = Color.FromHex("056ecf"),
							};

							// CanDelete is read once, while the row is built. When it is false the
							// button stays on screen but does nothing. A later change to CanDelete
							// affects only rows built by the next rebuild.
							if (ParentModel.CanDelete)
								ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									// The awaited dialog returns true only for "Yes". Any other
									// answer leaves the record, the list and the screen unchanged.
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										// Passes the record's id, error code, message and image
										// text unchanged to ct.DeleteAttachments, before the local
										// removal. The call's result is not used. If it throws,
										// the lines after it do not run, so the record stays in
										// the list and no message appears.
										ct.DeleteAttachments(_item.i_id, _item.i_error_code, _item.s_message, _item.s_image);

										// Removes the captured record from the list. This lambda
										// never touches stackJobAttachments, so the row leaves the
										// screen only when a JobAttachmentRecord_Image change is
										// raised and the branch above rebuilds.
										proofDataV2.JobAttachmentRecord_Image.Remove(_item);
										// Reports the deletion by id: an i_id of 42 gives "Image
										// 42 deleted" under the title "Image Delete".
										this.ParentModel.DisplayMessage($"Image {_item.i_id} deleted", "Image Delete", Color.LightBlue);
									}
								};

							// The image is added before the button. Placement comes from
							// Grid.SetColumn below, not from this order.
							gridDocumentAttached.Children.Add(imageDocumentAttached);
							gridDocumentAttached.Children.Add(ButtonDeleteImage);

							// Places the image in the wide column 0 and the button in the narrow
							// column 1. Without these calls both children would sit in column 0
							// and overlap.
							Grid.SetColumn(imageDocumentAttached, 0);
							Grid.SetColumn(ButtonDeleteImage, 1);

							stackJobAttachments.Children.Add(gridDocumentAttached);
						}
					}

					// The section shows only when at least one row exists. An empty list, or one
					// where every record has a positive error code, hides it.
					stackJobAttachments.IsVisible = stackJobAttachments.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.JobAttachment_Attached))
				{
					// Single attached record branch. It adds one row after those already built and
					// does not clear the stack first, so each notification with a non-null record
					// appends one more row. Unlike the list branch, it does not check
					// i_error_code.
					if (proofDataV2.JobAttachment_Attached != null)
					{
						// Copied to a local so the Delete lambda keeps this exact record, even
						// after the property is later replaced or set to null.
						var attached = proofDataV2.JobAttachment_Attached;

						Grid gridDocumentAttached = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
								new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Image imageDocumentAttached = new Image
						{
							HeightRequest = 200,
							WidthRequest = 100,
							Aspect = Aspect.AspectFit,
							HorizontalOptions = LayoutOptions.StartAndExpand,
							Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(attached.s_image))),
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteAttachments(attached.i_id, attached.i_error_code, attached.s_message, attached.s_image);

										// Setting the property to null is how the single attached
										// record is deleted locally. If that raises this same name
										// again, the null check above skips the row and only
										// visibility is refreshed.
										proofDataV2.JobAttachment_Attached = null;
										this.ParentModel.DisplayMessage($"Image {attached.i_id} deleted", "Image Delete", Color.LightBlue);
									}
								};

						gridDocumentAttached.Children.Add(imageDocumentAttached);
						gridDocumentAttached.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(imageDocumentAttached, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackJobAttachments.Children.Add(gridDocumentAttached);
					}

					// Runs whether or not a row was added, so a null record still refreshes
					// visibility from the rows already present.
					stackJobAttachments.IsVisible = stackJobAttachments.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.JobAttachment_StatusIndicators))
				{
					// Status-indicator changes never rebuild rows. They only reapply the
					// show-when-non-empty rule to the stack's current children.
					stackJobAttachments.IsVisible = stackJobAttachments.Children.Count > 0;
				}
			};

			#endregion

			#region Documentation

			// Documentation handler. It has the same three-branch shape as the attachments handler
			// and drives stackDocumentation from DocumentationRecord_Image,
			// DocumentationRecord_Attached and DocumentationRecord_StatusIndicators.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.DocumentationRecord_Image))
				{
					// Rebuild from scratch. Without this clear, every notification would add a
					// second copy of each row.
					stackDocumentation.Children.Clear();

					foreach (var _item in proofDataV2.DocumentationRecord_Image)
					{
						// Same filter as the attachments section: only records with i_error_code
						// of zero or below are drawn.
						if (_item.i_error_code <= 0)
						{
							Grid gridDocumentAttached = new Grid
							{
								Padding = new Thickness
								{
									Left = 10,
									Right = 10,
								},
								ColumnDefinitions =
									{
										new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
										new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
									}
							};

							Image imageDocumentAttached = new Image
							{
								HeightRequest = 200,
								WidthRequest = 100,
								Aspect = Aspect.AspectFit,
								HorizontalOptions = LayoutOptions.StartAndExpand,
								Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(_item.s_image))),
							};

							Button ButtonDeleteImage = new Button
							{
								Text = "Delete",
								TextColor = Color.White,
								BackgroundColor = Color.FromHex("056ecf"),
							};

							// The confirmation text mentions an attachment here too. Only the list
							// touched afterwards differs from the attachments section.
							if (ParentModel.CanDelete)
								ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteAttachments(_item.i_id, _item.i_error_code, _item.s_message, _item.s_image);

										// Removes from DocumentationRecord_Image, the same list
										// the loop iterates. A click can only happen after the
										// loop has finished, so this removal cannot disturb the
										// foreach.
										proofDataV2.DocumentationRecord_Image.Remove(_item);
										this.ParentModel.DisplayMessage($"Image {_item.i_id} deleted", "Image Delete", Color.LightBlue);
									}
								};

							gridDocumentAttached.Children.Add(imageDocumentAttached);
							gridDocumentAttached.Children.Add(ButtonDeleteImage);

							Grid.SetColumn(imageDocumentAttached, 0);
							Grid.SetColumn(ButtonDeleteImage, 1);

							stackDocumentation.Children.Add(gridDocumentAttached);
						}
					}

					// Hidden when no record passed the error-code filter.
					stackDocumentation.IsVisible = stackDocumentation.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.DocumentationRecord_Attached))
				{
					// Appends the attached documentation record as one more row, with the same
					// layout and delete flow as the list rows.
					if (proofDataV2.DocumentationRecord_Attached != null)
					{
						var attached = proofDataV2.DocumentationRecord_Attached;

						Grid gridDocumentAttached = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
								new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Image imageDocumentAttached = new Image
						{
							HeightRequest = 200,
							WidthRequest = 100,
							Aspect = Aspect.AspectFit,
							HorizontalOptions = LayoutOptions.StartAndExpand,
							Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(attached.s_image))),
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteAttachments(attached.i_id, attached.i_error_code, attached.s_message, attached.s_image);

										// Setting DocumentationRecord_Attached to null is the
										// local delete for the single record.
										proofDataV2.DocumentationRecord_Attached = null;
										this.ParentModel.DisplayMessage($"Image {attached.i_id} deleted", "Image Delete", Color.LightBlue);
									}
								};

						gridDocumentAttached.Children.Add(imageDocumentAttached);
						gridDocumentAttached.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(imageDocumentAttached, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackDocumentation.Children.Add(gridDocumentAttached);
					}

					stackDocumentation.IsVisible = stackDocumentation.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.DocumentationRecord_StatusIndicators))
				{
					// Rows stay as they are; only visibility is recomputed.
					stackDocumentation.IsVisible = stackDocumentation.Children.Count > 0;
				}
			};

			#endregion

			#region Conformance

			// Conformance handler for stackConformance, keyed on ConformanceRecord_Image,
			// ConformanceRecord_Attached and ConformanceRecord_StatusIndicators.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.ConformanceRecord_Image))
				{
					stackConformance.Children.Clear();

					foreach (var _item in proofDataV2.ConformanceRecord_Image)
					{
						// A record with an error code of 1 or more stays in
						// ConformanceRecord_Image but is never drawn. Visibility counts only drawn
						// rows, so such records cannot keep the section open.
						if (_item.i_error_code <= 0)
						{
							Grid gridDocumentAttached = new Grid
							{
								Padding = new Thickness
								{
									Left = 10,
									Right = 10,
								},
								ColumnDefinitions =
									{
										new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
										new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
									}
							};

							Image imageDocumentAttached = new Image
							{
								HeightRequest = 200,
								WidthRequest = 100,
								Aspect = Aspect.AspectFit,
								HorizontalOptions = LayoutOptions.StartAndExpand,
								Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(_item.s_image))),
							};

							Button ButtonDeleteImage = new Button
							{
								Text = "Delete",
								TextColor = Color.White,
								BackgroundColor = Color.FromHex("056ecf"),
							};

							if (ParentModel.CanDelete)
								ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										// Each captured _item is deleted using its own fields. Two
										// rows never share a record, because each loop pass has
										// its own variable.
										ct.DeleteAttachments(_item.i_id, _item.i_error_code, _item.s_message, _item.s_image);

										proofDataV2.ConformanceRecord_Image.Remove(_item);
										this.ParentModel.DisplayMessage($"Image {_item.i_id} deleted", "Image Delete", Color.LightBlue);
									};
								};

							gridDocumentAttached.Children.Add(imageDocumentAttached);
							gridDocumentAttached.Children.Add(ButtonDeleteImage);

							Grid.SetColumn(imageDocumentAttached, 0);
							Grid.SetColumn(ButtonDeleteImage, 1);

							stackConformance.Children.Add(gridDocumentAttached);
						}
					}


					// For example, three records with codes 2, 5 and 0 leave one row, so the
					// section shows.
					stackConformance.IsVisible = stackConformance.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.ConformanceRecord_Attached))
				{
					// If ConformanceRecord_Attached is set while list rows are shown, this row
					// lands after them. A later ConformanceRecord_Image rebuild clears it away
					// together with the rest.
					if (proofDataV2.ConformanceRecord_Attached != null)
					{
						var attached = proofDataV2.ConformanceRecord_Attached;

						Grid gridDocumentAttached = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
								new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Image imageDocumentAttached = new Image
						{
							HeightRequest = 200,
							WidthRequest = 100,
							Aspect = Aspect.AspectFit,
							HorizontalOptions = LayoutOptions.StartAndExpand,
							Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(attached.s_image))),
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteAttachments(attached.i_id, attached.i_error_code, attached.s_message, attached.s_image);

										// The single conformance record is deleted locally by
										// setting the property to null.
										proofDataV2.ConformanceRecord_Attached = null;
										this.ParentModel.DisplayMessage($"Image {attached.i_id} deleted", "Image Delete", Color.LightBlue);
									};
								};

						gridDocumentAttached.Children.Add(imageDocumentAttached);
						gridDocumentAttached.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(imageDocumentAttached, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackConformance.Children.Add(gridDocumentAttached);

					}

					stackConformance.IsVisible = stackConformance.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.ConformanceRecord_StatusIndicators))
				{
					stackConformance.IsVisible = stackConformance.Children.Count > 0;
				}
			};

			#endregion

			#region Goods Photo

			// Goods photo handler for stackGoods. The attached branch listens for
			// GoodssRecord_Attached, spelled as that property is declared, while the list name and
			// status name use GoodsRecord_.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.GoodsRecord_Image))
				{
					stackGoods.Children.Clear();

					foreach (var _item in proofDataV2.GoodsRecord_Image)
					{
						if (_item.i_error_code <= 0)
						{
							Grid gridDocumentAttached = new Grid
							{
								Padding = new Thickness
								{
									Left = 10,
									Right = 10,
								},
								ColumnDefinitions =
									{
										new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
										new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
									}
							};

							// HeightRequest 200 and WidthRequest 100 are requests, not fixed
							// sizes. AspectFit scales the photo to fit inside its cell without
							// cropping, so a wide photo may come out shorter than 200.
							Image imageDocumentAttached = new Image
							{
								HeightRequest = 200,
								WidthRequest = 100,
								Aspect = Aspect.AspectFit,
								HorizontalOptions = LayoutOptions.StartAndExpand,
								Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(_item.s_image))),
							};

							Button ButtonDeleteImage = new Button
							{
								Text = "Delete",
								TextColor = Color.White,
								BackgroundColor = Color.FromHex("056ecf"),
							};

							if (ParentModel.CanDelete)
								ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteAttachments(_item.i_id, _item.i_error_code, _item.s_message, _item.s_image);

										// Runs only after ct.DeleteAttachments returns normally.
										// If that call throws, the record stays in
										// GoodsRecord_Image and no message is shown.
										proofDataV2.GoodsRecord_Image.Remove(_item);
										this.ParentModel.DisplayMessage($"Image {_item.i_id} deleted", "Image Delete", Color.LightBlue);
									}
								};

							gridDocumentAttached.Children.Add(imageDocumentAttached);
							gridDocumentAttached.Children.Add(ButtonDeleteImage);

							Grid.SetColumn(imageDocumentAttached, 0);
							Grid.SetColumn(ButtonDeleteImage, 1);

							stackGoods.Children.Add(gridDocumentAttached);
						}
					}

					stackGoods.IsVisible = stackGoods.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.GoodssRecord_Attached))
				{
					// Null means there is no single goods record, so only visibility is refreshed.
					if (proofDataV2.GoodssRecord_Attached != null)
					{
						var attached = proofDataV2.GoodssRecord_Attached;

						Grid gridDocumentAttached = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
								new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Image imageDocumentAttached = new Image
						{
							HeightRequest = 200,
							WidthRequest = 100,
							Aspect = Aspect.AspectFit,
							HorizontalOptions = LayoutOptions.StartAndExpand,
							Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(attached.s_image))),
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteAttachments(attached.i_id, attached.i_error_code, attached.s_message, attached.s_image);

										// Deleting the single goods record sets
										// GoodssRecord_Attached to null.
										proofDataV2.GoodssRecord_Attached = null;
										this.ParentModel.DisplayMessage($"Image {attached.i_id} deleted", "Image Delete", Color.LightBlue);
									}
								};

						gridDocumentAttached.Children.Add(imageDocumentAttached);
						gridDocumentAttached.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(imageDocumentAttached, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackGoods.Children.Add(gridDocumentAttached);
					}

					stackGoods.IsVisible = stackGoods.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.GoodsRecord_StatusIndicators))
				{
					stackGoods.IsVisible = stackGoods.Children.Count > 0;
				}
			};

			#endregion

			#region Temperatures Photo

			// Temperatures handler for stackTemperatures, keyed on TemperaturesSubModel_Image,
			// TemperaturessSubModel_Attached and TemperaturessRecord_StatusIndicators.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.TemperaturesSubModel_Image))
				{
					stackTemperatures.Children.Clear();

					foreach (var _item in proofDataV2.TemperaturesSubModel_Image)
					{
						// Same error-code filter: only codes of zero or below produce a row.
						if (_item.i_error_code <= 0)
						{
							Grid gridDocumentAttached = new Grid
							{
								Padding = new Thickness
								{
									Left = 10,
									Right = 10,
								},
								ColumnDefinitions =
									{
										new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
										new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
									}
							};

							Image imageDocumentAttached = new Image
							{
								HeightRequest = 200,
								WidthRequest = 100,
								Aspect = Aspect.AspectFit,
								HorizontalOptions = LayoutOptions.StartAndExpand,
								Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(_item.s_image))),
							};

							Button ButtonDeleteImage = new Button
							{
								Text = "Delete",
								TextColor = Color.White,
								BackgroundColor = Color.FromHex("056ecf"),
							};

							if (ParentModel.CanDelete)
								ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										// Temperature images are deleted through the same
										// ct.DeleteAttachments call used by the other photo
										// sections.
										ct.DeleteAttachments(_item.i_id, _item.i_error_code, _item.s_message, _item.s_image);

										proofDataV2.TemperaturesSubModel_Image.Remove(_item);
										this.ParentModel.DisplayMessage($"Image {_item.i_id} deleted", "Image Delete", Color.LightBlue);
									}
								};

							gridDocumentAttached.Children.Add(imageDocumentAttached);
							gridDocumentAttached.Children.Add(ButtonDeleteImage);

							Grid.SetColumn(imageDocumentAttached, 0);
							Grid.SetColumn(ButtonDeleteImage, 1);

							stackTemperatures.Children.Add(gridDocumentAttached);
						}
					}

					stackTemperatures.IsVisible = stackTemperatures.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.TemperaturessSubModel_Attached))
				{
					// Appends at most one row per notification, and only when the attached record
					// is non-null.
					if (proofDataV2.TemperaturessSubModel_Attached != null)
					{
						var attached = proofDataV2.TemperaturessSubModel_Attached;

						Grid gridDocumentAttached = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
								new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Image imageDocumentAttached = new Image
						{
							HeightRequest = 200,
							WidthRequest = 100,
							Aspect = Aspect.AspectFit,
							HorizontalOptions = LayoutOptions.StartAndExpand,
							Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(attached.s_image))),
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteAttachments(attached.i_id, attached.i_error_code, attached.s_message, attached.s_image);

										// Setting TemperaturessSubModel_Attached to null is the
										// local delete for the single temperature record.
										proofDataV2.TemperaturessSubModel_Attached = null;
										this.ParentModel.DisplayMessage($"Image {attached.i_id} deleted", "Image Delete", Color.LightBlue);
									}
								};

						gridDocumentAttached.Children.Add(imageDocumentAttached);
						gridDocumentAttached.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(imageDocumentAttached, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackTemperatures.Children.Add(gridDocumentAttached);
					}

					stackTemperatures.IsVisible = stackTemperatures.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.TemperaturessRecord_StatusIndicators))
				{
					// Recomputes visibility from the existing rows only.
					stackTemperatures.IsVisible = stackTemperatures.Children.Count > 0;
				}
			};

			#endregion

			#region seal number steps

			// Seal number handler. Rows hold a text label instead of an image, and there is no
			// error-code filter, so every entry in SealNumbers gets a row.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.SealNumbers))
				{
					stackSealNumbers.Children.Clear();

					foreach (var _item in proofDataV2.SealNumbers)
					{
						Grid gridSealNumbers = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
							   new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
							   new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						// Shows s_seal as given. A null or empty value still produces a row with
						// an empty label and a Delete button.
						Label labelSealNumbers = new Label
						{
							TextColor = Color.Black,
							Text = _item.s_seal
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										// The dialog above still mentions an attachment. The
										// delete goes to ct.DeleteSealNumbers, with the seal text
										// in place of image data.
										ct.DeleteSealNumbers(_item.i_id, _item.i_error_code, _item.s_message, _item.s_seal);

										proofDataV2.SealNumbers.Remove(_item);
										// An i_id of 7 reports "Seal Number 7 deleted".
										this.ParentModel.DisplayMessage($"Seal Number {_item.i_id} deleted", "Seal Number Delete", Color.LightBlue);
									}
								};

						gridSealNumbers.Children.Add(labelSealNumbers);
						gridSealNumbers.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(labelSealNumbers, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackSealNumbers.Children.Add(gridSealNumbers);
					}

					// Visible whenever SealNumbers had at least one entry at the last rebuild.
					stackSealNumbers.IsVisible = stackSealNumbers.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.SealNumberRecord_StatusIndicators))
				{
					stackSealNumbers.IsVisible = stackSealNumbers.Children.Count > 0;
				}
			};
			#endregion

			#region weight units

			// Job weight handler. It uses the same label-row pattern as the seal numbers, writing
			// s_weight from each entry of JobWeights into stackJobWeights.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.JobWeights))
				{
					stackJobWeights.Children.Clear();

					foreach (var _item in proofDataV2.JobWeights)
					{
						Grid gridJobWeights = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
							   new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
							   new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Label labelJobWeights = new Label
						{
							TextColor = Color.Black,
							Text = _item.s_weight
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										// Passes the weight text in the same position where the
										// seal section passes the seal text.
										ct.DeleteJobWeights(_item.i_id, _item.i_error_code, _item.s_message, _item.s_weight);

										proofDataV2.JobWeights.Remove(_item);
										this.ParentModel.DisplayMessage($"Job Weight {_item.i_id} deleted", "Job Weight Delete", Color.LightBlue);
									}
								};

						gridJobWeights.Children.Add(labelJobWeights);
						gridJobWeights.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(labelJobWeights, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackJobWeights.Children.Add(gridJobWeights);
					}

					stackJobWeights.IsVisible = stackJobWeights.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.JobWeightRecord_StatusIndicators))
				{
					stackJobWeights.IsVisible = stackJobWeights.Children.Count > 0;
				}
			};
			#endregion

			#region volume units

			// Volume handler. It uses the same label-row pattern, writing s_volume from each entry
			// of JobVolumes into stackJobVolumes, and deletes through ct.DeleteJobVolumes.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.JobVolumes))
				{
					stackJobVolumes.Children.Clear();

					foreach (var _item in proofDataV2.JobVolumes)
					{
						Grid gridJobVolumes = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
							   new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
							   new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Label labelJobWeights = new Label
						{
							TextColor = Color.Black,
							Text = _item.s_volume
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
							{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteJobVolumes(_item.i_id, _item.i_error_code, _item.s_message, _item.s_volume);

										proofDataV2.JobVolumes.Remove(_item);
										this.ParentModel.DisplayMessage($"Job Weight {_item.i_id} deleted", "Job Weight Delete", Color.LightBlue);
									}
								};

						gridJobVolumes.Children.Add(labelJobWeights);
						gridJobVolumes.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(labelJobWeights, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackJobVolumes.Children.Add(gridJobVolumes);
					}

					// Hidden when JobVolumes was empty at the last rebuild.
					stackJobVolumes.IsVisible = stackJobVolumes.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.JobVolumeRecord_StatusIndicators))
				{
					stackJobVolumes.IsVisible = stackJobVolumes.Children.Count > 0;
				}
			};
			#endregion

			#region Special Instructions

			// Special instructions handler for stackInstructions. It follows the label-row
			// pattern, but with a wider text column.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.JobLevel_Instructions_Record))
				{
					stackInstructions.Children.Clear();

					foreach (var _instructions in proofDataV2.JobLevel_Instructions_Record)
					{
						// The 15:1 ratio gives the text more room. At 340 units of content width,
						// the label gets about 319 and the button about 21.
						Grid gridSpecialInstructions = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
								new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Label labelDeclartionText = new Label
						{
							TextColor = Color.Black,
							Text = _instructions.s_InstructionText
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
						{
							if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
							{
								// Passes the whole record to ct.DeleteInstructions, field by
								// field. i_Id is then used again only for the message.
								ct.DeleteInstructions(_instructions.i_Id, _instructions.i_ErrorCode_Two, _instructions.s_Message_Two, _instructions.et_InstructionCode, _instructions.s_InstructionText, _instructions.i_WebOnly_Two, _instructions.t_UserModified_Two, _instructions.i_SalesOrderInstructionTypeId_Two);

								proofDataV2.JobLevel_Instructions_Record.Remove(_instructions);
								// An i_Id of 5 gives "Special Instruction 5 deleted" under the
								// title "Special Instructions Delete".
								this.ParentModel.DisplayMessage($"Special Instruction {_instructions.i_Id} deleted", "Special Instructions Delete", Color.LightBlue);
							}
						};

						gridSpecialInstructions.Children.Add(labelDeclartionText);
						gridSpecialInstructions.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(labelDeclartionText, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackInstructions.Children.Add(gridSpecialInstructions);
					}

					stackInstructions.IsVisible = stackInstructions.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.SpecialInstructionStatusIndicators))
				{
					stackInstructions.IsVisible = stackInstructions.Children.Count > 0;
				}
			};

			#endregion

			#region Barcode Summary

			// Barcode summary handler. Each row shows v_Identifier, and the delete identifies the
			// record to ct.DeleteBarcode by that identifier alone.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.BarcodeSummary))
				{
					stackBarcodeSummary.Children.Clear();

					foreach (var _barcodeSummaries in proofDataV2.BarcodeSummary)
					{
						Grid gridSpecialInstructions = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
							   new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) },
							   new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Label labelBarcodeSummary = new Label
						{
							TextColor = Color.Black,
							Text = _barcodeSummaries.v_Identifier
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
							{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										ct.DeleteBarcode(_barcodeSummaries.v_Identifier);

										proofDataV2.BarcodeSummary.Remove(_barcodeSummaries);
										// The message names the identifier rather than a numeric
										// id, e.g. "Barcode Summary ABC1 deleted".
										this.ParentModel.DisplayMessage($"Barcode Summary {_barcodeSummaries.v_Identifier} deleted", "Barcode Summary Delete", Color.LightBlue);
									}
								};

						gridSpecialInstructions.Children.Add(labelBarcodeSummary);
						gridSpecialInstructions.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(labelBarcodeSummary, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackBarcodeSummary.Children.Add(gridSpecialInstructions);
					}

					stackBarcodeSummary.IsVisible = stackBarcodeSummary.Children.Count > 0;
				}
				else if (e.PropertyName == nameof(ProofInformation.BarcodeSummaryStatusIndicators))
				{
					stackBarcodeSummary.IsVisible = stackBarcodeSummary.Children.Count > 0;
				}
			};
			#endregion

			#region Questionnaires

			// Questionnaire handler. Each row shows the first-step answer text, s_Answer_Step_One.
			this.model.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(ProofInformation.Questionnaires))
				{
					// This branch only replaces the rows. Visibility is left to the
					// QuestionnaireStatusIndicators branch below.
					stackQuestionnaires.Children.Clear();

					foreach (var _questionnaires in proofDataV2.Questionnaires)
					{
						Grid gridSpecialInstructions = new Grid
						{
							Padding = new Thickness
							{
								Left = 10,
								Right = 10,
							},
							ColumnDefinitions =
							{
							   new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) },
							   new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
							}
						};

						Label labelQuestionnaires = new Label
						{
							TextColor = Color.Black,
							Text = _questionnaires.s_Answer_Step_One
						};

						Button ButtonDeleteImage = new Button
						{
							Text = "Delete",
							TextColor = Color.White,
							BackgroundColor = Color.FromHex("056ecf"),
						};

						if (ParentModel.CanDelete)
							ButtonDeleteImage.Clicked += async (s_, e_) =>
								{
									if (await Application.Current.MainPage.DisplayAlert("Delete Attachment", "Are you sure you want to delete this attachment.", "Yes", "No"))
									{
										// Passes nine of the record's fields to
										// ct.DeleteQuestionnaires, in the order the call lists
										// them.
										ct.DeleteQuestionnaires(_questionnaires.i_AccessoryInputId_Step_One, _questionnaires.s_AccessoryInput_Step_One, _questionnaires.i_Uams_Id_Step_One, _questionnaires.s_Answer_Step_One, _questionnaires.i_AnswerJobId_Step_One, _questionnaires.i_AnswerFrequency_Step_One, _questionnaires.b_Mandatory_Step_One, _questionnaires.i_ErrorCode_Two, _questionnaires.s_Message_Two);

										proofDataV2.Questionnaires.Remove(_questionnaires);
										// The message is keyed by i_Uams_Id_Step_One, e.g. 12
										// gives "Special Instruction 12 deleted".
										this.ParentModel.DisplayMessage($"Special Instruction {_questionnaires.i_Uams_Id_Step_One} deleted", "Special Instructions Delete", Color.LightBlue);
									}
								};

						gridSpecialInstructions.Children.Add(labelQuestionnaires);
						gridSpecialInstructions.Children.Add(ButtonDeleteImage);

						Grid.SetColumn(labelQuestionnaires, 0);
						Grid.SetColumn(ButtonDeleteImage, 1);

						stackQuestionnaires.Children.Add(gridSpecialInstructions);
					}
				}
				else if (e.PropertyName == nameof(ProofInformation.QuestionnaireStatusIndicators))
				{
					// The only place in this handler that shows or hides stackQuestionnaires.
					stackQuestionnaires.IsVisible = stackQuestionnaires.Children.Count > 0;
				}
			};
			#endregion

			#region Receipt

			// Receipt handler. It is one if/else chain, so each notification updates at most one
			// group of controls. DeclarationText is read from proofDataV2; every other value comes
			// from ParentModel.
			this.model.PropertyChanged += (s, e) =>
			{
				// nameof on an instance member still yields just "DeclarationText".
				if (e.PropertyName == nameof(proofDataV2.DeclarationText))
				{
					// Null or "" hides the label, while a single space counts as content and shows
					// it.
					labelDeclartionText.IsVisible = !string.IsNullOrEmpty(proofDataV2.DeclarationText);
					labelDeclartionText.Text = proofDataV2.DeclarationText;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.EmailVisible))
				{
					// Each branch from here copies one ParentModel value into one control
					// property. No value flows back from the controls in this handler.
					entryEmail.IsVisible = ParentModel.EmailVisible;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.EmailReadOnly))
				{
					entryEmail.IsReadOnly = ParentModel.EmailReadOnly;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.EmailText))
				{
					entryEmail.Text = ParentModel.EmailText;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.EmailPlaceholder))
				{
					entryEmail.Placeholder = ParentModel.EmailPlaceholder;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.NameVisible))
				{
					entryName.IsVisible = ParentModel.NameVisible;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.NameReadOnly))
				{
					entryName.IsReadOnly = ParentModel.NameReadOnly;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.NameText))
				{
					entryName.Text = ParentModel.NameText;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.NamePlaceholder))
				{
					entryName.Placeholder = ParentModel.NamePlaceholder;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.SignatureVisible))
				{
					// A SignatureVisible change also reapplies TapVisible, so the tap box follows
					// its own flag, not the signature flag.
					signature.IsVisible = ParentModel.SignatureVisible;
					boxViewTap.IsVisible = ParentModel.TapVisible;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.ReferenceFieldTwo))
				{
					// Same empty-hides rule as the declaration label, applied to the second
					// reference field.
					labelReferenceTwo.IsVisible = !string.IsNullOrEmpty(ParentModel.ReferenceFieldTwo);
					labelReferenceTwo.Text = ParentModel.ReferenceFieldTwo;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.ReferenceFieldOne))
				{
					// The first reference field follows the same rule: hidden when null or empty.
					labelReferenceOne.IsVisible = !string.IsNullOrEmpty(ParentModel.ReferenceFieldOne);
					labelReferenceOne.Text = ParentModel.ReferenceFieldOne;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.PaymentTypeLabelVariable))
				{
					labelPaymentType.Text = ParentModel.PaymentTypeLabelVariable;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.PaymentType))
				{
					entryPaymentType.Text = ParentModel.PaymentType;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.PaymentPrice))
				{
					// Price, VAT and total are each shown as a single span of Pricing.FormatPrice
					// output. Replacing the whole FormattedString drops any earlier spans.
					labelPaymentTypePriceValue.FormattedText = new FormattedString
					{
						Spans = {
						new Span {
							Text = Pricing.FormatPrice(ParentModel.PaymentPrice),
						}, }
					};
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.PaymentVat))
				{
					labelPaymentTypeVatValue.FormattedText = new FormattedString
					{
						Spans = {
						new Span {
							Text = Pricing.FormatPrice(ParentModel.PaymentVat),
						}, }
					};
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.PaymentTotal))
				{
					labelPaymentTypeTotalValue.FormattedText = new FormattedString
					{
						Spans = {
						new Span {
							Text = Pricing.FormatPrice(ParentModel.PaymentTotal),
						}, }
					};
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.PODBy))
				{
					entryPODBy.Text = ParentModel.PODBy;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.Longitude))
				{
					ParentModel.Longitude = ParentModel.Longitude;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.Latitude))
				{
					ParentModel.Latitude = ParentModel.Latitude;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.ReceiptVisible))
				{
					// The receipt flag drives the header and re-reads EmailVisible, so the email
					// entry follows EmailVisible, not ReceiptVisible.
					labelReceiptSectionHeader.IsVisible = ParentModel.ReceiptVisible;
					entryEmail.IsVisible = ParentModel.EmailVisible;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.BackDateTime))
				{
					// Both bounds are set to the same value, so the picker's range collapses to
					// that one date.
					datepicker.MaximumDate = ParentModel.BackDateTime;
					datepicker.MinimumDate = ParentModel.BackDateTime;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.ProofDateChange))
				{
					// Date and time come from one DateTime. For example, 14:30 on a given day sets
					// the date picker to that day and the time picker to a TimeOfDay of 14:30:00.
					datepicker.Date = ParentModel.ProofDateTime;
					timepicker.Time = ParentModel.ProofDateTime.TimeOfDay;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.MilitaryPayment))
				{
					// A military payment hides both the signature and the tap box, and false shows
					// both. Either way it overrides what SignatureVisible and TapVisible set
					// earlier.
					signature.IsVisible = !ParentModel.MilitaryPayment;
					boxViewTap.IsVisible = !ParentModel.MilitaryPayment;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.JobSignature))
				{
					// Any JobSignature notification forces the signature on and the tap box off,
					// whatever the property's value is.
					signature.IsVisible = true;
					boxViewTap.IsVisible = false;
				}
				else if (e.PropertyName == nameof(EnterProofDocumentModel.ProofSectionHeader))
				{
					// Copies the header text as given, with no empty check.
					labelProofSectionHeader.Text = ParentModel.ProofSectionHeader;
				}
			};

		}
		#endregion
	}
}
