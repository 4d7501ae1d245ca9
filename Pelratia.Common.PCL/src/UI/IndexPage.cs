using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A page that lists items for the user to pick one. SelectItem shows it and completes with
    /// the tapped item, with null when the Clear option is chosen, or with the item selected
    /// before when the user leaves without choosing. A search property names the property whose
    /// text the search box filters on.
    /// </summary>
    public class IndexPage : ContentPage
    {
        /// <summary>
        /// Completed only from OnDisappearing. TrySetResult makes every disappearance after the
        /// first a no-op, so the caller gets exactly one answer.
        /// </summary>
        private readonly TaskCompletionSource<object> completion = new TaskCompletionSource<object>();
        private readonly List<object> items;
        private readonly string searchProperty;
        private readonly ListView listView;
        private readonly bool modal;
        private object result;

        /// <summary>
        /// Built on the caller's thread; only the push is posted through CurrentDispatcher in Show.
        /// </summary>
        private IndexPage(string title, string searchProperty, bool includeClearOption, IEnumerable<object> sourceCollection, object selectedItem, DataTemplate template, IndexSelectionMode selectionMode, int rowHeight, bool modal)
        {
            Title = title;
            this.searchProperty = searchProperty;
            this.modal = modal;
            // A null source gives an empty list. The copy means filtering never touches the
            // caller's collection.
            items = sourceCollection == null ? new List<object>() : sourceCollection.ToList();
            // Starts as the preselected item, so leaving without a tap or Clear hands that item
            // back unchanged.
            result = selectedItem;

            listView = new ListView
            {
                ItemsSource = items,
                ItemTemplate = template ?? new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    // Binding to "." shows the item itself, so the default cell shows each item's
                    // ToString().
                    cell.SetBinding(TextCell.TextProperty, ".");
                    return cell;
                })
            };
            // Zero or a negative height keeps the ListView's own row height.
            if (rowHeight > 0)
            {
                listView.RowHeight = rowHeight;
            }
            // The preselected item is highlighted only when it is among the items and the mode is
            // not None. The result still starts as that item either way.
            if (selectionMode != IndexSelectionMode.None && selectedItem != null && items.Contains(selectedItem))
            {
                listView.SelectedItem = selectedItem;
            }
            // A tap closes the page with the tapped item. A tap on the already highlighted item
            // also closes.
            listView.ItemTapped += (sender, e) => Close(e.Item);

            var layout = new StackLayout();
            // The search bar exists only with a search property, so Filter never runs with a null
            // or empty property name.
            if (!string.IsNullOrEmpty(searchProperty))
            {
                var searchBar = new SearchBar();
                searchBar.TextChanged += (sender, e) => Filter(e.NewTextValue);
                layout.Children.Add(searchBar);
            }
            layout.Children.Add(listView);
            Content = layout;

            if (includeClearOption)
            {
                // Clear completes the selection with null, which the caller cannot tell apart from
                // an empty preselection.
                ToolbarItems.Add(new ToolbarItem { Text = "Clear", Command = new Command(() => Close(null)) });
            }
        }

        /// <summary>
        /// Shows only the items whose search property contains the text, ignoring case.
        /// </summary>
        private void Filter(string text)
        {
            // Empty text puts the full list back, the same instance given to the ListView at
            // first.
            if (string.IsNullOrEmpty(text))
            {
                listView.ItemsSource = items;
                return;
            }

            listView.ItemsSource = items.Where(o =>
            {
                // The property is looked up by name on each item's runtime type. Items without it,
                // or with a null value, never match.
                var value = o?.GetType().GetProperty(searchProperty)?.GetValue(o);
                return value != null && value.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            }).ToList();
        }

        private void Close(object item)
        {
            // The result must be set before the pop, because the pop raises OnDisappearing, which
            // completes the task with whatever result holds then.
            result = item;
            if (modal)
            {
                WindowManager.PopModalAsync();
            }
            else
            {
                WindowManager.PopAsync();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Leaving by any route (tap, Clear, back) completes here. The task ends when the page
            // goes away, not when the push finishes.
            completion.TrySetResult(result);
        }

        private static async Task<T> Show<T>(string title, string searchProperty, bool includeClearOption, IEnumerable<T> sourceCollection, T selectedItem, DataTemplate template, IndexSelectionMode selectionMode, int rowHeight, SelectionFormActivationMode activationMode) where T : class
        {
            // Only NavigationPopup pushes the page modally; Close pops the same way, using the
            // flag kept in the constructor.
            var modal = activationMode == SelectionFormActivationMode.NavigationPopup;
            var page = new IndexPage(title, searchProperty, includeClearOption, sourceCollection?.Cast<object>(), selectedItem, template, selectionMode, rowHeight, modal);

            CurrentDispatcher.BeginInvoke(() =>
            {
                if (modal)
                {
                    WindowManager.PushModalAsync(page);
                }
                else
                {
                    WindowManager.PushAsync(page);
                }
            });

            // The result is always null or one of the source items, so the cast back to T keeps
            // it.
            return (await page.completion.Task) as T;
        }

        public static Task<T> SelectItem<T>(string title, IEnumerable<T> sourceCollection, T selectedItem = null, DataTemplate dataTemplate = null) where T : class
        {
            // Defaults: no search box, no Clear option, standard selection, default row height,
            // pushed on the navigation stack.
            return Show(title, null, false, sourceCollection, selectedItem, dataTemplate, IndexSelectionMode.Standard, 0, SelectionFormActivationMode.Navigation);
        }

        public static Task<T> SelectItem<T>(string title, bool includeClearOption, IEnumerable<T> sourceCollection, T selectedItem, DataTemplate dataTemplate) where T : class
        {
            return Show(title, null, includeClearOption, sourceCollection, selectedItem, dataTemplate, IndexSelectionMode.Standard, 0, SelectionFormActivationMode.Navigation);
        }

        public static Task<T> SelectItem<T>(string title, string searchProperty, bool includeClearOption, IEnumerable<T> sourceCollection, T selectedItem, DataTemplate dataTemplate, IndexSelectionMode selectionMode = IndexSelectionMode.Standard, int rowHeight = 0) where T : class
        {
            return Show(title, searchProperty, includeClearOption, sourceCollection, selectedItem, dataTemplate, selectionMode, rowHeight, SelectionFormActivationMode.Navigation);
        }

        public static Task<T> SelectItem<T>(string title, string searchProperty, bool includeClearOption, IEnumerable<T> sourceCollection, T selectedItem, DataTemplate dataTemplate, IndexSelectionMode selectionMode, SelectionFormActivationMode activationMode) where T : class
        {
            // This overload keeps the default row height but lets the caller choose modal
            // activation.
            return Show(title, searchProperty, includeClearOption, sourceCollection, selectedItem, dataTemplate, selectionMode, 0, activationMode);
        }
    }
}
