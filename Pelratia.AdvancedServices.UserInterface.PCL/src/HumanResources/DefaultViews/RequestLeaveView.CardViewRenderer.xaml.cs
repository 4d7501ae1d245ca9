/*
 * Loads the compiled XAML layout, then tells the renderer from
 * LeaveRequestCardViewRenderer.Instance how each CardViewDataItem slot reads from a LeaveRequest
 * and, for some slots, writes back to it. Each getter casts the untyped item with as and returns
 * the value paired with a flag saying whether it resolved. Each setter takes the item and a new
 * value.
 */
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.Base.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestLeaveView : ContentView
    {
        public RequestLeaveView()
        {
            InitializeComponent();

            // Because this runs in the constructor, every new RequestLeaveView calls
            // AddPropertyGetter again on whatever Instance returns.
            var renderer = LeaveRequestCardViewRenderer.Instance;
            // An item that is not a LeaveRequest reads as (null, false). The setter unboxes b, so
            // a null b or one of another type makes the cast throw.
            renderer.AddPropertyGetter(
                nameof(CardViewDataItem.Color),
                (a) => { LeaveRequest leaveRequest = a as LeaveRequest; return (leaveRequest?.Status, leaveRequest != null); },
                (a, b) => { var value = a as LeaveRequest; if (value != null) value.Status = (LeaveStatus)b; });

            renderer.AddPropertyGetter(nameof(CardViewDataItem.StatusText2),
                (a) => { var leaveRequest = a as LeaveRequest; return (leaveRequest?.StateColor, leaveRequest != null); });

            // The DateTime unboxing in this setter and the ToTime one throws on a null b.
            renderer.AddPropertyGetter(nameof(CardViewDataItem.StatusText3),
                (a) => { var value = a as LeaveRequest; return (value?.FromTime, value != null); },
                (a, b) => { var value = a as LeaveRequest; if (value != null) value.FromTime = (DateTime)b; });

            renderer.AddPropertyGetter(nameof(CardViewDataItem.StatusText4),
                (a) => { var value = a as LeaveRequest; return (value?.HolidayUsage, value != null); });

            renderer.AddPropertyGetter(nameof(CardViewDataItem.StatusText5),
                (a) => { var value = a as LeaveRequest; return (value?.ToTime, value != null); },
                (a, b) => { var value = a as LeaveRequest; if (value != null) value.ToTime = (DateTime)b; });

            // Leave description is LeaveDescription, with two text elements 
            renderer.AddPropertyGetter(nameof(CardViewDataItem.HeaderCorner),
                (a) => { var value = a as LeaveRequest; return (value?.LeaveDescription?.Color, value?.LeaveDescription != null); },
                (a, b) => { var value = a as LeaveRequest; if (value != null && value.LeaveDescription != null) value.LeaveDescription.Color = (string)b; });

            // The whole LeaveDescription is returned, flagged true for any LeaveRequest even when
            // the description is null.
            renderer.AddPropertyGetter(nameof(CardViewDataItem.HeaderText2),
                (a) => { var value = a as LeaveRequest; return (value?.LeaveDescription, value != null); });

            // A LeaveRequest without a description reads as (null, false), and the setter does
            // nothing.
            renderer.AddPropertyGetter(nameof(CardViewDataItem.HeaderText3),
                (a) => { var value = a as LeaveRequest; return (value?.LeaveDescription?.Description, value?.LeaveDescription != null); },
                (a, b) => { var value = a as LeaveRequest; if (value != null && value.LeaveDescription != null) value.LeaveDescription.Description = (string)b; });

            renderer.AddPropertyGetter(nameof(CardViewDataItem.HeaderText4),
                (a) => { var value = a as LeaveRequest; return (value?.LeaveDescription, value != null); });

            // The card that is send to the model    
            renderer.AddPropertyGetter(nameof(CardViewDataItem.Model),
                (a) => { var leaveRequest = a as LeaveRequest; return (leaveRequest, true); });

            // This reads as (false, false) for a non-LeaveRequest and (CanBeDeleted, true)
            // otherwise.
            renderer.AddPropertyGetter(nameof(CardViewDataItem.CanDelete),
                (a) => { var leaveRequest = a as LeaveRequest; return (leaveRequest != null && leaveRequest.CanBeDeleted, leaveRequest != null); });

            // Like Model, this always flags true, so a non-LeaveRequest item resolves to null.
            renderer.AddPropertyGetter(nameof(CardViewDataItem.ObjectData),
                (a) => { var leaveRequest = a as LeaveRequest; return (leaveRequest, true); });
        }

    }
}
