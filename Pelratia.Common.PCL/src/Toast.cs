/*
 * Shows a message as a red, full-size label laid over the current page of a NavigationPage, and
 * removes it again on Hide. This works only when that page is a ContentPage whose Content is a
 * Grid. Otherwise nothing is shown and the toast counts as not running. The page is stored so Hide
 * removes the label from the same grid it was added to.
 */
using System;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.Common
{
    public class Toast
    {
        bool isRunning = false;

        ContentPage storedPage = null;
        View storedContent = null;
        Label toast = null;

        public Toast()
        {
        }

        public void Show(NavigationPage page, string message){

            // A toast that is already showing is removed first, so this instance has at most one
            // label on screen.
            if (isRunning)
                Hide();
            
            if (page.CurrentPage is ContentPage){
                var currentPage = (ContentPage)page.CurrentPage;
                if(currentPage.Content is Grid){
                    var grid = (Grid)currentPage.Content;
                    storedPage = currentPage;
                    storedContent = currentPage.Content;

                    var newLabel = new Label (){ TextColor = Color.White };
                    newLabel.BackgroundColor = Color.Red;
                    newLabel.HorizontalOptions = LayoutOptions.Fill;
                    newLabel.VerticalOptions = LayoutOptions.Fill;
                    newLabel.Text = message;

                    Grid.SetRow(newLabel, 0);
                    Grid.SetColumn(newLabel, 0);
                    // Spans every row and column, treating a grid with no definitions as one cell;
                    // 3 rows and 2 columns give spans of 3 and 2.
                    Grid.SetRowSpan(newLabel, Math.Max(1, grid.RowDefinitions.Count));
                    Grid.SetColumnSpan(newLabel, Math.Max(1, grid.ColumnDefinitions.Count));

                    grid.Children.Add(newLabel);
                    // Moves the label to the top of the z-order so it covers the grid's other
                    // children.
                    grid.RaiseChild(newLabel);
                    grid.ForceLayout();

                    this.toast = newLabel;
                    this.isRunning = true;
                }else{
                    this.isRunning = false;
                }
            }else{
                this.isRunning = false;
            }
        }

        public void Hide(){
            // Does nothing unless Show added a label. The cast relies on the stored page still
            // holding a Grid as its Content.
            if (isRunning){
                ((Grid)storedPage.Content).Children.Remove (toast);
                isRunning = false;
            }
        }

        /// <summary>
        /// Hides the toast and returns false.
        /// </summary>
        bool StopTimer()
        {
            Hide ();
            return false;
        }
    }
}
