/*
 * An extension that colours a navigation page's bar, bar text and page background from the
 * ResourceHelper title-bar colours.
 */
using System;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public static class Extensions
    {
        public static void AssignPelratiaTheme(this Xamarin.Forms.NavigationPage navigationPage)
        {
            try
            {
                // Any exception is swallowed, so a failure partway through leaves only the colours
                // assigned before it.
                navigationPage.BarBackgroundColor = ResourceHelper.TitleBarColor;
                navigationPage.BarTextColor = ResourceHelper.TitleBarTextColor;
                navigationPage.BackgroundColor = ResourceHelper.TitleBarColor;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
