/*
 * Wires tap-to-call handlers onto four phone boxes in a manifest page view, and shows or hides
 * each phone icon depending on whether its number label has text. UpdateViewManifestPageUI does
 * nothing unless the running company id equals COMPANY_ID and a view is given. Otherwise it stores
 * the view in the static Content field, which the four tap handlers read when tapped to find their
 * number label and box by name. Each handler passes the label text and its box to MakeCall.
 * MakeCall highlights the box and dials only when the text is non-empty. Handlers are attached
 * only after Content is set, so a tap always finds a stored view.
 */
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;
using WindowManager = Pelratia.Common.UI.WindowManager;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    public class EvteVan
    {
        #region Constants

        /// <summary>
        /// The COMPANY_ID of EvteVan
        /// </summary>
        public const int COMPANY_ID = 30000293;

        #endregion

        /// <summary>
        /// Holds the view from the latest accepted UpdateViewManifestPageUI call. Handlers look up
        /// names here at tap time instead of keeping the boxes, so a later call changes which view
        /// every earlier handler reads from.
        /// </summary>
        static View Content;

        public static void UpdateViewManifestPageUI(View content)
        {
            // Returns before touching Content, so a call for another company or with a null view
            // leaves the earlier stored view in place.
            if (Application.CompanyId != COMPANY_ID || content == null)
            {
                return;
            }

            // Stored before any handler is attached, because each handler reads Content when it
            // runs.
            Content = content;

            BoxView boxViewGRCollectionTap = content.FindByName<BoxView>("boxViewGRCollectionTap");
            if (boxViewGRCollectionTap != null)
            {
                // Recognizers are added, not replaced, so each call made on the same view adds one
                // more handler to this box.
                boxViewGRCollectionTap.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Base.ViewModel.DelegateCommand<object>(MakeCollectionCallOne) });
            }

            BoxView boxViewGRCollectionTapTwo = content.FindByName<BoxView>("boxViewGRCollectionTapTwo");
            if (boxViewGRCollectionTapTwo != null)
            {
                boxViewGRCollectionTapTwo.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Base.ViewModel.DelegateCommand<object>(MakeCollectionCallTwo) });
            }

            BoxView boxViewGRDeliveryTap = content.FindByName<BoxView>("boxViewGRDeliveryTap");
            if (boxViewGRDeliveryTap != null)
            {
                boxViewGRDeliveryTap.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Base.ViewModel.DelegateCommand<object>(MakeDeliveryCallOne) });
            }

            BoxView boxViewGRDeliveryTapTwo = content.FindByName<BoxView>("boxViewGRDeliveryTapTwo");
            if (boxViewGRDeliveryTapTwo != null)
            {
                boxViewGRDeliveryTapTwo.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Base.ViewModel.DelegateCommand<object>(MakeDeliveryCallTwo) });
            }


            // Each pair names an image and its number label. Visibility is set once here and does
            // not follow later changes to the label text.
            ImageBoxVisibility(content, "imageGRCollectionPhone", "labelGRCollectionNumber");
            ImageBoxVisibility(content, "imageGRCollectionPhoneTwo", "labelGRCollectionNumberTwo");
            ImageBoxVisibility(content, "imageGRDeliveryPhone", "labelGRDeliveryNumber");
            ImageBoxVisibility(content, "imageGRDeliveryPhoneTwo", "labelGRDeliveryNumberTwo");
        }

        /// <summary>
        /// Set Image box visibility according to whether there is a phone number to call
        /// </summary>
        /// <param name="content"></param>
        /// <param name="imageViewName"></param>
        /// <param name="labelNumberName"></param>
        static void ImageBoxVisibility(View content, string imageViewName, string labelNumberName)
        {
            //Get Image
            View imageBox = content.FindByName<View>(imageViewName);
            // If the image is not found, nothing changes. If the label is not found, the image is
            // hidden.
            if (imageBox != null)
            {
                //Get Label
                Label labelNumber = content.FindByName<Label>(labelNumberName);
                //If phone number exists Image maintains visibility, if not Image does not display
                if (labelNumber != null && !string.IsNullOrEmpty(labelNumber.Text) && labelNumber.Text != "None")
                {
                    // The text must be non-empty and not exactly "None". The comparison is
                    // case-sensitive, so "None" hides the image while "none" keeps it visible.
                    imageBox.IsVisible = true;
                }
                else
                {
                    imageBox.IsVisible = false;
                }
            }
        }
        
        /// <summary>
        /// Find and read collection phone number one from the view
        /// </summary>
        /// <param name="sender"></param>
        static void MakeCollectionCallOne(object sender)
        {
            Label labelGRCollectionNumber = Content.FindByName<Label>("labelGRCollectionNumber");
            if (labelGRCollectionNumber != null)
            {
                // The box is looked up again by name so it can be highlighted. If the box is not
                // found, MakeCall still dials the number.
                MakeCall(Content.FindByName<BoxView>("boxViewGRCollectionTap"), labelGRCollectionNumber.Text);
            }
        }

        /// <summary>
        /// Find and read collection phone number two from the view
        /// </summary>
        /// <param name="sender"></param>
        static void MakeCollectionCallTwo(object sender)
        {
            Label labelGRCollectionNumberTwo = Content.FindByName<Label>("labelGRCollectionNumberTwo");
            if (labelGRCollectionNumberTwo != null)
            {
                MakeCall(Content.FindByName<BoxView>("boxViewGRCollectionTapTwo"), labelGRCollectionNumberTwo.Text);
            }
        }

        /// <summary>
        /// Find and read Delivery phone number one from the view
        /// </summary>
        /// <param name="sender"></param>
        static void MakeDeliveryCallOne(object sender)
        {
            Label labelGRCollectionNumber = Content.FindByName<Label>("labelGRDeliveryNumber");
            if (labelGRCollectionNumber != null)
            {
                MakeCall(Content.FindByName<BoxView>("boxViewGRDeliveryTap"), labelGRCollectionNumber.Text);
            }
        }
        
        /// <summary>
        /// Find and read Delivery phone number two from the view
        /// </summary>
        /// <param name="sender"></param>
        static void MakeDeliveryCallTwo(object sender)
        {
            Label labelGRCollectionNumber = Content.FindByName<Label>("labelGRDeliveryNumberTwo");
            if (labelGRCollectionNumber != null)
            {
                MakeCall(Content.FindByName<BoxView>("boxViewGRDeliveryTapTwo"), labelGRCollectionNumber.Text);
            }
        }

        /// <summary>
        /// Make a call
        /// </summary>
        /// <param name="view"></param>
        /// <param name="number"></param>
        static void MakeCall(BoxView view, string number)
        {
            // A null or empty number does nothing at all, not even the highlight. Only emptiness
            // is checked here.
            if (!string.IsNullOrEmpty(number))
            {
                if (view != null)
                {
                    // The highlight is applied before the dial request, and only when the box
                    // exists.
                    WindowManager.HighlightView(view);
                }
                WindowManager.MakeCall(number);
            }
        }
    }
}
