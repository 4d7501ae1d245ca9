/*
 * Builds in code the list cell for one signature item. The cell is a two-column grid of caption
 * and value labels above a bordered signature pad, wrapped in a Card inside a ViewCell. Caption
 * text comes from a language converter, which FindStaticResource finds by searching up the element
 * tree and then the application resources. Value labels bind to the cell's item, and AddLabel
 * binds, styles and places each label.
 */
using Pelratia.AdvancedServices.UserInterface.ViewModels;
using Xamarin.Forms;

using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class SignaturesView : ContentView
	{
		#region Signature cell

		private object CreateSignatureCell()
		{
			// Null if no dictionary on the search path holds the key, and then the caption
			// bindings get no converter.
			var languageConverter = FindStaticResource("languageConverter") as IValueConverter;

			var grid = new Grid { Padding = new Thickness(5d) };
			// Rows 0–3 hold caption/value pairs, row 4 the signature caption and row 5 the pad.
			// Column 0 sizes to its captions and column 1 takes the rest.
			for (int row = 0; row < 6; row++)
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

			// Path "." hands the whole item to the converter, and the parameter selects which
			// caption it returns.
			AddLabel(grid, new Binding(".", converter: languageConverter, converterParameter: "SignaturesCollectionLabel"), "labelLargeMainStyle", 0, 0);
			AddLabel(grid, new Binding("PODDate"), "labelLargeAccentStyle", 0, 1);

			AddLabel(grid, new Binding(".", converter: languageConverter, converterParameter: "SignaturesNameLabel"), "labelMediumAlternativeStyle", 1, 0);
			AddLabel(grid, new Binding("PODBy"), "labelMediumMainStyle", 1, 1);

			// These two captions come from the item's JobStatusDetails, not from the converter.
			AddLabel(grid, new Binding("JobStatusDetails.ReferenceOneLabel"), "labelMediumAlternativeStyle", 2, 0);
			AddLabel(grid, new Binding("PODRef"), "labelMediumMainStyle", 2, 1);

			AddLabel(grid, new Binding("JobStatusDetails.ReferenceTwoLabel"), "labelMediumAlternativeStyle", 3, 0);
			AddLabel(grid, new Binding("PODRef2"), "labelMediumMainStyle", 3, 1);

			AddLabel(grid, new Binding(".", converter: languageConverter, converterParameter: "SignaturesSignatureLabel"), "labelMediumAlternativeStyle", 4, 0);

			var signaturePad = new SignaturePad
			{
				HeightRequest = 100d,
				WidthRequest = 200d,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			signaturePad.SetBinding(SignaturePad.SignatureStringProperty, new Binding("PODSignatureData"));

			// The white stack sits inside a black stack padded by 1, which draws a one-unit black
			// frame around the pad.
			var signatureBackground = new StackLayout
			{
				BackgroundColor = Color.White,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			};
			signatureBackground.Children.Add(signaturePad);

			var signatureBorder = new StackLayout
			{
				BackgroundColor = Color.Black,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Padding = new Thickness(1d)
			};
			// Spanning both columns centres the signature across the full cell width.
			Grid.SetRow(signatureBorder, 5);
			Grid.SetColumnSpan(signatureBorder, 2);
			signatureBorder.Children.Add(signatureBackground);
			grid.Children.Add(signatureBorder);

			var card = new Card { ContainerContent = grid };

			return new ViewCell { View = card };
		}

		private static void AddLabel(Grid grid, BindingBase textBinding, string styleKey, int row, int column)
		{
			var label = new Label();
			label.SetBinding(Label.TextProperty, textBinding);
			// A dynamic resource re-applies the style if the keyed entry is replaced later.
			label.SetDynamicResource(VisualElement.StyleProperty, styleKey);
			Grid.SetRow(label, row);
			Grid.SetColumn(label, column);
			grid.Children.Add(label);
		}

		private object FindStaticResource(string key)
		{
			// The nearest VisualElement holding the key wins, so inner dictionaries override outer
			// ones. Before the view has a parent, only its own and the application's resources are
			// searched.
			Element element = this;
			while (element != null)
			{
				if (element is VisualElement visualElement && visualElement.Resources != null && visualElement.Resources.TryGetValue(key, out object value))
					return value;
				element = element.Parent;
			}

			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
				return applicationValue;

			return null;
		}

		#endregion
	}
}
