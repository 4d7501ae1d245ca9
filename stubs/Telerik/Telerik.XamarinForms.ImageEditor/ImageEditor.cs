// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.ImageEditor): an image editor shows its
// Source as an image; its toolbar holds the tool items the page lists. No editing tool works here.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Telerik.XamarinForms.ImageEditor
{
    public class RadImageEditor : ContentView
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(RadImageEditor), null,
                propertyChanged: (b, o, n) => ((RadImageEditor)b).image.Source = (ImageSource)n);

        private readonly Image image = new Image { Aspect = Aspect.AspectFit };

        public RadImageEditor()
        {
            Content = image;
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>Shows the whole image again: unscaled and fitted into the editor.</summary>
        public void ZoomToFit()
        {
            image.Scale = 1;
            image.Aspect = Aspect.AspectFit;
        }
    }

    public abstract class ImageEditorToolbarItemBase : View
    {
    }

    public class TransformsToolbarItem : ImageEditorToolbarItemBase
    {
    }

    public class EffectsToolbarItem : ImageEditorToolbarItemBase
    {
    }

    public class UndoToolbarItem : ImageEditorToolbarItemBase
    {
    }

    public class RedoToolbarItem : ImageEditorToolbarItemBase
    {
    }

    [ContentProperty(nameof(Items))]
    public class RadImageEditorToolbar : ContentView
    {
        public static readonly BindableProperty ImageEditorProperty =
            BindableProperty.Create(nameof(ImageEditor), typeof(RadImageEditor), typeof(RadImageEditorToolbar), null);

        /// <summary>
        /// This stub never generates tools, whatever this flag says. Telerik's toolbar adds its
        /// default tools when the flag is true.
        /// </summary>
        public static readonly BindableProperty AutoGenerateItemsProperty =
            BindableProperty.Create(nameof(AutoGenerateItems), typeof(bool), typeof(RadImageEditorToolbar), true);

        public static readonly BindableProperty IsMultiLineProperty =
            BindableProperty.Create(nameof(IsMultiLine), typeof(bool), typeof(RadImageEditorToolbar), false);

        private readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal };

        public RadImageEditorToolbar()
        {
            Content = row;
            Items = new ObservableCollection<ImageEditorToolbarItemBase>();
            Items.CollectionChanged += (s, e) =>
            {
                row.Children.Clear();
                foreach (var item in Items)
                    row.Children.Add(item);
            };
        }

        public ObservableCollection<ImageEditorToolbarItemBase> Items { get; }

        public RadImageEditor ImageEditor
        {
            get { return (RadImageEditor)GetValue(ImageEditorProperty); }
            set { SetValue(ImageEditorProperty, value); }
        }

        public bool AutoGenerateItems
        {
            get { return (bool)GetValue(AutoGenerateItemsProperty); }
            set { SetValue(AutoGenerateItemsProperty, value); }
        }

        public bool IsMultiLine
        {
            get { return (bool)GetValue(IsMultiLineProperty); }
            set { SetValue(IsMultiLineProperty, value); }
        }
    }
}
