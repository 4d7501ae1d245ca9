/*
 * Builds the side menu as three titled groups of entries (behaviour reports, driver hours and
 * settings), added after whatever the base menu model sets up. Each entry carries a display name
 * and, in its Tag, the page it stands for as an assembly-qualified type name string.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Common.UI;
using System;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.BehaviourHub.ViewModel
{
    public class MenuModel : MenuBaseModel
    {
        #region Constructors
        public MenuModel()
        {
        }
        #endregion

        #region Overridden Methods

		/// <summary>
		/// base.Initialize runs first, so these groups follow anything the base class puts into
		/// GroupedListItemCollection; groups and entries keep the order in which they are added
		/// here.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// The group title is repeated as text on each entry, so renaming a group means editing
			// it in every entry as well as here.
			GroupedListItem behaviourSubHeader = new GroupedListItem { GroupTitle = "BEHAVIOUR" };
			// Tag follows the .NET assembly-qualified name format (type, assembly, version,
			// culture, public key token); since it is plain text, a moved or renamed page class is
			// not caught at compile time and must be updated here.
			behaviourSubHeader.Add(new ListItem()
			{
				GroupTitle = "BEHAVIOUR",
				Name = "Band Durations",
				Tag = "Pelratia.AdvancedServices.UserInterface.Behaviour.BandedDurationPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			behaviourSubHeader.Add(new ListItem()
			{
				GroupTitle = "BEHAVIOUR",
				Name = "Rankings By Value",
				Tag = "Pelratia.AdvancedServices.UserInterface.Behaviour.RankingsPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			behaviourSubHeader.Add(new ListItem()
			{
				GroupTitle = "BEHAVIOUR",
				Name = "Score Cards",
				Tag = "Pelratia.AdvancedServices.UserInterface.Behaviour.LeagueTablePage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			behaviourSubHeader.Add(new ListItem()
			{
				GroupTitle = "BEHAVIOUR",
				Name = "Score Ranking",
				Tag = "Pelratia.AdvancedServices.UserInterface.Behaviour.ScoreRankingsPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			this.GroupedListItemCollection.Add(behaviourSubHeader);

			// Driver hours has two entries, weekly shift and driver limits, both pages in the same
			// Behaviour namespace as the reports above.
			GroupedListItem driverHoursSubHeader = new GroupedListItem { GroupTitle = "DRIVER HOURS" };
			driverHoursSubHeader.Add(new ListItem()
			{
				GroupTitle = "DRIVER HOURS",
				Name = "Weekly shift",
				Tag = "Pelratia.AdvancedServices.UserInterface.Behaviour.DriverWeeklyShiftPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			driverHoursSubHeader.Add(new ListItem()
			{
				GroupTitle = "DRIVER HOURS",
				Name = "Driver limits",
				Tag = "Pelratia.AdvancedServices.UserInterface.Behaviour.DriverLimitPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			this.GroupedListItemCollection.Add(driverHoursSubHeader);


			// The settings entries point into the Settings namespace of the same UserInterface
			// assembly rather than the Behaviour one.
			GroupedListItem settingSubHeader = new GroupedListItem { GroupTitle = "SETTINGS" };
			settingSubHeader.Add(new ListItem()
			{ 
				GroupTitle = "SETTINGS",
				Name = "Account",
				Tag = "Pelratia.AdvancedServices.UserInterface.Settings.LogoutPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			settingSubHeader.Add(new ListItem()
			{ 
				GroupTitle = "SETTINGS",
				Name = "Help",
				Tag = "Pelratia.AdvancedServices.UserInterface.Settings.HelpPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			settingSubHeader.Add(new ListItem()
			{ 
				GroupTitle = "SETTINGS",
				Name = "About",
				Tag = "Pelratia.AdvancedServices.UserInterface.Settings.AboutPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});
			settingSubHeader.Add(new ListItem()
			{ 
				GroupTitle = "SETTINGS",
				Name = "Feedback",
				Tag = "Pelratia.AdvancedServices.UserInterface.Settings.FeedbackPage, Pelratia.AdvancedServices.UserInterface.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"
			});

			// Added last, so the settings group ends the menu.
			this.GroupedListItemCollection.Add(settingSubHeader);
		}

		#endregion
	}
}
