/*
 * Sends two Android broadcasts, and each is gated by a boolean company setting read from
 * ClientDataCache. The login broadcast carries the current user's credentials and ids. It goes
 * through SendToTrustedReceivers, which sends a package-targeted copy to each resolved receiver
 * whose app signature matches this app's. The vehicle-change broadcast carries the driven
 * vehicle's registration and a compressed copy of the vehicle, and is sent once without a target
 * package. Both set IncludeStoppedPackages so receivers in stopped apps can still get them.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.Communicator))]
namespace Pelratia.Base.Support
{
	/// <summary>
	/// Broadcasts login and vehicle change notifications to the location tracker
	/// </summary>
	public class Communicator : ICommunicator
	{
		public void SendLoginNotification()
		{
			//check if tracking is turned on
			if (!Pelratia.AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool> ("MtSmartSyncLogins")) {
				return;
			}
			// Receivers read these values by position (username, password, web server, company id,
			// user id), so the order must not change.
			string[] loginInformation = { 
				Pelratia.AdvancedServices.DataClient.MasApplication.Current.UserDetails.Username, 
				Pelratia.AdvancedServices.DataClient.MasApplication.Current.UserDetails.Password, 
				Pelratia.AdvancedServices.DataClient.MasApplication.Current.UserDetails.Webserver, 
				Pelratia.AdvancedServices.DataClient.MasApplication.Current.UserDetails.CompanyId.ToString(),
				Pelratia.AdvancedServices.Core.Application.UserId.ToString()
			};

			Intent intent = new Intent("com.pelratia.advancedservices.locationtracker.LOGIN");
			// The receiver looks up this extra by the exact key string, spelling included.
			intent.PutStringArrayListExtra("AuthCreditals", loginInformation);
			intent.AddFlags(ActivityFlags.IncludeStoppedPackages);
			SendToTrustedReceivers(intent);
		}

		private static void SendToTrustedReceivers(Intent intent)
		{
			Context context = PelratiaEnvironment.Context;
			PackageManager pm = context.PackageManager;
			// With flags 0, every receiver registered for the action is listed; if none resolves,
			// nothing is sent.
			foreach (ResolveInfo info in pm.QueryBroadcastReceivers(intent, 0)) {
				string packageName = info.ActivityInfo.PackageName;
				if (pm.CheckSignatures(context.PackageName, packageName) == SignatureResult.Match) {
					// Each receiver gets its own copy, so setting the package does not change the
					// intent used for the next receiver.
					Intent targeted = new Intent(intent);
					targeted.SetPackage(packageName);
					context.SendBroadcast(targeted);
				}
			}
		}

		public void SendVehicleChangeNotification()
		{
			//check if tracking is turned on
			if (!Pelratia.AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool> ("MtSmartVehicleChangeNotification")) {
				return;
			}
			// If no vehicle is set, nothing is broadcast even when the setting is on.
			if (Pelratia.AdvancedServices.DataClient.DriverSettings.Current.VehicleBeingDriven != null) {
				// The receiver reads the registration first and then the compressed vehicle.
				string[] vehicleInformation = new string[] {Pelratia.AdvancedServices.DataClient.DriverSettings.Current.VehicleBeingDriven.Registration, CompressionManager.ToCompressedString<Pelratia.AdvancedServices.Vehicles.Vehicle>(Pelratia.AdvancedServices.DataClient.DriverSettings.Current.VehicleBeingDriven) };
				Intent intent = new Intent("com.pelratia.advancedservices.locationtracker.CHANGEVEHICLE");
				intent.PutStringArrayListExtra("Vehicle", vehicleInformation);
				intent.AddFlags(ActivityFlags.IncludeStoppedPackages);
				PelratiaEnvironment.Context.SendBroadcast(intent);
			}
		}
	}
}
