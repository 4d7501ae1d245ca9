/*
 * Holds part of a XAML-compiled content view: a private nested type carrying a list of strings,
 * and two screen references that every part of this partial class can reach.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Pelratia.Jobs;
using Xamarin.Forms.Xaml;
using Pelratia.Base.IO;
using Xamarin.Essentials;
using Pelratia.Heartbeat.InteractionSystem;
using Telerik.XamarinForms.Input.FileSelector;
using Pelratia.APIHelper.Models;
using Pelratia.AdvancedServices.Client.Utils;
using Pelratia.AdvancedServices.UserInterface.FileHandling;
using Xamarin.Forms.Shapes;
using Pelratia.Base.Core.Events;
using Pelratia.AdvancedServices.UserInterface.Common;
using Pelratia.Screen;
using Pelratia.AdvancedServices.Common.Utils.CameraUtils;
using Pelratia.AdvancedServices.ViewModels.Common;
using Pelratia.Jobs.ViewModels;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentUploadView : ContentView
    {
        /// <summary>
        /// Nested without an access modifier, so only this view can use it.
        /// </summary>
        class GroupFile
        {
            /// <summary>
            /// Has no initializer, so it is null until assigned.
            /// </summary>
            public List<string> Files { get; set; }
        }

        /// <summary>
        /// Both fields are private and unset here, so they stay null until assigned.
        /// </summary>
        ScreenInterface JobScreen;
        ScreenInterface MetadataScreen;
    }
}
