/*
 * Builds a list cell that shows a date over five labelled durations, separated by coloured lines.
 * The cell is a grid with four rows: the bound date, a thin accent line, a stack of caption and
 * value rows, and a 3-unit separator. Every binding path names a DriverWorkingPattern property, so
 * the cell expects such an object as its binding context. Colours and text styles come from
 * dynamic resources, so they follow resource changes at run time.
 */
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Behaviour;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	public partial class DriverWorkingWeekPage : BasicPage
	{
		private object LoadDataTemplate ()
		{
			// Gives the caption a fixed width of 125 so that the values line up in one column
			// across all five rows.
			StackLayout CreateRow ( string caption, string path )
			{
				var captionLabel = new Label {
					Text = caption,
					WidthRequest = 125,
				};
				captionLabel.SetDynamicResource ( VisualElement.StyleProperty, "labelSmallMainStyle" );

				var valueLabel = new Label ();
				// The doubled backslashes leave single escapes, so the colons print as literal
				// characters. For a TimeSpan, hh is only the hours component, so a value of 1 day
				// 2:30 shows as 02:30:00.
				valueLabel.SetBinding ( Label.TextProperty, new Binding ( path, stringFormat: "{0:hh\\:mm\\:ss}" ) );
				valueLabel.SetDynamicResource ( VisualElement.StyleProperty, "labelSmallMainStyle" );

				return new StackLayout {
					Orientation = StackOrientation.Horizontal,
					Children = {
						captionLabel,
						valueLabel,
					},
				};
			}

			// The two outer 10-unit columns act as margins around the star column that holds the
			// content. The last row is fixed at 3 units for the separator.
			var grid = new Grid {
				RowDefinitions = {
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = new GridLength ( 3, GridUnitType.Absolute ) },
				},
				ColumnDefinitions = {
					new ColumnDefinition { Width = new GridLength ( 10, GridUnitType.Absolute ) },
					new ColumnDefinition { Width = new GridLength ( 1, GridUnitType.Star ) },
					new ColumnDefinition { Width = new GridLength ( 10, GridUnitType.Absolute ) },
				},
			};

			var timeStampLabel = new Label ();
			timeStampLabel.SetBinding ( Label.TextProperty, new Binding ( nameof ( DriverWorkingPattern.TimeStamp ), stringFormat: "{0:dd/MM/yy}" ) );
			timeStampLabel.SetDynamicResource ( VisualElement.StyleProperty, "labelLargeMainStyle" );
			timeStampLabel.SetDynamicResource ( Label.TextColorProperty, "textAlternativeColor" );
			Grid.SetColumn ( timeStampLabel, 1 );
			// Spanning columns 1 and 2 lets the date run into the right margin.
			Grid.SetColumnSpan ( timeStampLabel, 2 );
			grid.Children.Add ( timeStampLabel );

			var accentLine = new BoxView {
				HeightRequest = 1,
			};
			accentLine.SetDynamicResource ( BoxView.ColorProperty, "accentColor" );
			// Spans all three columns so the line crosses both margins.
			Grid.SetColumnSpan ( accentLine, 3 );
			Grid.SetRow ( accentLine, 1 );
			grid.Children.Add ( accentLine );

			var detailsLayout = new StackLayout {
				Orientation = StackOrientation.Vertical,
				Children = {
					CreateRow ( "Driving time:", nameof ( DriverWorkingPattern.DrivingTime ) ),
					CreateRow ( "Working time:", nameof ( DriverWorkingPattern.WorkingTime ) ),
					CreateRow ( "PoA:", nameof ( DriverWorkingPattern.PoATime ) ),
					CreateRow ( "Rest:", nameof ( DriverWorkingPattern.BreakRestTime ) ),
					CreateRow ( "Total:", nameof ( DriverWorkingPattern.TotalTime ) ),
				},
			};
			Grid.SetColumn ( detailsLayout, 1 );
			Grid.SetRow ( detailsLayout, 2 );
			grid.Children.Add ( detailsLayout );

			// Has no height request, so it fills the 3-unit row.
			var separatorLine = new BoxView ();
			separatorLine.SetDynamicResource ( BoxView.ColorProperty, "titleBarColor" );
			Grid.SetColumnSpan ( separatorLine, 3 );
			Grid.SetRow ( separatorLine, 3 );
			grid.Children.Add ( separatorLine );

			return new ViewCell {
				Height = 150,
				View = grid,
			};
		}
	}
}
