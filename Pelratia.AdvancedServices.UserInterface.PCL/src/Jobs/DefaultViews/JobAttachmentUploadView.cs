/*
 * Builds the per-row template for a list of file entries. Each row holds a selection checkbox, a
 * thumbnail, and a vertical stack of labels for the entry's name, description, IsInternalLabel
 * value and size.
 */
using Pelratia.Base.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class JobAttachmentUploadView : ContentView
	{
        private static DataTemplate CreateFileListTemplate()
        {
            // The lambda runs for each displayed item, so every row gets its own views, bound to
            // that item.
            return new DataTemplate(() =>
            {
                var selected = new CheckBox();
                // TwoWay, so ticking the box writes back to the item's IsSelected. The other
                // bindings use each property's default mode.
                selected.SetBinding(CheckBox.IsCheckedProperty, nameof(FileInfoDetails.IsSelected), BindingMode.TwoWay);

                var thumbnail = new Image();
                thumbnail.SetBinding(Image.SourceProperty, nameof(FileInfoDetails.Thumbnail));

                var fileName = new Label();
                fileName.SetBinding(Label.TextProperty, nameof(FileInfoDetails.FileName));

                var description = new Label();
                description.SetBinding(Label.TextProperty, nameof(FileInfoDetails.Description));

                var internalLabel = new Label();
                internalLabel.SetBinding(Label.TextProperty, nameof(FileInfoDetails.IsInternalLabel));

                var fileSize = new Label();
                fileSize.SetBinding(Label.TextProperty, nameof(FileInfoDetails.FileSize));

                // Default StackLayout orientation is vertical, so the four labels stack top to
                // bottom.
                var details = new StackLayout
                {
                    Children = { fileName, description, internalLabel, fileSize }
                };

                return new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { selected, thumbnail, details }
                };
            });
        }
    }
}
