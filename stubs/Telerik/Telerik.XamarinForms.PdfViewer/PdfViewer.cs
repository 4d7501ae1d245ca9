// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.PdfViewer): a PDF viewer holds the
// document source it is given (a file path, address, stream or bytes); its toolbar holds the tool
// items the page lists. No page is rendered here.
using System;
using System.Collections.ObjectModel;
using System.IO;
using Xamarin.Forms;

namespace Telerik.XamarinForms.PdfViewer
{
    /// <summary>Where a PDF document comes from.</summary>
    public class DocumentSource
    {
        private DocumentSource(string path, Uri uri, Stream stream, byte[] bytes)
        {
            FilePath = path;
            Uri = uri;
            Stream = stream;
            Bytes = bytes;
        }

        public string FilePath { get; }

        public Uri Uri { get; }

        public Stream Stream { get; }

        public byte[] Bytes { get; }

        public static implicit operator DocumentSource(string path)
        {
            return path == null ? null : new DocumentSource(path, null, null, null);
        }

        public static implicit operator DocumentSource(Uri uri)
        {
            return uri == null ? null : new DocumentSource(null, uri, null, null);
        }

        public static implicit operator DocumentSource(Stream stream)
        {
            return stream == null ? null : new DocumentSource(null, null, stream, null);
        }

        public static implicit operator DocumentSource(byte[] bytes)
        {
            return bytes == null ? null : new DocumentSource(null, null, null, bytes);
        }
    }

    public class RadPdfViewer : ContentView
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(DocumentSource), typeof(RadPdfViewer), null);

        public DocumentSource Source
        {
            get { return (DocumentSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }

    /// <summary>
    /// These toolbar items have empty bodies and do nothing here, and the toolbar never uses its
    /// PdfViewer. In Telerik, each item acts on the toolbar's viewer by zooming, changing page,
    /// fitting or switching the layout.
    /// </summary>
    public abstract class PdfViewerToolbarItemBase : View
    {
    }

    public class ZoomInToolbarItem : PdfViewerToolbarItemBase
    {
    }

    public class ZoomOutToolbarItem : PdfViewerToolbarItemBase
    {
    }

    public class NavigateToNextPageToolbarItem : PdfViewerToolbarItemBase
    {
    }

    public class NavigateToPreviousPageToolbarItem : PdfViewerToolbarItemBase
    {
    }

    public class NavigateToPageToolbarItem : PdfViewerToolbarItemBase
    {
    }

    public class FitToWidthToolbarItem : PdfViewerToolbarItemBase
    {
    }

    public class ToggleLayoutModeToolbarItem : PdfViewerToolbarItemBase
    {
    }

    [ContentProperty(nameof(Items))]
    public class RadPdfViewerToolbar : ContentView
    {
        public static readonly BindableProperty PdfViewerProperty =
            BindableProperty.Create(nameof(PdfViewer), typeof(RadPdfViewer), typeof(RadPdfViewerToolbar), null);

        private readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal };

        public RadPdfViewerToolbar()
        {
            Content = row;
            Items = new ObservableCollection<PdfViewerToolbarItemBase>();
            Items.CollectionChanged += (s, e) =>
            {
                row.Children.Clear();
                foreach (var item in Items)
                    row.Children.Add(item);
            };
        }

        public ObservableCollection<PdfViewerToolbarItemBase> Items { get; }

        public RadPdfViewer PdfViewer
        {
            get { return (RadPdfViewer)GetValue(PdfViewerProperty); }
            set { SetValue(PdfViewerProperty, value); }
        }
    }
}
