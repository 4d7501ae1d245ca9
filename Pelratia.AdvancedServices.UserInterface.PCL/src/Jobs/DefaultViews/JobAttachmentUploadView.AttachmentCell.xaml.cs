/*
 * Builds in code the list cell that shows one attachment in the upload view. CreateAttachmentCell
 * lays out a grid of eight rows and three columns: a 60x60 thumbnail on the left, and caption and
 * value label pairs bound to the item's properties. CreateCaption puts a styled caption in column
 * 1 of a given row, and CreateValue puts a bound value in column 2. The cell's binding context
 * must expose IsSelected, Thumbnail, FileName, Description, IsInternalLabel, AdditionalData and
 * FileSize.
 */
using System.ComponentModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base.IO;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class JobAttachmentUploadView : ContentView
    {
        public JobAttachmentUploadView()
        {
            // Loads the view's compiled XAML; the static cell factory below does not rely on it.
            InitializeComponent();
        }

        /// <summary>
        /// Each call builds a fresh view tree, so no elements are shared between cells.
        /// </summary>
        internal static ViewCell CreateAttachmentCell()
        {
            var cell = new ViewCell();

            // Columns are 70 for the thumbnail, 80 for captions and the rest for values. Row 0 is
            // the file name, row 1 the one-unit separator, rows 2 to 6 the detail pairs, and row 7
            // a star-sized footer. RowSpacing 0 keeps the separator flush with its neighbours.
            var grid = new Grid { RowSpacing = 0 };
            grid.ColumnDefinitions.Add( new ColumnDefinition { Width = new GridLength( 70 ) } );
            grid.ColumnDefinitions.Add( new ColumnDefinition { Width = new GridLength( 80 ) } );
            grid.ColumnDefinitions.Add( new ColumnDefinition { Width = new GridLength( 1, GridUnitType.Star ) } );
            grid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 20 ) } );
            grid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 1 ) } );
            grid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 20 ) } );
            grid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 20 ) } );
            grid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 20 ) } );
            grid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 20 ) } );
            grid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 20 ) } );
            grid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 3, GridUnitType.Star ) } );

            var thumbnailGrid = new Grid();
            // Rows 0 to 4 give 20+1+20+20+20 = 81 units, enough for this inner grid's 6+60+5 = 71,
            // so a margin surrounds the 60x60 content.
            Grid.SetRowSpan( thumbnailGrid, 5 );
            thumbnailGrid.ColumnDefinitions.Add( new ColumnDefinition { Width = new GridLength( 6 ) } );
            thumbnailGrid.ColumnDefinitions.Add( new ColumnDefinition { Width = new GridLength( 60 ) } );
            thumbnailGrid.ColumnDefinitions.Add( new ColumnDefinition { Width = new GridLength( 5 ) } );
            thumbnailGrid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 6 ) } );
            thumbnailGrid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 60 ) } );
            thumbnailGrid.RowDefinitions.Add( new RowDefinition { Height = new GridLength( 5 ) } );

            var selection = new RowSelection { HeightRequest = 60, WidthRequest = 60 };
            // TwoWay, so a selection change made through the control is written back to the item's
            // IsSelected.
            selection.SetBinding( RowSelection.IsSelectedProperty, new Binding( "IsSelected", BindingMode.TwoWay ) );
            Grid.SetRow( selection, 1 );
            Grid.SetColumn( selection, 1 );

            var thumbnail = new Image { HeightRequest = 60, WidthRequest = 60 };
            thumbnail.SetBinding( Image.SourceProperty, new Binding( "Thumbnail" ) );
            Grid.SetRow( thumbnail, 1 );
            Grid.SetColumn( thumbnail, 1 );
            // The thumbnail is not added to a grid directly. It becomes the RowSelection's normal
            // content, and the red-cross image below becomes its selected content.
            selection.SetValue( RowSelection.NormalContentProperty, thumbnail );

            var removeImage = new Image
            {
                Source = ImageSource.FromFile( "redcross.png" ),
                HeightRequest = 60,
                WidthRequest = 60
            };
            selection.SetValue( RowSelection.SelectedContentProperty, removeImage );

            thumbnailGrid.Children.Add( selection );
            grid.Children.Add( thumbnailGrid );

            // The caption and value are separate labels that share row 0, in columns 1 and 2.
            var fileNameCaption = CreateCaption( "File Name", 0 );
            grid.Children.Add( fileNameCaption );

            var fileName = CreateValue( "FileName", 0 );
            fileName.LineBreakMode = LineBreakMode.TailTruncation;
            grid.Children.Add( fileName );

            var separator = new BoxView
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // A dynamic resource is looked up by key and reapplied if the resource changes. The
            // separator spans columns 1 and 2 only, leaving the thumbnail column clear.
            separator.SetDynamicResource( BoxView.ColorProperty, "accentColor" );
            Grid.SetRow( separator, 1 );
            Grid.SetColumn( separator, 1 );
            Grid.SetColumnSpan( separator, 2 );
            grid.Children.Add( separator );

            grid.Children.Add( CreateCaption( "Description", 2 ) );

            var description = CreateValue( "Description", 2 );
            description.HorizontalOptions = LayoutOptions.EndAndExpand;
            description.LineBreakMode = LineBreakMode.TailTruncation;
            grid.Children.Add( description );

            grid.Children.Add( CreateCaption( "Internal Only", 3 ) );
            // Values without an explicit mode use BindingMode.Default, which resolves to the Text
            // property's own default mode.
            grid.Children.Add( CreateValue( "IsInternalLabel", 3, BindingMode.OneWay ) );

            grid.Children.Add( CreateCaption( "POD Ref", 4 ) );
            // Indexer paths read AdditionalData[0] and [1], so the item's collection must hold
            // those indices for the POD fields to show.
            grid.Children.Add( CreateValue( "AdditionalData[0]", 4 ) );

            grid.Children.Add( CreateCaption( "POD Date:", 5 ) );
            grid.Children.Add( CreateValue( "AdditionalData[1]", 5 ) );

            grid.Children.Add( CreateCaption( "File size", 6 ) );

            var fileSize = CreateValue( "FileSize", 6, BindingMode.OneWay );
            fileSize.HorizontalOptions = LayoutOptions.EndAndExpand;
            grid.Children.Add( fileSize );

            var footer = new BoxView();
            footer.SetDynamicResource( BoxView.ColorProperty, "titleBarColor" );
            Grid.SetRow( footer, 7 );
            // No column is set, so the footer starts at column 0 and spans all three columns,
            // taking the leftover star height.
            Grid.SetColumnSpan( footer, 3 );
            grid.Children.Add( footer );

            cell.View = grid;
            return cell;
        }

        /// <summary>
        /// Captions go in the fixed 80-unit column and are styled by key, so a theme change
        /// restyles them.
        /// </summary>
        private static Label CreateCaption( string text, int row )
        {
            var label = new Label { Text = text };
            label.SetDynamicResource( VisualElement.StyleProperty, "labelSmallAlternativeStyle" );
            Grid.SetRow( label, row );
            Grid.SetColumn( label, 1 );
            return label;
        }

        /// <summary>
        /// Values are right-aligned in the star-width column. The mode defaults to the target
        /// property's own mode unless a caller passes one.
        /// </summary>
        private static Label CreateValue( string path, int row, BindingMode mode = BindingMode.Default )
        {
            var label = new Label { HorizontalTextAlignment = TextAlignment.End };
            label.SetBinding( Label.TextProperty, new Binding( path, mode ) );
            label.SetDynamicResource( VisualElement.StyleProperty, "labelSmallMainStyle" );
            Grid.SetRow( label, row );
            Grid.SetColumn( label, 2 );
            return label;
        }
    }
}
