/*
 * A tappable image button. A tap flashes the content grid in HighlightColor for 200 ms, then runs
 * Command with CommandParameter if the command allows it. OnPropertyChanged copies each visual
 * bindable property into a named XAML element (image, gridContent, borderStack), matched by
 * property name. HighlightColor, Command and CommandParameter are read at tap time instead.
 */
using System;
using System.Windows.Input;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;
using Pelratia.Base.Drawing;

namespace Pelratia.Common.UI
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SmallImageButton : ContentView
	{
		public SmallImageButton()
		{
			// Builds gridContent, image and borderStack from the XAML, so it must run before the
			// gesture setup below touches gridContent.
			InitializeComponent();
			this.gridContent.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(() =>
				{
					// The highlight runs before the CanExecute check, so a tap still flashes when
					// Command is null or refuses to run.
					WindowManager.HighlightView (gridContent, new TimeSpan (0, 0, 0, 0, 200), HighlightColor);
					if (Command != null && Command.CanExecute(this.CommandParameter))
					{
						Command.Execute(this.CommandParameter);
					}
				})
			});
		}
		protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);

			// Each case label must equal the propertyName string passed to BindableProperty.Create
			// below. Defaults are not raised as changes, so an element keeps its XAML value until
			// the property is set.
			switch (propertyName)
			{
				case "ImageSource":
					this.image.Source = this.ImageSource;
					break;
				case "Color":
					this.gridContent.BackgroundColor = Color;
					break;
				case "ImageMargin":
					this.image.Margin = ImageMargin;
					break;
				case "BorderColor":
					this.borderStack.BackgroundColor = BorderColor;
					break;
			}
		}

		public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(
			propertyName: "ImageSource",
			returnType: typeof(ImageSource),
			declaringType: typeof(SmallImageButton));
		public ImageSource ImageSource
		{
			get
			{
				return (ImageSource)GetValue(ImageSourceProperty);
			}

			set
			{
				SetValue(ImageSourceProperty, value);
			}
		}

		public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(
			propertyName: "BorderColor",
			returnType: typeof(Color),
			declaringType: typeof(SmallImageButton),
			defaultValue: Color.Transparent);
		public Color BorderColor
		{
			get
			{
				return (Color)GetValue(BorderColorProperty);
			}

			set
			{
				SetValue(BorderColorProperty, value);
			}
		}

		public static readonly BindableProperty ImageMarginProperty = BindableProperty.Create(
			propertyName: "ImageMargin",
			returnType: typeof(Thickness),
			declaringType: typeof(SmallImageButton),
			defaultValue: new Thickness(5));
		public Thickness ImageMargin
		{
			get
			{
				return (Thickness)GetValue(ImageMarginProperty);
			}

			set
			{
				SetValue(ImageMarginProperty, value);
			}
		}

		public static readonly BindableProperty ColorProperty = BindableProperty.Create(
			propertyName: "Color",
			returnType: typeof(Color),
			declaringType: typeof(SmallImageButton),
			defaultValue: Color.Transparent);
		public Color Color
		{
			get
			{
				return (Color)GetValue(ColorProperty);
			}

			set
			{
				SetValue(ColorProperty, value);
			}
		}

		/// <summary>
		/// The default is ResourceHelper.AccentColor as read when this static field initializes, so
		/// later changes to that value do not change this default.
		/// </summary>
		public static readonly BindableProperty HighlightColorProperty = BindableProperty.Create(
			propertyName: "HighlightColor",
			returnType: typeof(Color),
			declaringType: typeof(SmallImageButton),
			defaultValue: ResourceHelper.AccentColor);
		public Color HighlightColor
		{
			get
			{
				return (Color)GetValue(HighlightColorProperty);
			}

			set
			{
				SetValue(HighlightColorProperty, value);
			}
		}


		/// <summary>
		/// Has no default value, so a button without a Command only highlights when tapped.
		/// </summary>
		public static readonly BindableProperty CommandProperty = BindableProperty.Create(
			propertyName: "Command",
			returnType: typeof(ICommand),
			declaringType: typeof(SmallImageButton));
		public ICommand Command
		{
			get
			{
				return (ICommand)GetValue(CommandProperty);
			}

			set
			{
				SetValue(CommandProperty, value);
			}
		}

		/// <summary>
		/// The same value goes to both CanExecute and Execute, and it may be null.
		/// </summary>
		public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
			propertyName: "CommandParameter",
			returnType: typeof(object),
			declaringType: typeof(SmallImageButton));
		public object CommandParameter
		{
			get
			{
				return GetValue(CommandParameterProperty);
			}

			set
			{
				SetValue(CommandParameterProperty, value);
			}
		}
	}
}
