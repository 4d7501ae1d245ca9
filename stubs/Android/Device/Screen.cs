// The screen of the device stand-in: shows dialogs and the visible Xamarin.Forms pages as text and carries out
// tap/type/back/menu on them (always on the device's UI thread).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Platform = Xamarin.Forms.Platform.Android.Platform;

namespace Pelratia.Device
{
    internal class Screen
    {
        private class Target
        {
            public string Text;
            public Action Tap;
            public Action<string> Type;
            public Action Draw;
        }

        private readonly List<Target> targets = new List<Target>();
        private readonly List<string> lines = new List<string>();

        private static void OnUi(Action action) => Looper.MainLooper.Invoke(action);

        public void WaitForStart(TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (DateTime.UtcNow < end)
            {
                Looper.MainLooper.WaitIdle();
                if (Platform.Application?.MainPage != null || DeviceHost.Dialogs.Count > 0)
                    break;
                if (DeviceHost.Activities.Count == 0 && DateTime.UtcNow > end - timeout + TimeSpan.FromSeconds(5))
                    break;
                Thread.Sleep(100);
            }
            Settle();
        }

        /// <summary>Lets posted work and short async work finish before the screen is read.</summary>
        public void Settle()
        {
            for (int i = 0; i < 6; i++)
            {
                Thread.Sleep(120);
                Looper.MainLooper.WaitIdle();
            }
            Platform.Refresh();
            Looper.MainLooper.WaitIdle();
            // A user waits while the page shows that it is working (a running indicator or a busy page).
            var end = DateTime.UtcNow.AddSeconds(20);
            while (DateTime.UtcNow < end && Working())
            {
                Thread.Sleep(200);
                Looper.MainLooper.WaitIdle();
            }
        }

        private bool Working()
        {
            OnUi(Build);
            return DeviceHost.Dialogs.Count == 0 && lines.Any(l => l.EndsWith("(working...)") || l.EndsWith("(busy)"));
        }

        public bool Run(string command)
        {
            string verb = command.Split(' ')[0].ToLowerInvariant();
            string rest = command.Length > verb.Length ? command.Substring(verb.Length).Trim() : "";
            switch (verb)
            {
                case "show":
                    return true;
                case "jobs":
                    Console.WriteLine("  ! jobs finished: " + Android.App.Job.JobScheduler.Current.RunPending(TimeSpan.FromSeconds(60)));
                    return true;
                case "back":
                    DeviceHost.Back();
                    return true;
                case "menu":
                    OnUi(() =>
                    {
                        var flyout = Platform.VisiblePages().OfType<FlyoutPage>().FirstOrDefault();
                        if (flyout == null) Console.WriteLine("  ! this page has no menu");
                        else flyout.IsPresented = !flyout.IsPresented;
                    });
                    return true;
                case "tap":
                    OnUi(Build);
                    var target = Find(rest, t => t.Tap != null);
                    // `tap TEXT #N`: the Nth of the targets that TEXT names (e.g. the second row's Photo).
                    var numbered = System.Text.RegularExpressions.Regex.Match(rest, @"^(.+) #([0-9]+)$");
                    if (target == null && numbered.Success)
                        target = Find(numbered.Groups[1].Value, t => t.Tap != null, int.Parse(numbered.Groups[2].Value));
                    if (target == null) { Console.WriteLine("  ! nothing to tap called '" + rest + "'"); return false; }
                    OnUi(target.Tap);
                    return true;
                case "type":
                    OnUi(Build);
                    string field, text;
                    SplitField(rest, out field, out text);
                    var input = Find(field, t => t.Type != null);
                    if (input == null) { Console.WriteLine("  ! no field called '" + field + "'"); return false; }
                    OnUi(() => input.Type(text));
                    return true;
                case "draw":
                    // A finger stroke across a pad that its registered renderer draws (e.g. a signature pad).
                    OnUi(Build);
                    var pad = Find(rest, t => t.Draw != null);
                    if (pad == null) { Console.WriteLine("  ! no pad called '" + rest + "'"); return false; }
                    OnUi(pad.Draw);
                    return true;
                case "pick":
                    // The gallery or file chooser another app would show: the file the user picks.
                    if (!System.IO.File.Exists(rest)) { Console.WriteLine("  ! no file " + rest); return false; }
                    if (!DeviceHost.AnswerForResult(rest)) { Console.WriteLine("  ! nothing waits for a file"); return false; }
                    return true;
                default:
                    Console.WriteLine("  ! commands: tap TEXT [#N] | type FIELD TEXT | draw PAD | pick FILE | back | menu | show | jobs | quit");
                    return false;
            }
        }

        private static void SplitField(string rest, out string field, out string text)
        {
            if (rest.StartsWith("\""))
            {
                int close = rest.IndexOf('"', 1);
                if (close > 0)
                {
                    field = rest.Substring(1, close - 1);
                    text = rest.Substring(close + 1).TrimStart();
                    return;
                }
            }
            int space = rest.IndexOf(' ');
            field = space < 0 ? rest : rest.Substring(0, space);
            text = space < 0 ? "" : rest.Substring(space + 1);
        }

        /// <summary>The nth target that the text names: its whole text, else its start, else a part of it.</summary>
        private Target Find(string text, Func<Target, bool> usable, int nth = 1)
        {
            var list = targets.Where(usable).ToList();
            var named = new Func<Target, bool>[] { t => string.Equals(t.Text, text, StringComparison.OrdinalIgnoreCase),
                t => t.Text != null && t.Text.StartsWith(text, StringComparison.OrdinalIgnoreCase),
                t => t.Text != null && t.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 };
            return named.Select(n => list.Where(n).ToList()).FirstOrDefault(l => l.Count > 0)?.ElementAtOrDefault(nth - 1);
        }

        public void Print()
        {
            OnUi(Build);
            Console.WriteLine(new string('-', 60));
            foreach (var line in lines)
                Console.WriteLine(line);
            Console.WriteLine(new string('-', 60));
            Console.Write("> ");
            Console.Out.Flush();
        }

        // ---- building the text of the screen -------------------------------------------------------------

        private void Build()
        {
            lines.Clear();
            targets.Clear();

            foreach (var dialog in DeviceHost.Dialogs)
                AddDialog(dialog);

            var pages = Platform.VisiblePages();
            if (pages.Count == 0)
            {
                var activity = DeviceHost.CurrentActivity;
                lines.Add(activity == null ? "(no activity)" : "(" + activity.GetType().Name + ", no page)");
                return;
            }

            var flyout = pages.OfType<FlyoutPage>().LastOrDefault();
            var navigation = pages.OfType<NavigationPage>().LastOrDefault();
            var shown = pages.Where(p => !(p is FlyoutPage) && !(p is NavigationPage) && !(p is TabbedPage) && !(p is CarouselPage)).ToList();

            if (flyout != null && flyout.IsPresented)
            {
                lines.Add("== menu ==");
                AddPage(flyout.Flyout, "  ");
                lines.Add("== (type `menu` to close) ==");
                shown.Remove(flyout.Flyout);
            }

            foreach (var page in shown)
            {
                string title = page.Title;
                if (string.IsNullOrEmpty(title) && navigation != null) title = navigation.Title;
                var header = new StringBuilder("## " + (string.IsNullOrEmpty(title) ? page.GetType().Name : title));
                if (flyout != null && !flyout.IsPresented) header.Append("   [menu]");
                if (navigation != null && navigation.Navigation.NavigationStack.Count > 1 && page == navigation.CurrentPage) header.Append("   [back]");
                if (page.IsBusy) header.Append("   (busy)");
                lines.Add(header.ToString());

                var toolbar = page.ToolbarItems.Concat(navigation != null && page == navigation.CurrentPage ? navigation.ToolbarItems : Enumerable.Empty<ToolbarItem>()).ToList();
                if (toolbar.Count > 0)
                {
                    lines.Add("  toolbar: " + string.Join(" ", toolbar.Select(t => "[" + (t.Text ?? t.IconImageSource?.ToString()) + "]")));
                    foreach (var item in toolbar)
                    {
                        var captured = item;
                        targets.Add(new Target { Text = item.Text ?? item.IconImageSource?.ToString(), Tap = () => ((IMenuItemController)captured).Activate() });
                    }
                }

                if (page is TabbedPage tabs)
                {
                    lines.Add("  tabs: " + string.Join(" ", tabs.Children.Select(c => c == tabs.CurrentPage ? "<" + c.Title + ">" : "[" + c.Title + "]")));
                    foreach (var child in tabs.Children)
                    {
                        var captured = child;
                        targets.Add(new Target { Text = child.Title, Tap = () => tabs.CurrentPage = captured });
                    }
                }
                AddPage(page, "  ");
            }
        }

        private void AddDialog(Dialog dialog)
        {
            lines.Add("== dialog" + (string.IsNullOrEmpty(dialog.TitleText) ? "" : ": " + dialog.TitleText) + " ==");
            if (dialog is AlertDialog alert)
            {
                if (!string.IsNullOrEmpty(alert.Message)) lines.Add("  " + alert.Message);
                if (alert.View != null) AddNativeView(alert.View, "  ");
                if (alert.Items != null)
                {
                    foreach (var item in alert.Items)
                    {
                        lines.Add("  > " + item);
                        var captured = item;
                        targets.Insert(0, new Target { Text = item, Tap = () => alert.Tap(captured) });
                    }
                }
                if (alert.Buttons.Count > 0)
                    lines.Add("  " + string.Join(" ", alert.Buttons.Select(b => "[" + b.Key + "]")));
                foreach (var button in alert.Buttons)
                {
                    var captured = button.Key;
                    targets.Insert(0, new Target { Text = button.Key, Tap = () => alert.Tap(captured) });
                }
            }
            else
            {
                foreach (var view in dialog.Views)
                    AddNativeView(view, "  ");
            }
            lines.Add("== ==");
        }

        private void AddNativeView(Android.Views.View view, string indent)
        {
            switch (view)
            {
                case Android.Widget.EditText edit:
                    string name = edit.Hint ?? "field" + (targets.Count(t => t.Type != null) + 1);
                    lines.Add(indent + name + ": ____" + edit.Text + "____");
                    targets.Add(new Target { Text = name, Type = s => edit.Text = s });
                    break;
                case Android.Widget.TextView text:
                    if (!string.IsNullOrEmpty(text.Text)) lines.Add(indent + text.Text);
                    break;
                case Android.Views.ViewGroup group:
                    foreach (var child in group.Children.Concat(group.KnownViews))
                        AddNativeView(child, indent);
                    break;
            }
        }

        private void AddPage(Page page, string indent)
        {
            if (page is ContentPage content)
                Walk(content.Content, indent);
            else if (page is TemplatedPage templated)
                foreach (var child in ((IElementController)templated).LogicalChildren)
                    Walk(child, indent);
        }

        private static string TextOf(Element element)
        {
            var parts = new List<string>();
            Collect(element, parts);
            return string.Join(" ", parts.Where(p => !string.IsNullOrWhiteSpace(p)));
        }

        private static void Collect(Element element, List<string> parts)
        {
            if (element is VisualElement ve && !ve.IsVisible) return;
            switch (element)
            {
                case Label label: parts.Add(LabelText(label)); return;
                case Button button: parts.Add(button.Text); return;
                case Entry entry: parts.Add(entry.Text); return;
            }
            string drawn = DrawnText(element);
            if (drawn != null) { parts.Add(drawn); return; }
            foreach (var child in Children(element))
                Collect(child, parts);
        }

        /// <summary>The Text of a view of the app's own that its renderer draws (e.g. a legend item), else null.</summary>
        private static string DrawnText(Element element)
        {
            if (!(element is View) || element.GetType().Assembly == typeof(View).Assembly || Children(element).Any()) return null;
            return element.GetType().GetProperty("Text")?.GetValue(element) as string;
        }

        private static string LabelText(Label label) => label.FormattedText != null ? label.FormattedText.ToString() : label.Text;

        private static IEnumerable<Element> Children(Element element)
        {
            if (element is Layout<View> layout) return layout.Children;
            if (element is ContentView contentView) return contentView.Content == null ? Enumerable.Empty<Element>() : new Element[] { contentView.Content };
            if (element is ScrollView scroll) return scroll.Content == null ? Enumerable.Empty<Element>() : new Element[] { scroll.Content };
            return ((IElementController)element).LogicalChildren;
        }

        private static IEnumerable<Element> Descendants(Element element) => Children(element).SelectMany(c => new[] { c }.Concat(Descendants(c)));

        private static TapGestureRecognizer TapOf(Element element)
            => (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

        private void Walk(Element element, string indent)
        {
            if (element == null) return;
            if (element is VisualElement visual && !visual.IsVisible) return;
            if (element.Parent is Grid grid && grid.ColumnDefinitions.ElementAtOrDefault(Grid.GetColumn(element))?.Width is GridLength width && width.IsAbsolute && width.Value == 0) return; // a column of no width hides what it holds

            var tap = TapOf(element);
            if (tap != null && !(element is Button))
            {
                string text = TextOf(element);
                // A transparent box laid over a layout's labels takes their taps: it reads as what it covers.
                if (string.IsNullOrWhiteSpace(text) && element is BoxView && element.Parent != null) text = TextOf(element.Parent);
                if (string.IsNullOrWhiteSpace(text)) text = element.AutomationId ?? ControlName(element) ?? element.StyleId ?? element.GetType().Name;
                lines.Add(indent + "> " + text);
                // As on a phone, a tap reaches the innermost view that takes taps (e.g. a card inside a list row).
                var view = InnerTapped(element) ?? Descendants(element).OfType<View>().FirstOrDefault(d => d.IsVisible && TapOf(d) != null) ?? (View)element;
                var recognizer = TapOf(view);
                targets.Add(new Target { Text = text, Tap = () => recognizer.SendTapped(view) });
                AddInnerControls(element, indent + "    ");
                return;
            }

            string drawn = DrawnText(element);
            if (drawn != null)
            {
                if (!string.IsNullOrWhiteSpace(drawn)) lines.Add(indent + drawn);
                return;
            }

            switch (element)
            {
                case Telerik.XamarinForms.Chart.RadChartBase chart:
                    lines.AddRange(ChartText.Lines(chart, indent));
                    return;
                case WebView web:
                    // The page a web view shows: its address, or the start of its HTML.
                    string source = web.Source is UrlWebViewSource url ? url.Url : (web.Source as HtmlWebViewSource)?.Html;
                    if (!string.IsNullOrEmpty(source)) lines.Add(indent + "web: " + (source.Length > 200 ? source.Substring(0, 200) : source));
                    return;
                case Label label:
                    string labelText = LabelText(label);
                    if (!string.IsNullOrWhiteSpace(labelText)) lines.Add(indent + labelText);
                    return;
                case Button button:
                    string buttonText = !string.IsNullOrEmpty(button.Text) ? button.Text : element.AutomationId ?? button.ImageSource?.ToString() ?? "button";
                    lines.Add(indent + "[" + buttonText + "]" + (button.IsEnabled ? "" : " (disabled)"));
                    targets.Add(new Target { Text = buttonText, Tap = () => { if (button.IsEnabled) ((IButtonController)button).SendClicked(); } });
                    return;
                case ImageButton imageButton:
                    string imageText = imageButton.AutomationId ?? imageButton.Source?.ToString() ?? "image";
                    lines.Add(indent + "[" + imageText + "]");
                    targets.Add(new Target { Text = imageText, Tap = () => ((IButtonController)imageButton).SendClicked() });
                    return;
                case SearchBar search:
                    AddField(indent, search.Placeholder ?? "search", search.Text, false, s => { search.Text = s; ((ISearchBarController)search).OnSearchButtonPressed(); });
                    return;
                case Entry entry:
                    AddField(indent, entry.Placeholder ?? entry.AutomationId, entry.Text, entry.IsPassword, s => entry.Text = s);
                    return;
                case Editor editor:
                    AddField(indent, editor.Placeholder ?? editor.AutomationId, editor.Text, false, s => editor.Text = s);
                    return;
                case Picker picker:
                    string selected = picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "";
                    string pickerName = picker.Title ?? picker.AutomationId ?? "picker" + (targets.Count(t => t.Type != null) + 1);
                    lines.Add(indent + pickerName + ": <" + selected + "> (" + string.Join(" | ", picker.Items) + ")");
                    targets.Add(new Target { Text = pickerName, Type = s => picker.SelectedIndex = picker.Items.IndexOf(picker.Items.FirstOrDefault(i => string.Equals(i, s, StringComparison.OrdinalIgnoreCase)) ?? s) });
                    return;
                case DatePicker date:
                    string dateName = date.AutomationId ?? "date" + (targets.Count(t => t.Type != null) + 1);
                    lines.Add(indent + dateName + ": <" + date.Date.ToString(date.Format ?? "d") + ">");
                    targets.Add(new Target { Text = dateName, Type = s => date.Date = DateTime.Parse(s) });
                    return;
                case TimePicker time:
                    string timeName = time.AutomationId ?? "time" + (targets.Count(t => t.Type != null) + 1);
                    lines.Add(indent + timeName + ": <" + time.Time + ">");
                    targets.Add(new Target { Text = timeName, Type = s => time.Time = TimeSpan.Parse(s) });
                    return;
                case Switch toggle:
                    string switchName = toggle.AutomationId ?? "switch" + (targets.Count(t => t.Tap != null) + 1);
                    lines.Add(indent + "(" + (toggle.IsToggled ? "on" : "off") + ") " + switchName);
                    targets.Add(new Target { Text = switchName, Tap = () => toggle.IsToggled = !toggle.IsToggled });
                    return;
                case CheckBox check:
                    string checkName = check.AutomationId ?? "check" + (targets.Count(t => t.Tap != null) + 1);
                    lines.Add(indent + "[" + (check.IsChecked ? "x" : " ") + "] " + checkName);
                    targets.Add(new Target { Text = checkName, Tap = () => check.IsChecked = !check.IsChecked });
                    return;
                case ActivityIndicator busy:
                    if (busy.IsRunning) lines.Add(indent + "(working...)");
                    return;
                case ListView list:
                    AddListView(list, indent);
                    return;
                case ItemsView items:
                    AddItemsView(items, indent);
                    return;
                case Image image when RendererOf(image) is Xamarin.Forms.Platform.Android.IVisualElementRenderer renderer:
                    string padName = image.AutomationId ?? image.StyleId ?? image.GetType().Name;
                    lines.Add(indent + "pad: " + padName);
                    targets.Add(new Target { Text = padName, Draw = () => Stroke(renderer.View) });
                    return;
                case Image _:
                case BoxView _:
                    return;
            }

            foreach (var child in Children(element))
                Walk(child, indent);
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Element, Xamarin.Forms.Platform.Android.IVisualElementRenderer> renderers =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Element, Xamarin.Forms.Platform.Android.IVisualElementRenderer>();

        /// <summary>The platform's attached renderer property (named "Renderer" as the platform names it).</summary>
        private static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(object), typeof(Screen), null);

        /// <summary>The renderer an app part registers for the element's type (ExportRenderer), made once, given the element,
        /// attached and laid out on the screen as the platform does; null when none is registered.</summary>
        private static Xamarin.Forms.Platform.Android.IVisualElementRenderer RendererOf(VisualElement element)
        {
            if (renderers.TryGetValue(element, out var made)) return made;
            var type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetCustomAttributesData(); } catch (Exception) { return new List<System.Reflection.CustomAttributeData>(); } })
                .Where(d => d.AttributeType == typeof(ExportRendererAttribute) && d.ConstructorArguments.Count >= 2 && (Type)d.ConstructorArguments[0].Value == element.GetType())
                .Select(d => (Type)d.ConstructorArguments[1].Value).FirstOrDefault();
            if (type == null) return null;
            var renderer = (Xamarin.Forms.Platform.Android.IVisualElementRenderer)Activator.CreateInstance(type, Xamarin.Forms.Forms.Context);
            renderer.SetElement(element);
            element.SetValue(RendererProperty, renderer);
            int width = element.WidthRequest > 0 ? (int)element.WidthRequest : 600, height = element.HeightRequest > 0 ? (int)element.HeightRequest : 300;
            renderer.View.Layout(0, 0, width, height);
            renderers.Add(element, renderer);
            return renderer;
        }

        /// <summary>A finger drawn across the middle of the view, a little wavy: down, moves, up.</summary>
        private static void Stroke(Android.Views.View view)
        {
            float y = view.Height / 2f;
            view.OnTouchEvent(new Android.Views.MotionEvent(Android.Views.MotionEventActions.Down, view.Width * 0.1f, y));
            for (int i = 1; i < 16; i++)
                view.OnTouchEvent(new Android.Views.MotionEvent(Android.Views.MotionEventActions.Move, view.Width * (0.1f + 0.05f * i), y + (i % 2 == 0 ? -1 : 1) * view.Height * 0.1f));
            view.OnTouchEvent(new Android.Views.MotionEvent(Android.Views.MotionEventActions.Up, view.Width * 0.9f, y));
        }

        /// <summary>The name a page gives the control that the element fills (e.g. an icon button's), if any.</summary>
        private static string ControlName(Element element)
        {
            for (var up = element.Parent; up is View && Children(up).Count(c => !(c is VisualElement ve) || ve.IsVisible) == 1; up = up.Parent)
                if (up is ContentView && !string.IsNullOrEmpty(up.StyleId)) return up.StyleId;
            return null;
        }

        /// <summary>The view inside that fills the element (its only visible child, or that child's) and takes taps itself.</summary>
        private static View InnerTapped(Element element)
        {
            var shown = Children(element).Where(c => !(c is VisualElement ve) || ve.IsVisible).ToList();
            if (shown.Count != 1 || shown[0] is Button) return null;
            return InnerTapped(shown[0]) ?? (TapOf(shown[0]) != null ? (View)shown[0] : null);
        }

        /// <summary>The buttons and entries inside a tappable row or card stay usable on their own (buttons by the text
        /// shown in the row, entries listed under it).</summary>
        private void AddInnerControls(Element element, string indent)
        {
            foreach (var child in Children(element))
            {
                if (child is VisualElement ve && !ve.IsVisible) continue;
                if (child is Button button && !string.IsNullOrEmpty(button.Text))
                    targets.Add(new Target { Text = button.Text, Tap = () => { if (button.IsEnabled) ((IButtonController)button).SendClicked(); } });
                else if (child is Entry entry)
                    AddField(indent, entry.Placeholder ?? entry.AutomationId, entry.Text, entry.IsPassword, text => entry.Text = text);
                else
                    AddInnerControls(child, indent);
            }
        }

        private void AddField(string indent, string name, string text, bool password, Action<string> type)
        {
            if (string.IsNullOrEmpty(name)) name = "field" + (targets.Count(t => t.Type != null) + 1);
            string shown = password && !string.IsNullOrEmpty(text) ? new string('*', text.Length) : text;
            lines.Add(indent + name + ": ____" + shown + "____");
            targets.Add(new Target { Text = name, Type = type });
        }

        private void AddListView(ListView list, string indent)
        {
            if (list.Header is View header) Walk(header, indent);
            else if (list.Header is string headerText) lines.Add(indent + headerText);

            if (list.ItemsSource == null) return;
            int groupIndex = 0;
            if (list.IsGroupingEnabled)
            {
                foreach (var group in list.ItemsSource)
                {
                    if (list.GroupHeaderTemplate != null) AddRow(list, list.GroupHeaderTemplate, group, indent, null);
                    else if (list.GroupDisplayBinding != null || list.GroupShortNameBinding != null || group != null) lines.Add(indent + "# " + group);
                    int index = 0;
                    if (group is IEnumerable members)
                        foreach (var item in members)
                        {
                            int g = groupIndex, i = index++;
                            AddRow(list, list.ItemTemplate, item, indent + "  ", cell => list.NotifyRowTapped(g, i, cell));
                        }
                    groupIndex++;
                }
            }
            else
            {
                int index = 0;
                foreach (var item in list.ItemsSource)
                {
                    int i = index++;
                    AddRow(list, list.ItemTemplate, item, indent, cell => list.NotifyRowTapped(i, cell));
                }
            }
        }

        private void AddRow(ListView list, DataTemplate template, object item, string indent, Action<Cell> tapped)
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, list);
            object content = template?.CreateContent();
            string text;
            Cell cell = content as Cell;
            if (cell != null)
            {
                cell.BindingContext = item;
                cell.Parent = list;
                switch (cell)
                {
                    case TextCell textCell:
                        text = textCell.Text + (string.IsNullOrEmpty(textCell.Detail) ? "" : " - " + textCell.Detail);
                        break;
                    case ViewCell viewCell:
                        text = TextOf(viewCell.View);
                        break;
                    case SwitchCell switchCell:
                        text = switchCell.Text + " (" + (switchCell.On ? "on" : "off") + ")";
                        break;
                    case EntryCell entryCell:
                        text = entryCell.Label + ": " + entryCell.Text;
                        break;
                    default:
                        text = item?.ToString();
                        break;
                }
            }
            else
            {
                text = item?.ToString();
            }
            View rowView = (cell as ViewCell)?.View;
            var checks = rowView == null ? new List<CheckBox>() : Descendants(rowView).OfType<CheckBox>().Where(c => c.IsVisible).ToList();
            var switches = rowView == null ? new List<Switch>() : Descendants(rowView).OfType<Switch>().Where(s => s.IsVisible).ToList();
            lines.Add(indent + "> " + string.Concat(checks.Select(c => c.IsChecked ? "[x] " : "[ ] ")) + string.Concat(switches.Select(s => s.IsToggled ? "[x] " : "[ ] ")) + text);
            foreach (var check in checks)
                targets.Add(new Target { Text = "tick " + text, Tap = () => check.IsChecked = !check.IsChecked });
            foreach (var toggle in switches)
                targets.Add(new Target { Text = "tick " + text, Tap = () => toggle.IsToggled = !toggle.IsToggled });
            var gesture = rowView == null ? null : TapOf(rowView);
            if (gesture != null)
                targets.Add(new Target { Text = text, Tap = () => gesture.SendTapped(rowView) });
            else if (tapped != null)
                targets.Add(new Target { Text = text, Tap = () => tapped(cell) });
        }

        private void AddItemsView(ItemsView items, string indent)
        {
            if (items.ItemsSource == null) return;
            foreach (var item in items.ItemsSource)
            {
                var template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
                string text = item?.ToString();
                if (template?.CreateContent() is View view)
                {
                    view.BindingContext = item;
                    text = TextOf(view);
                }
                lines.Add(indent + "> " + text);
                var captured = item;
                if (items is SelectableItemsView selectable)
                    targets.Add(new Target { Text = text, Tap = () => selectable.SelectedItem = captured });
            }
        }
    }
}
