/*
 * Supplies the Google Maps info window for a tapped marker by filling an inflated MarkerPopup
 * layout with the marker's title and snippet. GetInfoWindow returns null, so the map keeps its
 * default window frame and asks GetInfoContents for the body.
 */
#region Using Directives

using Android.Content;
using Android.Gms.Maps;
using Android.Views;
using Android.Widget;
using System;
using Google = Android.Gms.Maps.Model;

#endregion

namespace Pelratia.Base.Support
{
    public class MarkerPopupAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
    {
        #region Private Fields

        private Context ParentActivity;

        #endregion

        #region Public Constructors
        public MarkerPopupAdapter(Context context)
            : base()
        {
            ParentActivity = context;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The constructor's context must be an Activity, because any other Context fails the cast;
        /// a null context yields a null inflater.
        /// </summary>
        public LayoutInflater LayoutInflater
        {
            get
            {
                if (ParentActivity == null)
                    return null;
                return ((Android.App.Activity)ParentActivity).LayoutInflater;
            }
        }

        #endregion

        #region Public Methods

        public View GetInfoWindow(Google.Marker marker)
        {
            return null;
        }

        public virtual View GetInfoContents(Google.Marker marker)
        {
            // Each call inflates a fresh view. If the layout lacks either TextView, that text is
            // left unset and no error is raised.
            View popupView = LayoutInflater.Inflate(Resource.Layout.MarkerPopup, null);
            TextView header = popupView.FindViewById<TextView>(Resource.Id.markerpopup_textviewheader);
            if (header != null)
                header.Text = marker.Title;
            TextView content = popupView.FindViewById<TextView>(Resource.Id.markerpopup_textviewcontent);
            if (content != null)
                content.Text = marker.Snippet;
            return popupView;
        }

        #endregion
    }
}
