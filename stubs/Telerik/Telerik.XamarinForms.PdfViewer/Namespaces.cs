// Stand-in for Telerik's document libraries that a PDF viewer page imports but takes nothing from
// (Telerik.Windows.Documents, .Fixed.Model, .Fixed.FormatProviders.Pdf and
// Telerik.Documents.Fixed.Model.Graphics). They only need to exist.
namespace Telerik.Windows.Documents.Fixed.Model
{
    internal static class NamespaceMarker { }
}

namespace Telerik.Windows.Documents.Fixed.FormatProviders.Pdf
{
    internal static class NamespaceMarker { }
}

namespace Telerik.Documents.Fixed.Model.Graphics
{
    internal static class NamespaceMarker { }
}
