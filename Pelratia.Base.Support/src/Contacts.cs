/*
 * Lets the user pick an email address from the device's contacts. GetContactList reads one
 * ContactItem per email row from the contacts provider when read permission is granted.
 * SelectEmailAddress shows these items in a list page built from a two-line cell template and
 * returns the chosen address. When the list is empty it shows a toast instead, using the
 * errorMessage that GetContactList sets.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.Contacts))]
namespace Pelratia.Base.Support
{
    public class Contacts : IContacts
    {
        /// <summary>
        /// Reset at the start of each SelectEmailAddress call and then returned, so an empty string
        /// means nothing was picked.
        /// </summary>
        string result = "";
        /// <summary>
        /// Only GetContactList assigns it, and only with the no-contacts text.
        /// </summary>
        string errorMessage = "";
        public Contacts()
        { 
        }

        public async Task<string> SelectEmailAddress()
        {
            result = "";

            try
            {
                // An empty list, whether from missing permission, no email rows or a failed query,
                // goes to the toast branch below.
                var contacts = new ObservableCollection<ContactItem>(GetContactList());

                // Each cell has rows 20, 20 and 1 units high, holding the name, the email and then
                // a divider line. A failure while building a cell is logged and yields no cell.
                DataTemplate t = new DataTemplate(() =>
                {
                    try
                    {
                        Grid grid = new Grid { Padding = 5, RowSpacing = 0 };
                        grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                        grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                        grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                        var numberLabel = new Label { FontSize = 18 };
                        numberLabel.SetBinding(Label.TextProperty, "Name");

                        var timeLabel = new Label { FontSize = 14, FontAttributes = FontAttributes.Bold, TextColor = ResourceHelper.TextAlternativeColor };
                        timeLabel.SetBinding(Label.TextProperty, "Email");

                        var divider = new BoxView { HeightRequest = 1, VerticalOptions = LayoutOptions.End, Color = ResourceHelper.AccentColor };


                        grid.Children.Add(numberLabel, 0, 0);
                        grid.Children.Add(timeLabel, 0, 1);
                        grid.Children.Add(divider, 0, 2);

                        var view = new ViewCell
                        {
                            Height = 55,
                            View = grid
                        };


                        return view;
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);

                        return null;
                    }
                });

                if (contacts.Count > 0)
                {
                    // A null selection leaves result empty.
                    var selected = await IndexPage.SelectItem<ContactItem>("Contacts", contacts, dataTemplate: t);
                    if (selected != null)
                    {
                        result = selected.Email;
                    }
                }
                else
                {
                    Toast.MakeText(PelratiaEnvironment.Context, errorMessage, Android.Widget.ToastLength.Long).Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return result;
        }

        public List<ContactItem> GetContactList()
        {
            List<ContactItem> contacts = new List<ContactItem>();

            try
            {
                // Without ReadContacts nothing is queried and the list stays empty.
                if (PelratiaEnvironment.HasPermissions(Android.Manifest.Permission.ReadContacts))
                {
                    // Querying the email data table returns one row per address, so a contact with
                    // two addresses appears twice.
                    var c = PelratiaEnvironment.Context.ContentResolver.Query(ContactsContract.CommonDataKinds.Email.ContentUri, null, null, null, null);

                    if (c.Count > 0)
                    {
                        while (c.MoveToNext())
                        {
                            string r_name = c.GetString(c.GetColumnIndex("display_name"));
                            // For email rows, data1 holds the address.
                            string r_number = c.GetString(c.GetColumnIndex("data1"));

                            contacts.Add(new ContactItem { Name = r_name, Email = r_number });
                        }
                    }
                    c.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // Any exception above is logged, and whatever rows were read before it are still
            // returned.
            if (contacts.Count == 0)
                errorMessage = "No contacts found";

            return contacts;
        }

        /// <summary>
        /// A plain holder whose Name and Email properties the cell template binds to.
        /// </summary>
        public class ContactItem : BaseObject
        {
            string name;
            string email;

            public ContactItem()
            {

            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Email
            {
                get { return email; }
                set { email = value; }
            }

            /// <summary>
            /// Name and email run together with no separator, so N and e@x give Ne@x.
            /// </summary>
            public override string ToString()
            {
                return name + email;
            }
        }
    }
}
