/*
 * View model for a map page of the user's own position, letting them share the selected address by
 * email or text message and pass navigation requests to the view. ShareLocation builds one message
 * from SelectedLocation and routes it by the command argument. The SMS sender is resolved once in
 * the constructor, while the email client is created only when first needed.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.EmailService;
using Pelratia.Common.UI;
using System;
using System.Globalization;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
	public class MyLocationModel : MapBaseModel
	{
		#region Declarations

		private IShortMessageService sms;
		public EmailServiceClient emailClient;

		private DelegateCommand<object> shareLocation;
		private Address selectedLocation;
		private DelegateCommand<object> navigate;

		#endregion

		#region Constructors

		public MyLocationModel()
		{
			 // Resolved as Xamarin's global instance, so this model uses the shared sender rather
			 // than a new one.
			 sms = Xamarin.Forms.DependencyService.Get<IShortMessageService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance);
		}

		#endregion

		#region Properties

		public EmailServiceClient EmailClient
		{
			get
			{
				if (emailClient == null)
					emailClient = DataClient.ServiceReference.ServiceFactory.CreateEmailServiceClient();

				return emailClient;
			}
		}

		#endregion

		#region ICommands

		public ICommand ShareLocation
		{
			get
			{
				if (shareLocation == null)
					shareLocation = new DelegateCommand<object>(executeShareLocation);

				return shareLocation;
			}
		}
		private void executeShareLocation(object arg)
		{
			if (SelectedLocation != null)
			{
				// Invariant culture keeps a dot as the decimal separator in the coordinates, so
				// the map link reads the same in any locale. {0} is the line break, {1} and {2}
				// the address line and postcode, {3} and {4} latitude and longitude.
				String message = String.Format(CultureInfo.InvariantCulture, "My current location is {1}, {2},{0}{0}Link to map of location:{0} https://maps.google.com/maps?z=15&q=loc:{3}+{4}",
					Environment.NewLine,
					SelectedLocation.AddressLine1,
					SelectedLocation.Postcode,
					SelectedLocation.GeoPoint.Lat,
					SelectedLocation.GeoPoint.Long);

				// Matching ignores case; any argument other than email or SMS builds the message
				// and then does nothing.
				switch (arg.ToString().ToUpper())
				{
					case "EMAIL":
						NameValueItemCollection params1 = new NameValueItemCollection();
						// The email form receives the client, subject and body as keyed entries in
						// this collection.
						params1.Add(new NameValueItem() { Key = "EmailClient", Value = EmailClient });
						params1.Add(new NameValueItem() { Key = "Subject", Value = "My Location" });
						params1.Add(new NameValueItem() { Key = "MessageBody", Value = message });

						WindowManager.PushAsync<EmailForm>(params1);
						break;

					case "SMS":
						sms.SendSMS(message);
						break;
				}
			}
			else
				OnActionCompleted(ViewActionType.Notify, "Location currently unavailable");
		}

		public Address SelectedLocation
		{
			get { return selectedLocation; }
			set
			{
				selectedLocation = value;
				OnPropertyChanged("SelectedLocation");
			}
		}

		public ICommand Navigate
		{
			get
			{
				if (navigate == null)
					navigate = new DelegateCommand<object>(executeNavigate);

				return navigate;
			}
		}
		private void executeNavigate(object arg)
		{
			// The argument's text becomes the link target that the view acts on.
			OnActionCompleted(ViewActionType.Link, arg.ToString());
		}

		#endregion
		#region IMapD

		public void Reload()
		{
			// Just asks the base class for a refresh; no state is reset here.
			OnRequestRefresh();
		}

		#endregion
	}
}
