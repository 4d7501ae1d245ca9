// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Common): namespaces that the project's
// files import but take nothing from. They only need to exist.
namespace Telerik.XamarinForms.Common.Services
{
    internal static class NamespaceMarker { }
}

namespace Telerik.XamarinForms.Common.Controls
{
    internal static class NamespaceMarker { }
}

namespace Telerik.XamarinForms.Common.Behaviors
{
    internal static class NamespaceMarker { }
}

namespace Telerik.XamarinForms.Common.Android
{
    internal static class NamespaceMarker { }
}
