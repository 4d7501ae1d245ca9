using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using System;
namespace Pelratia.AdvancedServices.Settings
{
	public class MapDefaultView : CompanyDataObject, ICloneable
	{
		private long userId;
		private string description;
		private GeoPoint topLeftPoint;
		private GeoPoint bottomRightPoint;
		private GeoPoint viewCentrePoint;
		private int viewZoomLevel;
		private bool isDefault;
		private string mapUrl;
		public long UserId
		{
			get
			{
				return this.userId;
			}
			set
			{
				if (base.OnPropertyChanging(this.userId, value))
				{
					this.userId = value;
					base.OnValidateProperty("UserId");
					base.OnPropertyChanged("UserId");
				}
			}
		}
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if (base.OnPropertyChanging(this.description, value))
				{
					this.description = value;
					base.OnValidateProperty("Description");
					base.OnPropertyChanged("Description");
				}
			}
		}
		public GeoPoint TopLeftPoint
		{
			get
			{
				return this.topLeftPoint;
			}
			set
			{
				if (base.OnPropertyChanging(this.topLeftPoint, value))
				{
					this.topLeftPoint = value;
					base.OnValidateProperty("TopLeftPoint");
					base.OnPropertyChanged("TopLeftPoint");
				}
			}
		}
		public GeoPoint BottomRightPoint
		{
			get
			{
				return this.bottomRightPoint;
			}
			set
			{
				if (base.OnPropertyChanging(this.bottomRightPoint, value))
				{
					this.bottomRightPoint = value;
					base.OnValidateProperty("BottomRightPoint");
					base.OnPropertyChanged("BottomRightPoint");
				}
			}
		}
		public GeoPoint ViewCentrePoint
		{
			get
			{
				return this.viewCentrePoint;
			}
			set
			{
				if (base.OnPropertyChanging(this.viewCentrePoint, value))
				{
					this.viewCentrePoint = value;
					base.OnValidateProperty("ViewCentrePoint");
					base.OnPropertyChanged("ViewCentrePoint");
				}
			}
		}
		public int ViewZoomLevel
		{
			get
			{
				return this.viewZoomLevel;
			}
			set
			{
				if (base.OnPropertyChanging(this.viewZoomLevel, value))
				{
					this.viewZoomLevel = value;
					base.OnValidateProperty("ViewZoomLevel");
					base.OnPropertyChanged("ViewZoomLevel");
				}
			}
		}
		public bool IsDefault
		{
			get
			{
				return this.isDefault;
			}
			set
			{
				if (base.OnPropertyChanging(this.isDefault, value))
				{
					this.isDefault = value;
					base.OnValidateProperty("IsDefault");
					base.OnPropertyChanged("IsDefault");
				}
			}
		}
		public string MapUrl
		{
			get
			{
				return this.mapUrl;
			}
			set
			{
				this.mapUrl = value;
			}
		}
		public MapDefaultView()
		{
			base.BeginInitialize();
			this.topLeftPoint = GeoPoint.Null;
			this.bottomRightPoint = GeoPoint.Null;
			this.viewCentrePoint = GeoPoint.Null;
			this.isDefault = false;
			base.MarkClean();
			base.EndInitialize();
		}
		public override string ToString()
		{
			return this.description;
		}
		public object Clone()
		{
			MapDefaultView mapDefaultView = new MapDefaultView();
			mapDefaultView.BeginInitialize();
			mapDefaultView.Id = base.Id;
			mapDefaultView.CompanyId = base.CompanyId;
			mapDefaultView.UserId = this.UserId;
			mapDefaultView.description = this.description;
			mapDefaultView.bottomRightPoint = this.bottomRightPoint;
			mapDefaultView.topLeftPoint = this.topLeftPoint;
			mapDefaultView.viewCentrePoint = this.viewCentrePoint;
			mapDefaultView.viewZoomLevel = this.viewZoomLevel;
			mapDefaultView.IsNew = base.IsNew;
			mapDefaultView.isDefault = this.isDefault;
			mapDefaultView.EndInitialize();
			return mapDefaultView;
		}
	}
}
