// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input.RadPickerBase, RadListPicker,
// RadPicker and PickerPopupSelectorSettings): a picker shows its placeholder, or the selected item,
// through PlaceholderTemplate/DisplayTemplate (or as text); ToggleCommand opens the selector in
// place, which lists ItemsSource through ItemTemplate between the header and footer templates.
// Tapping an item picks it; AcceptCommand selects the picked item and raises SelectionChanged,
// CancelCommand closes without change. Without a footer a tap selects at once.
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Input
{
    public class PickerPopupSelectorSettings : BindableObject
    {
        public static readonly BindableProperty HeaderTemplateProperty =
            BindableProperty.Create(nameof(HeaderTemplate), typeof(ControlTemplate), typeof(PickerPopupSelectorSettings), null);

        public static readonly BindableProperty FooterTemplateProperty =
            BindableProperty.Create(nameof(FooterTemplate), typeof(ControlTemplate), typeof(PickerPopupSelectorSettings), null);

        public ControlTemplate HeaderTemplate
        {
            get { return (ControlTemplate)GetValue(HeaderTemplateProperty); }
            set { SetValue(HeaderTemplateProperty, value); }
        }

        public ControlTemplate FooterTemplate
        {
            get { return (ControlTemplate)GetValue(FooterTemplateProperty); }
            set { SetValue(FooterTemplateProperty, value); }
        }
    }

    public abstract class RadPickerBase : ContentView
    {
        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(RadPickerBase), null,
                propertyChanged: (b, o, n) => ((RadPickerBase)b).UpdateView());

        public static readonly BindableProperty PlaceholderTemplateProperty =
            BindableProperty.Create(nameof(PlaceholderTemplate), typeof(ControlTemplate), typeof(RadPickerBase), null,
                propertyChanged: (b, o, n) => ((RadPickerBase)b).UpdateView());

        public static readonly BindableProperty DisplayTemplateProperty =
            BindableProperty.Create(nameof(DisplayTemplate), typeof(ControlTemplate), typeof(RadPickerBase), null,
                propertyChanged: (b, o, n) => ((RadPickerBase)b).UpdateView());

        public static readonly BindableProperty DisplayLabelStyleProperty =
            BindableProperty.Create(nameof(DisplayLabelStyle), typeof(Style), typeof(RadPickerBase), null,
                propertyChanged: (b, o, n) => ((RadPickerBase)b).UpdateView());

        public static readonly BindableProperty SelectorSettingsProperty =
            BindableProperty.Create(nameof(SelectorSettings), typeof(PickerPopupSelectorSettings), typeof(RadPickerBase), null);

        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(RadPickerBase), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((RadPickerBase)b).UpdateView());

        protected RadPickerBase()
        {
            ToggleCommand = new Command(() => IsOpen = !IsOpen);
            AcceptCommand = new Command(() => { Accept(); IsOpen = false; });
            CancelCommand = new Command(() => IsOpen = false);
        }

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        public ControlTemplate PlaceholderTemplate
        {
            get { return (ControlTemplate)GetValue(PlaceholderTemplateProperty); }
            set { SetValue(PlaceholderTemplateProperty, value); }
        }

        public ControlTemplate DisplayTemplate
        {
            get { return (ControlTemplate)GetValue(DisplayTemplateProperty); }
            set { SetValue(DisplayTemplateProperty, value); }
        }

        public Style DisplayLabelStyle
        {
            get { return (Style)GetValue(DisplayLabelStyleProperty); }
            set { SetValue(DisplayLabelStyleProperty, value); }
        }

        public PickerPopupSelectorSettings SelectorSettings
        {
            get { return (PickerPopupSelectorSettings)GetValue(SelectorSettingsProperty); }
            set { SetValue(SelectorSettingsProperty, value); }
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public ICommand ToggleCommand { get; }

        public ICommand AcceptCommand { get; }

        public ICommand CancelCommand { get; }

        /// <summary>True when a value is selected, so the display template stands instead of the placeholder.</summary>
        protected abstract bool HasValue { get; }

        /// <summary>The selected value as text, for the picker without a display template.</summary>
        protected abstract string DisplayText { get; }

        /// <summary>The selector's body, shown while the picker is open.</summary>
        protected abstract View CreateSelector();

        /// <summary>Takes the picked value as the selected one.</summary>
        protected abstract void Accept();

        protected void UpdateView()
        {
            // While open, the selector takes the place of the picker's own content here. Telerik
            // shows it in a popup above the page instead, which PickerPopupSelectorSettings sets
            // up.
            if (IsOpen)
            {
                ControlTemplate = null;
                var stack = new StackLayout();
                if (SelectorSettings?.HeaderTemplate != null)
                    stack.Children.Add(new SelectorPart(this) { ControlTemplate = SelectorSettings.HeaderTemplate });
                stack.Children.Add(CreateSelector());
                if (SelectorSettings?.FooterTemplate != null)
                    stack.Children.Add(new SelectorPart(this) { ControlTemplate = SelectorSettings.FooterTemplate });
                Content = stack;
                return;
            }

            var template = HasValue ? DisplayTemplate : PlaceholderTemplate;
            if (template != null)
            {
                ControlTemplate = template;
                return;
            }

            ControlTemplate = null;
            var label = new Label { Text = HasValue ? DisplayText : Placeholder };
            if (DisplayLabelStyle != null)
                label.Style = DisplayLabelStyle;
            label.GestureRecognizers.Add(new TapGestureRecognizer { Command = ToggleCommand });
            Content = label;
        }

        /// <summary>A header or footer of the open selector; its template binds to the picker's commands.</summary>
        private class SelectorPart : ContentView
        {
            public SelectorPart(RadPickerBase picker)
            {
                ToggleCommand = picker.ToggleCommand;
                AcceptCommand = picker.AcceptCommand;
                CancelCommand = picker.CancelCommand;
            }

            public ICommand ToggleCommand { get; }

            public ICommand AcceptCommand { get; }

            public ICommand CancelCommand { get; }
        }
    }

    public class RadListPicker : RadPickerBase
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadListPicker), null,
                propertyChanged: (b, o, n) => ((RadListPicker)b).UpdateView());

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(RadListPicker), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((RadListPicker)b).OnSelectedItemChanged());

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RadListPicker), null);

        public static readonly BindableProperty DisplayMemberPathProperty =
            BindableProperty.Create(nameof(DisplayMemberPath), typeof(string), typeof(RadListPicker), null,
                propertyChanged: (b, o, n) => ((RadListPicker)b).UpdateView());

        public static readonly BindableProperty ItemSpacingProperty =
            BindableProperty.Create(nameof(ItemSpacing), typeof(double), typeof(RadListPicker), 0d);

        private object pickedItem;

        public event EventHandler SelectionChanged;

        public RadListPicker()
        {
            UpdateView();
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        public double ItemSpacing
        {
            get { return (double)GetValue(ItemSpacingProperty); }
            set { SetValue(ItemSpacingProperty, value); }
        }

        protected override bool HasValue
        {
            get { return SelectedItem != null; }
        }

        protected override string DisplayText
        {
            get { return TextOf(SelectedItem); }
        }

        protected override View CreateSelector()
        {
            pickedItem = SelectedItem;
            var list = new StackLayout { Spacing = ItemSpacing };

            if (ItemsSource == null)
                return list;

            foreach (var item in ItemsSource)
            {
                var current = item;
                var content = ItemTemplate?.CreateContent();
                if (content is ViewCell cell)
                {
                    var cellView = cell.View;
                    cell.View = null;
                    content = cellView;
                }

                var view = content as View ?? new Label { Text = TextOf(item) };
                view.BindingContext = item;
                view.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        pickedItem = current;
                        if (SelectorSettings?.FooterTemplate == null)
                            AcceptCommand.Execute(null);
                    })
                });
                list.Children.Add(view);
            }

            return list;
        }

        protected override void Accept()
        {
            SelectedItem = pickedItem;
        }

        private void OnSelectedItemChanged()
        {
            UpdateView();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private string TextOf(object item)
        {
            if (item == null)
                return null;

            if (string.IsNullOrEmpty(DisplayMemberPath))
                return item.ToString();

            object value = item;
            foreach (var name in DisplayMemberPath.Split('.'))
            {
                var property = value?.GetType().GetRuntimeProperty(name);
                value = property?.GetValue(value);
            }

            return value?.ToString();
        }
    }

    /// <summary>A picker whose choices are held by its list picker.</summary>
    public class RadPicker : RadPickerBase
    {
        public RadPicker()
        {
            Picker = new RadListPicker();
            Picker.SelectionChanged += (s, e) => UpdateView();
            UpdateView();
        }

        public RadListPicker Picker { get; }

        protected override bool HasValue
        {
            get { return Picker?.SelectedItem != null; }
        }

        protected override string DisplayText
        {
            get { return Picker?.SelectedItem?.ToString(); }
        }

        protected override View CreateSelector()
        {
            Picker.IsOpen = true;
            return Picker;
        }

        protected override void Accept()
        {
        }
    }
}
