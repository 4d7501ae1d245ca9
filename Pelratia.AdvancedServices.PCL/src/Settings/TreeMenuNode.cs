/*
 * One node in a menu tree: a type, page id, name, target URL and authorisation string, with child
 * nodes in Items so trees can nest to any depth. Setting Type swaps the icon path between a folder
 * image and a form image. Authorisation and UserRole are kept in step by two mirrored switches
 * over five comma-separated role lists. Most setters raise a change notice through NotifyableBase.
 * Icon, GroupHeader, UserRole, Tag and IsPelratiaOnly are kept out of XML serialization.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class TreeMenuNode : Pelratia.Base.ObjectModel.NotifyableBase
	{
		private global::Pelratia.AdvancedServices.Settings.TreeMenuNodeType type;

		private long pageId;

		private string name;

		private string targetUrl;

		private string authorisation;

		/// <summary>
		/// A public field rather than a property, so assigning it raises no notice; XmlIgnore keeps
		/// it out of XML.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		public bool IsPelratiaOnly;

		/// <summary>
		/// Created with the node and exposed only through a getter, so the child list is never
		/// replaced, only filled.
		/// </summary>
		private global::System.Collections.ObjectModel.ObservableCollection<global::Pelratia.AdvancedServices.Settings.TreeMenuNode> items = new global::System.Collections.ObjectModel.ObservableCollection<global::Pelratia.AdvancedServices.Settings.TreeMenuNode> ();

		private bool isExpanded;

		/// <summary>
		/// Holds the form image by default; the Type setter switches it to the folder image for
		/// Folder nodes and back otherwise.
		/// </summary>
		private string iconUri = "/Pelratia.Common;component/Images/Form.png";

		private string groupHeader;

		/// <summary>
		/// Starts as HaulierCustomerViewer, the role paired with the five-entry authorisation list.
		/// </summary>
		private global::Pelratia.AdvancedServices.Settings.UserRole userRole = global::Pelratia.AdvancedServices.Settings.UserRole.HaulierCustomerViewer;

		public global::Pelratia.AdvancedServices.Settings.TreeMenuNodeType Type
		{
			get
			{
				return this.type;
			}
			// No notice is raised under Type itself; only the two icon-related names are announced
			// after the path changes.
			set
			{
				this.type = value;
				if (this.type == global::Pelratia.AdvancedServices.Settings.TreeMenuNodeType.Folder)
				{
					this.iconUri = "/Pelratia.Common;component/Images/folderYellow.png";
				}
				else
				{
					this.iconUri = "/Pelratia.Common;component/Images/Form.png";
				}
				OnPropertyChanged("Icon");
				OnPropertyChanged("BitmapImage");
			}
		}

		public long PageId
		{
			get
			{
				return this.pageId;
			}
			set
			{
				this.pageId = value;
				OnPropertyChanged("PageId");
			}
		}

		public global::System.Collections.ObjectModel.ObservableCollection<global::Pelratia.AdvancedServices.Settings.TreeMenuNode> Items
		{
			get
			{
				return this.items;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// An auto-property with no change notice; the constructor sets it to empty text.
		/// </summary>
		public string Description
		{
			get;
			set;
		}

		public string TargetUrl
		{
			get
			{
				return this.targetUrl;
			}
			set
			{
				this.targetUrl = value;
				OnPropertyChanged("TargetUrl");
			}
		}

		public string Authorisation
		{
			get
			{
				return this.authorisation;
			}
			set
			{
				this.authorisation = value;
				// Only these five exact strings change userRole, and the match is case- and
				// order-sensitive. "CompanyAdmin,Administrator" or any other text is still stored
				// but keeps the previous role.
				switch (this.authorisation)
				{
				case "Administrator":
					this.userRole = global::Pelratia.AdvancedServices.Settings.UserRole.Administrator;
					break;
				case "Administrator,CompanyAdmin":
					this.userRole = global::Pelratia.AdvancedServices.Settings.UserRole.HaulierAdministrator;
					break;
				case "Administrator,CompanyAdmin,DataTrfAccount":
					this.userRole = global::Pelratia.AdvancedServices.Settings.UserRole.HaulierTrafficUser;
					break;
				case "Administrator,CompanyAdmin,DataTrfAccount,User":
					this.userRole = global::Pelratia.AdvancedServices.Settings.UserRole.HaulierCustomerUser;
					break;
				case "Administrator,CompanyAdmin,DataTrfAccount,User,Viewer":
					this.userRole = global::Pelratia.AdvancedServices.Settings.UserRole.HaulierCustomerViewer;
					break;
				}
				OnPropertyChanged("Authorisation");
			}
		}

		/// <summary>
		/// Not serialized. After XML loading, the role comes from the serialized Authorisation
		/// string, which is assigned through that public setter.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		public global::Pelratia.AdvancedServices.Settings.UserRole UserRole
		{
			get
			{
				return this.userRole;
			}
			set
			{
				this.userRole = value;
				// The inverse of the Authorisation switch. A role outside these five leaves
				// authorisation unchanged, and no notice is raised for either property.
				switch (this.userRole)
				{
				case global::Pelratia.AdvancedServices.Settings.UserRole.Administrator:
					this.authorisation = "Administrator";
					break;
				case global::Pelratia.AdvancedServices.Settings.UserRole.HaulierAdministrator:
					this.authorisation = "Administrator,CompanyAdmin";
					break;
				case global::Pelratia.AdvancedServices.Settings.UserRole.HaulierTrafficUser:
					this.authorisation = "Administrator,CompanyAdmin,DataTrfAccount";
					break;
				case global::Pelratia.AdvancedServices.Settings.UserRole.HaulierCustomerUser:
					this.authorisation = "Administrator,CompanyAdmin,DataTrfAccount,User";
					break;
				case global::Pelratia.AdvancedServices.Settings.UserRole.HaulierCustomerViewer:
					this.authorisation = "Administrator,CompanyAdmin,DataTrfAccount,User,Viewer";
					break;
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnore]
		public global::System.Uri Icon
		{
			get
			{
				// Builds a new Uri on every read; RelativeOrAbsolute lets the relative resource
				// path be accepted.
				return new global::System.Uri(this.iconUri, global::System.UriKind.RelativeOrAbsolute);
			}
		}

		public bool IsExpanded
		{
			get
			{
				return this.isExpanded;
			}
			set
			{
				this.isExpanded = value;
				OnPropertyChanged("IsExpanded");
			}
		}

		[global::System.Xml.Serialization.XmlIgnore]
		public string GroupHeader
		{
			get
			{
				// A null or empty stored value reads back as "Default", so every node falls into
				// some group.
				if (string.IsNullOrEmpty(this.groupHeader))
				{
					return "Default";
				}
				return this.groupHeader;
			}
			set
			{
				this.groupHeader = value;
				OnPropertyChanged("GroupHeader");
			}
		}
		
		/// <summary>
		/// Arbitrary caller data, excluded from XML and raising no notice.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		public object Tag
		{
			get;
			set;
		}

		/// <summary>
		/// Name, target URL and description start empty. Authorisation and groupHeader stay null,
		/// and type, pageId and isExpanded keep their defaults.
		/// </summary>
		public TreeMenuNode()
		{
			this.name = "";
			this.targetUrl = "";
			this.Description = "";
		}
	}
}
