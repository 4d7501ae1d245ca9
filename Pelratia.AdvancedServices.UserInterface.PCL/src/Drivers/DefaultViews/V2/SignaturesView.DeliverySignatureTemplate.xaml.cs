/*
 * Builds in code the visual for one delivery signature entry: a card holding a grid of caption and
 * value labels bound to the entry, plus the stored signature drawn in a bordered pad.
 * LoadDataTemplate resolves a language converter through FindResource, which searches parentValues
 * first and the application resources second, and then uses it to translate the fixed captions.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class SignaturesView : ContentView
	{
		private sealed partial class DeliverySignatureTemplate
		{
			/// <summary>
			/// Each call builds a new ViewCell tree (ViewCell, Card, Grid) and returns it as
			/// object. All values come from bindings, so the cell shows data only once its binding
			/// context is set.
			/// </summary>
			internal object LoadDataTemplate()
			{
				// If FindResource finds nothing, or finds something that is not an
				// IValueConverter, this is null and the caption bindings below run without any
				// conversion.
				IValueConverter languageConverter = FindResource("languageConverter") as IValueConverter;

				ViewCell viewCell = new ViewCell();
				Card card = new Card();
				Grid grid = new Grid();
				grid.Padding = new Thickness(5.0);
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				// Column 0 sizes to its widest caption and column 1 takes the remaining width for
				// the values. The six Auto rows match rows 0 to 5 used below.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.0, GridUnitType.Star) });

				Label deliveryLabel = new Label();
				// Binds to the whole context ("."), so the converter gets the context as its value
				// and the resource key as its parameter.
				deliveryLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "SignaturesDeliveryLabel"));
				deliveryLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				Grid.SetRow(deliveryLabel, 0);
				Grid.SetColumn(deliveryLabel, 0);
				grid.Children.Add(deliveryLabel);

				Label deliveryDate = new Label();
				deliveryDate.SetBinding(Label.TextProperty, "PODDate");
				deliveryDate.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
				Grid.SetRow(deliveryDate, 0);
				Grid.SetColumn(deliveryDate, 1);
				grid.Children.Add(deliveryDate);

				Label nameLabel = new Label();
				nameLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "SignaturesNameLabel"));
				nameLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				Grid.SetRow(nameLabel, 1);
				Grid.SetColumn(nameLabel, 0);
				grid.Children.Add(nameLabel);

				Label name = new Label();
				name.SetBinding(Label.TextProperty, "PODBy");
				name.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetRow(name, 1);
				Grid.SetColumn(name, 1);
				grid.Children.Add(name);

				Label referenceOneLabel = new Label();
				// Unlike the translated captions, the reference captions come straight from the
				// bound object's JobStatusDetails.
				referenceOneLabel.SetBinding(Label.TextProperty, "JobStatusDetails.ReferenceOneLabel");
				referenceOneLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				Grid.SetRow(referenceOneLabel, 2);
				Grid.SetColumn(referenceOneLabel, 0);
				grid.Children.Add(referenceOneLabel);

				Label referenceOne = new Label();
				referenceOne.SetBinding(Label.TextProperty, "PODRef");
				referenceOne.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetRow(referenceOne, 2);
				Grid.SetColumn(referenceOne, 1);
				grid.Children.Add(referenceOne);

				Label referenceTwoLabel = new Label();
				referenceTwoLabel.SetBinding(Label.TextProperty, "JobStatusDetails.ReferenceTwoLabel");
				referenceTwoLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				Grid.SetRow(referenceTwoLabel, 3);
				Grid.SetColumn(referenceTwoLabel, 0);
				grid.Children.Add(referenceTwoLabel);

				Label referenceTwo = new Label();
				referenceTwo.SetBinding(Label.TextProperty, "PODRef2");
				referenceTwo.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetRow(referenceTwo, 3);
				Grid.SetColumn(referenceTwo, 1);
				grid.Children.Add(referenceTwo);

				Label signatureLabel = new Label();
				signatureLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "SignaturesSignatureLabel"));
				signatureLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				Grid.SetRow(signatureLabel, 4);
				Grid.SetColumn(signatureLabel, 0);
				grid.Children.Add(signatureLabel);

				// Together with signatureBackground this makes a 1-unit black border. The white
				// inner layout sits inside the 1.0 padding, so only that padding ring stays black.
				StackLayout signatureFrame = new StackLayout();
				signatureFrame.BackgroundColor = Color.Black;
				signatureFrame.VerticalOptions = LayoutOptions.Center;
				signatureFrame.HorizontalOptions = LayoutOptions.Center;
				Grid.SetRow(signatureFrame, 5);
				// The signature spans both columns, so it is centred across the full card width
				// and not only in the value column.
				Grid.SetColumnSpan(signatureFrame, 2);
				signatureFrame.Padding = new Thickness(1.0);

				StackLayout signatureBackground = new StackLayout();
				signatureBackground.BackgroundColor = Color.White;
				signatureBackground.VerticalOptions = LayoutOptions.Center;
				signatureBackground.HorizontalOptions = LayoutOptions.Center;

				SignaturePad signaturePad = new SignaturePad();
				// The pad shows the signature held in PODSignatureData at the requested 200 by 100
				// size.
				signaturePad.SetBinding(SignaturePad.SignatureStringProperty, "PODSignatureData");
				signaturePad.HeightRequest = 100.0;
				signaturePad.WidthRequest = 200.0;
				signaturePad.HorizontalOptions = LayoutOptions.CenterAndExpand;
				signaturePad.VerticalOptions = LayoutOptions.CenterAndExpand;

				signatureBackground.Children.Add(signaturePad);
				signatureFrame.Children.Add(signatureBackground);
				grid.Children.Add(signatureFrame);
				card.ContainerContent = grid;
				viewCell.View = card;
				return viewCell;
			}

			/// <summary>
			/// Returns the value under key from the first parentValues entry whose resources
			/// contain it. If no entry has it, it uses the application resources, and it returns
			/// null when no source has the key.
			/// </summary>
			private object FindResource(string key)
			{
				if (parentValues != null)
				{
					foreach (object parentValue in parentValues)
					{
						IResourcesProvider provider = parentValue as IResourcesProvider;
						// Checking IsResourcesCreated first skips providers with no resource
						// dictionary, so reading Resources does not create an empty one just to
						// search it.
						if (provider != null && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out object value))
						{
							return value;
						}
					}
				}
				object applicationValue = null;
				if (Application.Current != null && Application.Current.Resources != null)
				{
					// If the key is missing, TryGetValue leaves applicationValue null, and that
					// null is returned.
					Application.Current.Resources.TryGetValue(key, out applicationValue);
				}
				return applicationValue;
			}
		}
	}
}
