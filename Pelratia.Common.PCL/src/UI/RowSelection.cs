using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A tick-box for a list row: shows NormalContent, SelectedContent when IsSelected, or
    /// DisabledContent when SelectionDisabled. A tap toggles IsSelected unless selection is
    /// disabled; with EnableAnimation the new content fades in.
    /// </summary>
    public class RowSelection : ContentView
    {
        public static readonly BindableProperty NormalContentProperty = BindableProperty.Create(nameof(NormalContent), typeof(View), typeof(RowSelection), null, propertyChanged: OnStateChanged);
        public static readonly BindableProperty SelectedContentProperty = BindableProperty.Create(nameof(SelectedContent), typeof(View), typeof(RowSelection), null, propertyChanged: OnStateChanged);
        public static readonly BindableProperty DisabledContentProperty = BindableProperty.Create(nameof(DisabledContent), typeof(View), typeof(RowSelection), null, propertyChanged: OnStateChanged);
        /// <summary>
        /// Two-way, so a tap's toggle reaches the bound source.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(RowSelection), false, BindingMode.TwoWay, propertyChanged: OnStateChanged);
        public static readonly BindableProperty SelectionDisabledProperty = BindableProperty.Create(nameof(SelectionDisabled), typeof(bool), typeof(RowSelection), false, propertyChanged: OnStateChanged);
        /// <summary>
        /// Without a change callback, a new value only takes effect at the next content switch.
        /// </summary>
        public static readonly BindableProperty EnableAnimationProperty = BindableProperty.Create(nameof(EnableAnimation), typeof(bool), typeof(RowSelection), true);

        private TapGestureRecognizer tap;

        public RowSelection()
        {
            RefreshTap();
        }

        public View NormalContent
        {
            get { return (View)GetValue(NormalContentProperty); }
            set { SetValue(NormalContentProperty, value); }
        }

        public View SelectedContent
        {
            get { return (View)GetValue(SelectedContentProperty); }
            set { SetValue(SelectedContentProperty, value); }
        }

        public View DisabledContent
        {
            get { return (View)GetValue(DisabledContentProperty); }
            set { SetValue(DisabledContentProperty, value); }
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public bool SelectionDisabled
        {
            get { return (bool)GetValue(SelectionDisabledProperty); }
            set { SetValue(SelectionDisabledProperty, value); }
        }

        public bool EnableAnimation
        {
            get { return (bool)GetValue(EnableAnimationProperty); }
            set { SetValue(EnableAnimationProperty, value); }
        }

        /// <summary>
        /// Attaches the tap that toggles the selection, once.
        /// </summary>
        public void RefreshTap()
        {
            // The null check keeps a second call from adding another recognizer, which would
            // toggle twice per tap and leave the selection unchanged.
            if (tap == null)
            {
                tap = new TapGestureRecognizer();
                tap.Tapped += (sender, e) =>
                {
                    // A tap on a disabled control, or with selection disabled, changes nothing.
                    if (IsEnabled && !SelectionDisabled)
                    {
                        IsSelected = !IsSelected;
                    }
                };
                GestureRecognizers.Add(tap);
            }
        }

        private static void OnStateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var row = (RowSelection)bindable;
            // DisabledContent wins only when it is set. With selection disabled and no
            // DisabledContent, the selected or normal content still shows.
            var view = row.SelectionDisabled && row.DisabledContent != null
                ? row.DisabledContent
                : (row.IsSelected ? row.SelectedContent : row.NormalContent);

            // A missing content for the state keeps whatever is shown now. The same view is not
            // set again or faded again.
            if (view != null && view != row.Content)
            {
                // Taps pass through the content so they land on this view's own recognizer.
                view.InputTransparent = true;
                row.Content = view;
                // Fades only once the row is visible and attached. Content set while the row is
                // being built appears at full opacity.
                if (row.EnableAnimation && row.IsVisible && row.Parent != null)
                {
                    view.Opacity = 0;
                    // If the fade fails, the view is made fully opaque so it is not left invisible
                    // at opacity 0.
                    view.FadeTo(1, 150).ContinueWith(t => { if (t.IsFaulted) view.Opacity = 1; });
                }
            }
        }
    }
}
