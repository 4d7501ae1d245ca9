// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Common): the sides of an item that a
// border is drawn on, as list item styles name them (BorderLocation="None").
namespace Telerik.XamarinForms.Common
{
    public enum Location
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        All
    }
}
