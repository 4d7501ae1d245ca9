/*
 * Keeps one company's preferences as a flat set of bindable properties, with Description and
 * Display attributes giving each one a label, a group and an order for a settings screen. Each
 * value sits in a private field, and most setters let the base OnPropertyChanging accept a change
 * before they store it, validate it and raise PropertyChanged. The mobile-app groups, two
 * web-portal day counts and two integration ids then hand a text form of the field to
 * AddToSettings under a fixed key on every assignment. Times of day are held as FixedDateTime
 * fields on a fixed date and exposed through five XmlIgnore TimeSpan views, while four XmlIgnore
 * object references keep their Id fields in step. A few flag pairs clear each other when one is
 * turned on, and InitializeBusinessRules adds id and range checks only when the licence flag in
 * ClientDataCache is set.
 */
using System; 
using System.ComponentModel; 
using System.Linq; 
using System.Xml.Serialization; 
using Pelratia.Common; 
using Pelratia.Base; 
using Pelratia.Base.ObjectModel; 
using Pelratia.AdvancedServices.Core; 
using Pelratia.AdvancedServices.Traffic; 

namespace Pelratia.AdvancedServices.TradeLedger 
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Holds the business-wide preferences for one company. Every setter follows the same pattern.
	/// OnPropertyChanging decides whether the stored value changes, and only then does the setter
	/// validate and raise PropertyChanged. Setters that feed the mobile apps also pass the value on
	/// as a device setting through AddToSettings.
	/// </summary>
	public class MyBusinessPreferences : BaseObject
	{
		#region Merged Properties

		/// <summary>
		/// The field starts false, so a new object reports no Wi-Fi restriction. The text passed to
		/// AddToSettings is "True" or "False", the fixed capitalised forms that bool.ToString
		/// produces.
		/// </summary>
		private bool wifiOnlyManifests;
		[Description("Only upload images and attachments from the Manifests app if the device has a Wi-Fi connection.")]
		[Display( Name = "Upload images and attachments with Wi-Fi only", Order = 120, GroupName = "Manifests" )]
		public bool WifiOnlyManifests
		{
			get { return this.wifiOnlyManifests; }
			set
			{
				// OnPropertyChanging receives the current field value first and the proposed value
				// second. The field is written, validated and announced, in that order, only when
				// it returns true, so both the validation step and any PropertyChanged listener
				// read the new value rather than the old one.
				if (OnPropertyChanging(wifiOnlyManifests, value))
				{
					this.wifiOnlyManifests = value;
					OnValidateProperty("WifiOnlyManifests");
					OnPropertyChanged("WifiOnlyManifests");
				}
				// This call sits outside the change check, so it runs on every assignment, even
				// when the value is unchanged. The device setting is therefore re-sent each time.
				// Its key differs from the property name, so both the key and the property name
				// must stay stable for devices that already read it.
				AddToSettings("UploadZipsOnWifiManifests",wifiOnlyManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false. AddToSettings receives this flag under the key
		/// RepeatlyBeepUnconfirmedLoadsManifests, which is a literal kept apart from the property
		/// name, so renaming the property leaves the key exactly as it is.
		/// </summary>
		private bool repeatAlertSoundManifests;
		[Description("When a load is sent to the Manifests app the alert sound will repeat until the user confirms its receipt instead of just sounding once.")]
		[Display( Name = "Repeat alert sound while device contains unconfirmed load", Order = 121, GroupName = "Manifests" )]
		public bool RepeatAlertSoundManifests
		{
			get { return this.repeatAlertSoundManifests; }
			set
			{
				if (OnPropertyChanging(repeatAlertSoundManifests, value))
				{
					this.repeatAlertSoundManifests = value;
					OnValidateProperty("RepeatAlertSoundManifests");
					OnPropertyChanged("RepeatAlertSoundManifests");
				}
				// The argument here is the field, not value. When OnPropertyChanging returns
				// false, the field still holds the old setting, and that old setting is what
				// AddToSettings receives, so a refused change reports the current state again
				// under the same key.
				AddToSettings("RepeatlyBeepUnconfirmedLoadsManifests",repeatAlertSoundManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The default is 180 seconds, which is three minutes between synchronisation attempts. No
		/// range is enforced here, so zero or negative values pass through to the device setting
		/// unchanged.
		/// </summary>
		private int backgroundSyncSleepIntervalSecondsManifests = 180;
		[Description("The Manifests app will try to regularly synchronise its data with our cloud servers. Enter the time (in seconds) that it should wait between synchronisation attempts.")]
		[Display( Name = "Number of seconds to wait between synchronisation calls", Order = 122, GroupName = "Manifests" )]
		public int BackgroundSyncSleepIntervalSecondsManifests
		{
			get { return this.backgroundSyncSleepIntervalSecondsManifests; }
			set
			{
				if (OnPropertyChanging(backgroundSyncSleepIntervalSecondsManifests, value))
				{
					this.backgroundSyncSleepIntervalSecondsManifests = value;
					OnValidateProperty("BackgroundSyncSleepIntervalSecondsManifests");
					OnPropertyChanged("BackgroundSyncSleepIntervalSecondsManifests");
				}
				// int.ToString gives plain digits, so the initial 180 is handed over as "180" and
				// 600 as "600". Each app group keeps its own interval field with its own key, and
				// this one uses RefreshIntervalManifests.
				AddToSettings("RefreshIntervalManifests",backgroundSyncSleepIntervalSecondsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, so nothing asks for the images folder to be cleaned until the
		/// property is assigned true.
		/// </summary>
		private bool cleanImagesFolderManifests;
		[Description("Images collected through the Manifests app are wiped from the device every two weeks.")]
		[Display( Name = "Keep images folder clean", Order = 123, GroupName = "Manifests" )]
		public bool CleanImagesFolderManifests
		{
			get { return this.cleanImagesFolderManifests; }
			set
			{
				if (OnPropertyChanging(cleanImagesFolderManifests, value))
				{
					this.cleanImagesFolderManifests = value;
					OnValidateProperty("CleanImagesFolderManifests");
					OnPropertyChanged("CleanImagesFolderManifests");
				}
				// The key matches the property name only because the two literals are spelled
				// alike. AddToSettings, OnValidateProperty and OnPropertyChanged each take their
				// own string, so renaming the property means editing all three literals by hand,
				// or notification and the key drift apart.
				AddToSettings("CleanImagesFolderManifests",cleanImagesFolderManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false. Like the other Manifests flags, it is stored and handed to
		/// AddToSettings on its own, and no other setter reads or changes it.
		/// </summary>
		private bool disableWebsiteNavigationManifests;
		[Description("Prevent a browser being opened from within the Manifests app.")]
		[Display( Name = "Disable website navigation", Order = 124, GroupName = "Manifests" )]
		public bool DisableWebsiteNavigationManifests
		{
			get { return this.disableWebsiteNavigationManifests; }
			set
			{
				if (OnPropertyChanging(disableWebsiteNavigationManifests, value))
				{
					this.disableWebsiteNavigationManifests = value;
					OnValidateProperty("DisableWebsiteNavigationManifests");
					OnPropertyChanged("DisableWebsiteNavigationManifests");
				}
				AddToSettings("DisableWebsiteNavigationManifests",disableWebsiteNavigationManifests.ToString());
			}						
		}
		
		/// <summary>
		/// No setter in the class reads this flag. Every other Manifests setting goes to
		/// AddToSettings whether this is true or false, so it travels as one more key,
		/// AllowOverridesOnDevicesManifests, with a plural that the property name lacks.
		/// </summary>
		private bool allowOverrideOnDeviceManifests;
		[Description("Allow some of these settings to be changed on individual devices within the Manifests app.")]
		[Display( Name = "Allow settings to be changed on devices", Order = 125, GroupName = "Manifests" )]
		public bool AllowOverrideOnDeviceManifests
		{
			get { return this.allowOverrideOnDeviceManifests; }
			set
			{
				if (OnPropertyChanging(allowOverrideOnDeviceManifests, value))
				{
					this.allowOverrideOnDeviceManifests = value;
					OnValidateProperty("AllowOverrideOnDeviceManifests");
					OnPropertyChanged("AllowOverrideOnDeviceManifests");
				}
				AddToSettings("AllowOverridesOnDevicesManifests",allowOverrideOnDeviceManifests.ToString());
			}						
		}
		
		/// <summary>
		/// This is stored apart from HideCompletedLoadsManifests. Turning one on leaves the other
		/// untouched, so jobs can be hidden while loads still show, or the other way round.
		/// </summary>
		private bool hideCompletedJobsManifests;
		[Description("Completed jobs are hidden in the Manifests app.")]
		[Display( Name = "Hide completed jobs", Order = 126, GroupName = "Manifests" )]
		public bool HideCompletedJobsManifests
		{
			get { return this.hideCompletedJobsManifests; }
			set
			{
				if (OnPropertyChanging(hideCompletedJobsManifests, value))
				{
					this.hideCompletedJobsManifests = value;
					OnValidateProperty("HideCompletedJobsManifests");
					OnPropertyChanged("HideCompletedJobsManifests");
				}
				AddToSettings("HideCompletedJobsManifests",hideCompletedJobsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// This is the loads counterpart of HideCompletedJobsManifests at Order 127. Its key
		/// matches its property name, and neither setter reads the other field.
		/// </summary>
		private bool hideCompletedLoadsManifests;
		[Description("Completed loads are hidden in the Manifests app.")]
		[Display( Name = "Hide completed loads", Order = 127, GroupName = "Manifests" )]
		public bool HideCompletedLoadsManifests
		{
			get { return this.hideCompletedLoadsManifests; }
			set
			{
				if (OnPropertyChanging(hideCompletedLoadsManifests, value))
				{
					this.hideCompletedLoadsManifests = value;
					OnValidateProperty("HideCompletedLoadsManifests");
					OnPropertyChanged("HideCompletedLoadsManifests");
				}
				AddToSettings("HideCompletedLoadsManifests",hideCompletedLoadsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The key PreventProgressesAfterJobCompletedManifests is worded differently from the
		/// property name. The Subcontractors group has a flag with the same role, held in a
		/// separate field and handed over under its own key.
		/// </summary>
		private bool preventProgressChangesAfterJobCompletedManifests;
		[Description("Don't allow users of the Manifests app to change the progress of jobs that are complete.")]
		[Display( Name = "Prevent progress changes after a job is completed", Order = 128, GroupName = "Manifests" )]
		public bool PreventProgressChangesAfterJobCompletedManifests
		{
			get { return this.preventProgressChangesAfterJobCompletedManifests; }
			set
			{
				if (OnPropertyChanging(preventProgressChangesAfterJobCompletedManifests, value))
				{
					this.preventProgressChangesAfterJobCompletedManifests = value;
					OnValidateProperty("PreventProgressChangesAfterJobCompletedManifests");
					OnPropertyChanged("PreventProgressChangesAfterJobCompletedManifests");
				}
				AddToSettings("PreventProgressesAfterJobCompletedManifests",preventProgressChangesAfterJobCompletedManifests.ToString());
			}						
		}
		
		/// <summary>
		/// No setter links this to DisableProgressingJobsByLoadManifests, so both can be true
		/// together, and each is handed to AddToSettings on its own.
		/// </summary>
		private bool singleJobProgressionManifests;
		[Description("Only allow one job at a time to be progressed.")]
		[Display( Name = "Single job progression", Order = 129, GroupName = "Manifests" )]
		public bool SingleJobProgressionManifests
		{
			get { return this.singleJobProgressionManifests; }
			set
			{
				if (OnPropertyChanging(singleJobProgressionManifests, value))
				{
					this.singleJobProgressionManifests = value;
					OnValidateProperty("SingleJobProgressionManifests");
					OnPropertyChanged("SingleJobProgressionManifests");
				}
				AddToSettings("SingleJobProgressionManifests",singleJobProgressionManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, as does MatchOnlyTheDriverManifests, so a new object has both
		/// matching modes off. The cross-clearing setters allow that state, because only a true
		/// value forces the other flag down.
		/// </summary>
		private bool matchVehicleAndDriverManifests;
		[Description("Only show loads that are assigned to both the chosen vehicle and driver.  When not set, all loads are shown for the chosen vehicle irrespective of the driver.")]
		[Display( Name = "Match both vehicle and driver when downloading manifests", Order = 130, GroupName = "Manifests" )]
		public bool MatchVehicleAndDriverManifests
		{
			get { return this.matchVehicleAndDriverManifests; }
			set
			{
				if (OnPropertyChanging(matchVehicleAndDriverManifests, value))
				{
					this.matchVehicleAndDriverManifests = value;
					OnValidateProperty("MatchVehicleAndDriverManifests");
					OnPropertyChanged("MatchVehicleAndDriverManifests");
				}
				// Vehicle-and-driver matching and driver-only matching cannot both be on. Turning
				// this one on clears the other through its setter, so the other's device setting
				// is re-sent as well. The recursion stops because the other setter only writes
				// back here when its own value is true.
				if (matchVehicleAndDriverManifests) { MatchOnlyTheDriverManifests = false; }
				// Take setting this to true while MatchOnlyTheDriverManifests is true. This field
				// becomes true, then the other setter stores false, hands over "False" under
				// FetchLoadsByDriverManifests and returns without calling back. Only then is
				// "True" handed over here, so the other key is reported first.
				AddToSettings("MatchVehicleAndDriverManifests",matchVehicleAndDriverManifests.ToString());
			}						
		}
		
		private bool matchOnlyTheDriverManifests;
		[Description("All loads are shown for the chosen driver irrespective of the vehicle.")]
		[Display( Name = "Match only the driver when downloading manifests", Order = 131, GroupName = "Manifests" )]
		public bool MatchOnlyTheDriverManifests
		{
			get { return this.matchOnlyTheDriverManifests; }
			set
			{
				if (OnPropertyChanging(matchOnlyTheDriverManifests, value))
				{
					this.matchOnlyTheDriverManifests = value;
					OnValidateProperty("MatchOnlyTheDriverManifests");
					OnPropertyChanged("MatchOnlyTheDriverManifests");
				}
				// This is the mirror of the rule in MatchVehicleAndDriverManifests. Setting either
				// flag to true forces the other to false. Setting one to false leaves the other as
				// it is, so both can be off together.
				if (matchOnlyTheDriverManifests) { MatchVehicleAndDriverManifests = false; }
				// MatchVehicleAndDriverManifests calls this setter with false each time it is
				// assigned true. This line therefore also runs in that case, even when this flag
				// was already false and nothing changed.
				AddToSettings("FetchLoadsByDriverManifests",matchOnlyTheDriverManifests.ToString());
			}						
		}
		
		/// <summary>
		/// AddToSettings receives this under SelectAllJobsInLoadViewManifests, a key worded
		/// differently from the property name. Renaming either one leaves the other as it is.
		/// </summary>
		private bool canSelectAllJobsOnLoadManifests;
		[Description("When a load is selected, a button is shown to allow the driver to quickly select all of the jobs on it..")]
		[Display( Name = "Allow quick selection of all jobs on a load", Order = 132, GroupName = "Manifests" )]
		public bool CanSelectAllJobsOnLoadManifests
		{
			get { return this.canSelectAllJobsOnLoadManifests; }
			set
			{
				if (OnPropertyChanging(canSelectAllJobsOnLoadManifests, value))
				{
					this.canSelectAllJobsOnLoadManifests = value;
					OnValidateProperty("CanSelectAllJobsOnLoadManifests");
					OnPropertyChanged("CanSelectAllJobsOnLoadManifests");
				}
				AddToSettings("SelectAllJobsInLoadViewManifests",canSelectAllJobsOnLoadManifests.ToString());
			}						
		}
		
		/// <summary>
		/// Adding and deleting proof documents are separate flags. Turning this on leaves
		/// DisableDeletingPodDocumentsManifests as it was, so the stored settings can block new
		/// documents while still allowing deletions.
		/// </summary>
		private bool disableAddingPodDocumentsManifests;
		[Description("Don’t allow drivers to add new proof of collection or proof of delivery documents to jobs.")]
		[Display( Name = "Disable adding proof documents", Order = 133, GroupName = "Manifests" )]
		public bool DisableAddingPodDocumentsManifests
		{
			get { return this.disableAddingPodDocumentsManifests; }
			set
			{
				if (OnPropertyChanging(disableAddingPodDocumentsManifests, value))
				{
					this.disableAddingPodDocumentsManifests = value;
					OnValidateProperty("DisableAddingPodDocumentsManifests");
					OnPropertyChanged("DisableAddingPodDocumentsManifests");
				}
				AddToSettings("DisableAddingPodDocumentsManifests",disableAddingPodDocumentsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The key matches the property name. The field starts false, so a new object does not
		/// block deleting proof documents.
		/// </summary>
		private bool disableDeletingPodDocumentsManifests;
		[Description("Don’t allow drivers to delete proof of collection or proof of delivery documents from jobs.")]
		[Display( Name = "Disable deleting proof documents", Order = 134, GroupName = "Manifests" )]
		public bool DisableDeletingPodDocumentsManifests
		{
			get { return this.disableDeletingPodDocumentsManifests; }
			set
			{
				if (OnPropertyChanging(disableDeletingPodDocumentsManifests, value))
				{
					this.disableDeletingPodDocumentsManifests = value;
					OnValidateProperty("DisableDeletingPodDocumentsManifests");
					OnPropertyChanged("DisableDeletingPodDocumentsManifests");
				}
				AddToSettings("DisableDeletingPodDocumentsManifests",disableDeletingPodDocumentsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// This is stored apart from DisableAddingPodDocumentsManifests. If both are true, both
		/// keys are handed over as "True", and nothing in this class reconciles the two.
		/// </summary>
		private bool preventPodsAfterJobCompletedManifests;
		[Description("Don't allow users of the Manifests app to add new proof of collection or proof of delivery documents to jobs that are complete.")]
		[Display( Name = "Prevent proof documents being added after a job has been completed", Order = 135, GroupName = "Manifests" )]
		public bool PreventPodsAfterJobCompletedManifests
		{
			get { return this.preventPodsAfterJobCompletedManifests; }
			set
			{
				if (OnPropertyChanging(preventPodsAfterJobCompletedManifests, value))
				{
					this.preventPodsAfterJobCompletedManifests = value;
					OnValidateProperty("PreventPodsAfterJobCompletedManifests");
					OnPropertyChanged("PreventPodsAfterJobCompletedManifests");
				}
				AddToSettings("PreventPodsAfterJobCompletedManifests",preventPodsAfterJobCompletedManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The date lock and the time lock are separate fields. A new object has both false and
		/// locks neither, and either one can be turned on alone.
		/// </summary>
		private bool lockPodDateManifests;
		[Description("The Manifests app will always set the date of proof documents to the current date and won't allow the user to change it.")]
		[Display( Name = "Lock proof documentation date to the current date", Order = 136, GroupName = "Manifests" )]
		public bool LockPodDateManifests
		{
			get { return this.lockPodDateManifests; }
			set
			{
				if (OnPropertyChanging(lockPodDateManifests, value))
				{
					this.lockPodDateManifests = value;
					OnValidateProperty("LockPodDateManifests");
					OnPropertyChanged("LockPodDateManifests");
				}
				AddToSettings("LockPodDateManifests",lockPodDateManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The time lock sits at Order 137, right after the date lock at Order 136 in the Manifests
		/// group. Its key matches its property name.
		/// </summary>
		private bool lockPodTimeManifests;
		[Description("The Manifests app will always set the time of proof documents to the current time and won't allow the user to change it.")]
		[Display( Name = "Lock proof documentation time to the current time", Order = 137, GroupName = "Manifests" )]
		public bool LockPodTimeManifests
		{
			get { return this.lockPodTimeManifests; }
			set
			{
				if (OnPropertyChanging(lockPodTimeManifests, value))
				{
					this.lockPodTimeManifests = value;
					OnValidateProperty("LockPodTimeManifests");
					OnPropertyChanged("LockPodTimeManifests");
				}
				AddToSettings("LockPodTimeManifests",lockPodTimeManifests.ToString());
			}						
		}
		
		/// <summary>
		/// This setter checks no bound, and no rule in InitializeBusinessRules covers this count.
		/// The default 0, or a negative value such as -2, is stored and handed over as "-2".
		/// </summary>
		private int pOCRequiredCountManifests;
		[Description("The minimum number of proof of collection documents that must be collected.")]
		[Display( Name = "Minimum number of proof of collection documents", Order = 138, GroupName = "Manifests" )]
		public int POCRequiredCountManifests
		{
			get { return this.pOCRequiredCountManifests; }
			set
			{
				if (OnPropertyChanging(pOCRequiredCountManifests, value))
				{
					this.pOCRequiredCountManifests = value;
					OnValidateProperty("POCRequiredCountManifests");
					OnPropertyChanged("POCRequiredCountManifests");
				}
				AddToSettings("POCRequiredCountManifests",pOCRequiredCountManifests.ToString());
			}						
		}
		
		/// <summary>
		/// This is handled the same way as POCRequiredCountManifests: an int with no range check,
		/// handed over as digits. The two counts are independent, so one can require documents
		/// while the other requires none.
		/// </summary>
		private int pODRequiredCountManifests;
		[Description("The minimum number of proof of delivery documents that must be collected.")]
		[Display( Name = "Minimum number of proof of delivery documents", Order = 139, GroupName = "Manifests" )]
		public int PODRequiredCountManifests
		{
			get { return this.pODRequiredCountManifests; }
			set
			{
				if (OnPropertyChanging(pODRequiredCountManifests, value))
				{
					this.pODRequiredCountManifests = value;
					OnValidateProperty("PODRequiredCountManifests");
					OnPropertyChanged("PODRequiredCountManifests");
				}
				AddToSettings("PODRequiredCountManifests",pODRequiredCountManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The field initialiser and the constructor both assign "", so a new object holds an empty
		/// string rather than null.
		/// </summary>
		private string proofDeclarationManifests = "";
		[Description("The text displayed after proof signatures with a checkbox.")]
		[Display( Name = "Proof declaration text", Order = 140, GroupName = "Manifests" )]
		public string ProofDeclarationManifests
		{
			get { return this.proofDeclarationManifests; }
			set
			{
				if (OnPropertyChanging(proofDeclarationManifests, value))
				{
					this.proofDeclarationManifests = value;
					OnValidateProperty("ProofDeclarationManifests");
					OnPropertyChanged("ProofDeclarationManifests");
				}
				// The text is passed as it is. An empty string is a valid value, and null is not
				// replaced.
				AddToSettings("ProofDeclarationManifests",proofDeclarationManifests);
			}						
		}
		
		/// <summary>
		/// The key PreDocumentsPromptManifests has an extra s after Document compared with the
		/// property name. The text itself is passed unchanged, so "" is handed over as an empty
		/// string.
		/// </summary>
		private string preDocumentPromptManifests = "";
		[Description("If this text is set, it will be shown as part of the job progression sequence as a question directing the driver to the document attachment screen if the response is yes. For example, 'Is there paperwork to be scanned?'")]
		[Display( Name = "Pre-document prompt", Order = 141, GroupName = "Manifests" )]
		public string PreDocumentPromptManifests
		{
			get { return this.preDocumentPromptManifests; }
			set
			{
				if (OnPropertyChanging(preDocumentPromptManifests, value))
				{
					this.preDocumentPromptManifests = value;
					OnValidateProperty("PreDocumentPromptManifests");
					OnPropertyChanged("PreDocumentPromptManifests");
				}
				AddToSettings("PreDocumentsPromptManifests",preDocumentPromptManifests);
			}						
		}
		
		/// <summary>
		/// The field starts at the zero value of ProofRequirement. Enum ToString gives the member
		/// name for a defined value, so AddToSettings receives a name rather than a number, under
		/// the key ProofSignaturesManifests.
		/// </summary>
		private ProofRequirement mandatoryProofSignatures;
		[Description("When a status change requires a signature to be collected, it can be mandatory or optional.  It can also be optional but only if a photo/document is attached.  If the signature section is hidden signatures will be not be shown irrespective of the settings on the progress codes.")]
		[Display( Name = "Mandatory proof signatures", Order = 142, GroupName = "Manifests" )]
		public ProofRequirement MandatoryProofSignatures
		{
			get { return this.mandatoryProofSignatures; }
			set
			{
				if (OnPropertyChanging(mandatoryProofSignatures, value))
				{
					this.mandatoryProofSignatures = value;
					OnValidateProperty("MandatoryProofSignatures");
					OnPropertyChanged("MandatoryProofSignatures");
				}
				AddToSettings("ProofSignaturesManifests",mandatoryProofSignatures.ToString());
			}						
		}
		
		/// <summary>
		/// The field and property names lack the Manifests suffix that the key
		/// HideReferencesOnProofsManifests carries. Apart from that, the flag is handled like the
		/// other Manifests booleans.
		/// </summary>
		private bool hideReferencesOnProofs;
		[Description("Hide the reference and second reference fields on proof signatures. When not hidden the progress codes will determine how and if they are displayed.")]
		[Display( Name = "Hide references on proofs", Order = 143, GroupName = "Manifests" )]
		public bool HideReferencesOnProofs
		{
			get { return this.hideReferencesOnProofs; }
			set
			{
				if (OnPropertyChanging(hideReferencesOnProofs, value))
				{
					this.hideReferencesOnProofs = value;
					OnValidateProperty("HideReferencesOnProofs");
					OnPropertyChanged("HideReferencesOnProofs");
				}
				AddToSettings("HideReferencesOnProofsManifests",hideReferencesOnProofs.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at the zero value of SignatureRequirment. That member's name is handed
		/// over under CollectionDriverSignatureManifests.
		/// </summary>
		private SignatureRequirment driverSignatureAtCollection;
		[Description("When a proof of collection is required, also request a driver signature.  The driver signature can be mandatory or optional.")]
		[Display( Name = "Driver signatures at collection", Order = 144, GroupName = "Manifests" )]
		public SignatureRequirment DriverSignatureAtCollection
		{
			get { return this.driverSignatureAtCollection; }
			set
			{
				if (OnPropertyChanging(driverSignatureAtCollection, value))
				{
					this.driverSignatureAtCollection = value;
					OnValidateProperty("DriverSignatureAtCollection");
					OnPropertyChanged("DriverSignatureAtCollection");
				}
				AddToSettings("CollectionDriverSignatureManifests",driverSignatureAtCollection.ToString());
			}						
		}
		
		/// <summary>
		/// This is independent of DriverSignatureAtCollection. Each has its own field and key, so
		/// collection and delivery can ask for different signature handling.
		/// </summary>
		private SignatureRequirment driverSignatureAtDelivery;
		[Description("When a proof of delivery is required, also request a driver signature.  The driver signature can be mandatory or optional.")]
		[Display( Name = "Driver signatures at delivery", Order = 145, GroupName = "Manifests" )]
		public SignatureRequirment DriverSignatureAtDelivery
		{
			get { return this.driverSignatureAtDelivery; }
			set
			{
				if (OnPropertyChanging(driverSignatureAtDelivery, value))
				{
					this.driverSignatureAtDelivery = value;
					OnValidateProperty("DriverSignatureAtDelivery");
					OnPropertyChanged("DriverSignatureAtDelivery");
				}
				AddToSettings("DeliveryDriverSignatureManifests",driverSignatureAtDelivery.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false. This is the Manifests copy, and the Subcontractors and Track
		/// &amp; Trace groups each keep a flag with the same name pattern in separate fields with
		/// their own keys.
		/// </summary>
		private bool disableAddingAttachmentsManifests;
		[Description("Don’t allow drivers to add new attachments to jobs.")]
		[Display( Name = "Disable adding attachments", Order = 146, GroupName = "Manifests" )]
		public bool DisableAddingAttachmentsManifests
		{
			get { return this.disableAddingAttachmentsManifests; }
			set
			{
				if (OnPropertyChanging(disableAddingAttachmentsManifests, value))
				{
					this.disableAddingAttachmentsManifests = value;
					OnValidateProperty("DisableAddingAttachmentsManifests");
					OnPropertyChanged("DisableAddingAttachmentsManifests");
				}
				AddToSettings("DisableAddingAttachmentsManifests",disableAddingAttachmentsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// Deleting attachments is controlled apart from adding them. Neither setter touches the
		/// other's field.
		/// </summary>
		private bool disableDeletingAttachmentsManifests;
		[Description("Don’t allow drivers to delete attachments from jobs.")]
		[Display( Name = "Disable deleting attachments", Order = 147, GroupName = "Manifests" )]
		public bool DisableDeletingAttachmentsManifests
		{
			get { return this.disableDeletingAttachmentsManifests; }
			set
			{
				if (OnPropertyChanging(disableDeletingAttachmentsManifests, value))
				{
					this.disableDeletingAttachmentsManifests = value;
					OnValidateProperty("DisableDeletingAttachmentsManifests");
					OnPropertyChanged("DisableDeletingAttachmentsManifests");
				}
				AddToSettings("DisableDeletingAttachmentsManifests",disableDeletingAttachmentsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, so attachments are not marked internal by default until the
		/// property is assigned true.
		/// </summary>
		private bool attachmentsDefaultInternalManifests;
		[Description("Attachments uploaded from the Manifests app will be marked as 'Internal only' unless the driver changes the status.")]
		[Display( Name = "Set attachments to internal by default", Order = 148, GroupName = "Manifests" )]
		public bool AttachmentsDefaultInternalManifests
		{
			get { return this.attachmentsDefaultInternalManifests; }
			set
			{
				if (OnPropertyChanging(attachmentsDefaultInternalManifests, value))
				{
					this.attachmentsDefaultInternalManifests = value;
					OnValidateProperty("AttachmentsDefaultInternalManifests");
					OnPropertyChanged("AttachmentsDefaultInternalManifests");
				}
				AddToSettings("AttachmentsDefaultInternalManifests",attachmentsDefaultInternalManifests.ToString());
			}						
		}
		
		/// <summary>
		/// This is not linked to ForceNotesOnNonconformanceManifests,
		/// NonConformanceMessageManifests or PreConformancePromptManifests. Turning it on leaves
		/// all three stored and handed over unchanged.
		/// </summary>
		private bool disableConformanceManifests;
		[Description("Don’t allow drivers to add conformance details to jobs.")]
		[Display( Name = "Disable entry of conformance", Order = 149, GroupName = "Manifests" )]
		public bool DisableConformanceManifests
		{
			get { return this.disableConformanceManifests; }
			set
			{
				if (OnPropertyChanging(disableConformanceManifests, value))
				{
					this.disableConformanceManifests = value;
					OnValidateProperty("DisableConformanceManifests");
					OnPropertyChanged("DisableConformanceManifests");
				}
				AddToSettings("DisableConformanceManifests",disableConformanceManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name. No setter reads it
		/// together with DisableConformanceManifests.
		/// </summary>
		private bool forceNotesOnNonconformanceManifests;
		[Description("When is job is marked with a not conformed code, require the driver to enter notes.")]
		[Display( Name = "Force notes to be entered when a job has not conformed", Order = 150, GroupName = "Manifests" )]
		public bool ForceNotesOnNonconformanceManifests
		{
			get { return this.forceNotesOnNonconformanceManifests; }
			set
			{
				if (OnPropertyChanging(forceNotesOnNonconformanceManifests, value))
				{
					this.forceNotesOnNonconformanceManifests = value;
					OnValidateProperty("ForceNotesOnNonconformanceManifests");
					OnPropertyChanged("ForceNotesOnNonconformanceManifests");
				}
				AddToSettings("ForceNotesOnNonconformanceManifests",forceNotesOnNonconformanceManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The backing field is spelled nonConformanceMessageManifets, while the property and the
		/// notification strings use NonConformanceMessageManifests. The key is
		/// NonconformanceMessageManifests, with a lower-case c, and each spelling is used only
		/// where it appears.
		/// </summary>
		private string nonConformanceMessageManifets = "";
		[Description("Pop-up message shown to driver when a non-conformance is entered.")]
		[Display( Name = "Non-conformance message", Order = 151, GroupName = "Manifests" )]
		public string NonConformanceMessageManifests
		{
			get { return this.nonConformanceMessageManifets; }
			set
			{
				if (OnPropertyChanging(nonConformanceMessageManifets, value))
				{
					this.nonConformanceMessageManifets = value;
					OnValidateProperty("NonConformanceMessageManifests");
					OnPropertyChanged("NonConformanceMessageManifests");
				}
				AddToSettings("NonconformanceMessageManifests",nonConformanceMessageManifets);
			}						
		}
		
		/// <summary>
		/// The value starts as "" from both the initialiser and the constructor. The text goes to
		/// AddToSettings unchanged, under a key that matches the property name.
		/// </summary>
		private string preConformancePromptManifests = "";
		[Description("If this text is set, it will be shown as part of the job progression sequence as a question directing the driver to the conformance screen if the response is no.  For example, 'Does the job conform?'")]
		[Display( Name = "Pre-conformance prompt", Order = 152, GroupName = "Manifests" )]
		public string PreConformancePromptManifests
		{
			get { return this.preConformancePromptManifests; }
			set
			{
				if (OnPropertyChanging(preConformancePromptManifests, value))
				{
					this.preConformancePromptManifests = value;
					OnValidateProperty("PreConformancePromptManifests");
					OnPropertyChanged("PreConformancePromptManifests");
				}
				AddToSettings("PreConformancePromptManifests",preConformancePromptManifests);
			}						
		}
		
		/// <summary>
		/// The key StatusSpecificConformanceCodesManifests drops the leading Use of the property
		/// name.
		/// </summary>
		private bool useStatusSpecificConformanceCodesManifests;
		[Description("Only allow the driver to select from conformance codes that are specified against each progress code.")]
		[Display( Name = "Use status specific conformance codes", Order = 153, GroupName = "Manifests" )]
		public bool UseStatusSpecificConformanceCodesManifests
		{
			get { return this.useStatusSpecificConformanceCodesManifests; }
			set
			{
				if (OnPropertyChanging(useStatusSpecificConformanceCodesManifests, value))
				{
					this.useStatusSpecificConformanceCodesManifests = value;
					OnValidateProperty("UseStatusSpecificConformanceCodesManifests");
					OnPropertyChanged("UseStatusSpecificConformanceCodesManifests");
				}
				AddToSettings("StatusSpecificConformanceCodesManifests",useStatusSpecificConformanceCodesManifests.ToString());
			}						
		}
		
		/// <summary>
		/// No code here ties this flag to GoodsQuantityDescriptionOne, Two and Three. Those hold
		/// quantity labels and are not handed to AddToSettings.
		/// </summary>
		private bool showAdditionalGoodsQuantitiesManifests;
		[Description("Display the three additional quantity fields in the Manifests app.")]
		[Display( Name = "Show additional goods quantities", Order = 154, GroupName = "Manifests" )]
		public bool ShowAdditionalGoodsQuantitiesManifests
		{
			get { return this.showAdditionalGoodsQuantitiesManifests; }
			set
			{
				if (OnPropertyChanging(showAdditionalGoodsQuantitiesManifests, value))
				{
					this.showAdditionalGoodsQuantitiesManifests = value;
					OnValidateProperty("ShowAdditionalGoodsQuantitiesManifests");
					OnPropertyChanged("ShowAdditionalGoodsQuantitiesManifests");
				}
				AddToSettings("ShowAdditionalGoodsQuantitiesManifests",showAdditionalGoodsQuantitiesManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The key is ShowExtraChargesNotGoodsManifests. The field starts false, so goods lines are
		/// the default.
		/// </summary>
		private bool showExtraChargesInsteadOfGoodsManifests;
		[Description("Show extra charges lines instead of goods lines on goods screens in the Manifests app.")]
		[Display( Name = "Show extra charges instead of goods", Order = 155, GroupName = "Manifests" )]
		public bool ShowExtraChargesInsteadOfGoodsManifests
		{
			get { return this.showExtraChargesInsteadOfGoodsManifests; }
			set
			{
				if (OnPropertyChanging(showExtraChargesInsteadOfGoodsManifests, value))
				{
					this.showExtraChargesInsteadOfGoodsManifests = value;
					OnValidateProperty("ShowExtraChargesInsteadOfGoodsManifests");
					OnPropertyChanged("ShowExtraChargesInsteadOfGoodsManifests");
				}
				AddToSettings("ShowExtraChargesNotGoodsManifests",showExtraChargesInsteadOfGoodsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at the zero value of AllowAdditionOfGoods. The member name is handed
		/// over under a key that matches the property name.
		/// </summary>
		private AllowAdditionOfGoods allowAdditionOfGoodsManifests;
		[Description("The goods details can be shown or hidden when a job status is changed.  If shown, it is also possible to allow the driver to add new goods records.")]
		[Display( Name = "Show goods", Order = 156, GroupName = "Manifests" )]
		public AllowAdditionOfGoods AllowAdditionOfGoodsManifests
		{
			get { return this.allowAdditionOfGoodsManifests; }
			set
			{
				if (OnPropertyChanging(allowAdditionOfGoodsManifests, value))
				{
					this.allowAdditionOfGoodsManifests = value;
					OnValidateProperty("AllowAdditionOfGoodsManifests");
					OnPropertyChanged("AllowAdditionOfGoodsManifests");
				}
				AddToSettings("AllowAdditionOfGoodsManifests",allowAdditionOfGoodsManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The key AllowAmendmentOfGoodsManifests follows the type name, AllowAmendmentOfGoods,
		/// rather than the property name.
		/// </summary>
		private AllowAmendmentOfGoods allowGoodsToBeAmendedManifests;
		[Description("Allow the driver to change the goods descriptions or the quantities or both.")]
		[Display( Name = "Allow goods to be amended", Order = 157, GroupName = "Manifests" )]
		public AllowAmendmentOfGoods AllowGoodsToBeAmendedManifests
		{
			get { return this.allowGoodsToBeAmendedManifests; }
			set
			{
				if (OnPropertyChanging(allowGoodsToBeAmendedManifests, value))
				{
					this.allowGoodsToBeAmendedManifests = value;
					OnValidateProperty("AllowGoodsToBeAmendedManifests");
					OnPropertyChanged("AllowGoodsToBeAmendedManifests");
				}
				AddToSettings("AllowAmendmentOfGoodsManifests",allowGoodsToBeAmendedManifests.ToString());
			}						
		}
		
		/// <summary>
		/// This holds category text, not an id, and starts as "". The key is
		/// DeliveryAddressCategoryManifests, and no check is made that the text names an existing
		/// category.
		/// </summary>
		private string allowDeliveryAddressChangeToAddressInCategoryManifests = "";
		[Description("If set to a location category, the driver can change the delivery address of a job to any address that belongs to the category on certain status changes.")]
		[Display( Name = "Allow delivery address to be changed to an address in this category", Order = 158, GroupName = "Manifests" )]
		public string AllowDeliveryAddressChangeToAddressInCategoryManifests
		{
			get { return this.allowDeliveryAddressChangeToAddressInCategoryManifests; }
			set
			{
				if (OnPropertyChanging(allowDeliveryAddressChangeToAddressInCategoryManifests, value))
				{
					this.allowDeliveryAddressChangeToAddressInCategoryManifests = value;
					OnValidateProperty("AllowDeliveryAddressChangeToAddressInCategoryManifests");
					OnPropertyChanged("AllowDeliveryAddressChangeToAddressInCategoryManifests");
				}
				AddToSettings("DeliveryAddressCategoryManifests",allowDeliveryAddressChangeToAddressInCategoryManifests);
			}						
		}
		
		private bool activityBasedPlanningEnabled;
		[Description("Jobs are shown split into separate collection and delivery stops.")]
		[Display( Name = "Show jobs split into stops", Order = 159, GroupName = "Manifests" )]
		public bool ActivityBasedPlanningEnabled
		{
			get { return this.activityBasedPlanningEnabled; }
			set
			{
				if (OnPropertyChanging(activityBasedPlanningEnabled, value))
				{
					this.activityBasedPlanningEnabled = value;
					OnValidateProperty("ActivityBasedPlanningEnabled");
					OnPropertyChanged("ActivityBasedPlanningEnabled");
					// Progressing a delivery without its collection only makes sense with jobs
					// split into stops. Turning stops off therefore clears that option. The check
					// runs only when this value actually changed, and only when the dependent flag
					// is on, which avoids a needless setter call.
					if (activityBasedPlanningEnabled == false && AbpAllowProgressWithoutCollectionManifests) { AbpAllowProgressWithoutCollectionManifests = false; }
				}
				// Take setting this to false while AbpAllowProgressWithoutCollectionManifests is
				// true. This field becomes false, the dependent setter stores false and hands over
				// "False" under its own key, and only then is "False" handed over here.
				AddToSettings("ActivityBasedPlanningEnabledManifests",activityBasedPlanningEnabled.ToString());
			}						
		}
		
		/// <summary>
		/// This setter does not read ActivityBasedPlanningEnabled, so it can be set true while
		/// stops are off. Only turning that flag off clears this one.
		/// </summary>
		private bool abpAllowProgressWithoutCollectionManifests;
		[Description("When changing the progress state of jobs in the Manifests app, allow the progress of the delivery stage to be changed without progressing the collection stage first. The progress state of the collection stage will be changed to match the delivery stage automatically.")]
		[Display( Name = "Progress delivery stage without progressing collection stage first", Order = 160, GroupName = "Manifests" )]
		public bool AbpAllowProgressWithoutCollectionManifests
		{
			get { return this.abpAllowProgressWithoutCollectionManifests; }
			set
			{
				if (OnPropertyChanging(abpAllowProgressWithoutCollectionManifests, value))
				{
					this.abpAllowProgressWithoutCollectionManifests = value;
					OnValidateProperty("AbpAllowProgressWithoutCollectionManifests");
					OnPropertyChanged("AbpAllowProgressWithoutCollectionManifests");
				}
				AddToSettings("AbpAllowProgressWithoutCollectionManifests",abpAllowProgressWithoutCollectionManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The key DisableProgressJobsByLoadManifests shortens Progressing to Progress.
		/// </summary>
		private bool disableProgressingJobsByLoadManifests;
		[Description("Only allow users of the Manifests app to progress jobs and not entire loads.")]
		[Display( Name = "Disable progressing jobs by load", Order = 161, GroupName = "Manifests" )]
		public bool DisableProgressingJobsByLoadManifests
		{
			get { return this.disableProgressingJobsByLoadManifests; }
			set
			{
				if (OnPropertyChanging(disableProgressingJobsByLoadManifests, value))
				{
					this.disableProgressingJobsByLoadManifests = value;
					OnValidateProperty("DisableProgressingJobsByLoadManifests");
					OnPropertyChanged("DisableProgressingJobsByLoadManifests");
				}
				AddToSettings("DisableProgressJobsByLoadManifests",disableProgressingJobsByLoadManifests.ToString());
			}						
		}
		
		/// <summary>
		/// The Display attribute puts this in the Manifests group, yet the field, the property and
		/// the key all lack the Manifests suffix. The key is exactly ShowCollectionPaymentType.
		/// </summary>
		private bool showCollectionPaymentType;
		[Description("When a proof of collection is required, display the customers usual payment type and allow it to be changed.")]
		[Display( Name = "Payment type at collection", Order = 162, GroupName = "Manifests" )]
		public bool ShowCollectionPaymentType
		{
			get { return this.showCollectionPaymentType; }
			set
			{
				if (OnPropertyChanging(showCollectionPaymentType, value))
				{
					this.showCollectionPaymentType = value;
					OnValidateProperty("ShowCollectionPaymentType");
					OnPropertyChanged("ShowCollectionPaymentType");
				}
				AddToSettings("ShowCollectionPaymentType",showCollectionPaymentType.ToString());
			}						
		}
		
		/// <summary>
		/// This is independent of ShowCollectionPaymentType. Each is stored and handed over on its
		/// own, under a key equal to its property name.
		/// </summary>
		private bool showDeliveryPaymentType;
		[Description("When a proof of delivery is required, display the customers usual payment type and allow it to be changed.")]
		[Display( Name = "Payment type at delivery", Order = 163, GroupName = "Manifests" )]
		public bool ShowDeliveryPaymentType
		{
			get { return this.showDeliveryPaymentType; }
			set
			{
				if (OnPropertyChanging(showDeliveryPaymentType, value))
				{
					this.showDeliveryPaymentType = value;
					OnValidateProperty("ShowDeliveryPaymentType");
					OnPropertyChanged("ShowDeliveryPaymentType");
				}
				AddToSettings("ShowDeliveryPaymentType",showDeliveryPaymentType.ToString());
			}						
		}
		
		/// <summary>
		/// The setter stores and hands over any int, so 5 is kept and passed as "5". The 0 to 3
		/// check lives in ValidateCollectionTemperature and is registered only under the licence
		/// flag.
		/// </summary>
		private int numberOfCollectionTemperatures;
		[Description("This is the number of temperature readings that will be requested when a job is collected.")]
		[Display( Name = "Number of temperature readings at collection", Order = 164, GroupName = "Manifests" )]
		public int NumberOfCollectionTemperatures
		{
			get { return this.numberOfCollectionTemperatures; }
			set
			{
				if (OnPropertyChanging(numberOfCollectionTemperatures, value))
				{
					this.numberOfCollectionTemperatures = value;
					OnValidateProperty("NumberOfCollectionTemperatures");
					OnPropertyChanged("NumberOfCollectionTemperatures");
				}
				AddToSettings("NumberOfCollectionTemperaturesManifests",numberOfCollectionTemperatures.ToString());
			}						
		}
		
		private int numberOfDeliveryTemperatures;
		[Description("This is the number of temperature readings that will be requested when a job is delivered.")]
		[Display( Name = "Number of temperature readings at delivery", Order = 165, GroupName = "Manifests" )]
		public int NumberOfDeliveryTemperatures
		{
			get { return this.numberOfDeliveryTemperatures; }
			set
			{
				if (OnPropertyChanging(numberOfDeliveryTemperatures, value))
				{
					this.numberOfDeliveryTemperatures = value;
					OnValidateProperty("NumberOfDeliveryTemperatures");
					OnPropertyChanged("NumberOfDeliveryTemperatures");
				}
				// AddToSettings receives exactly the literal
				// NumberOfDelieveryTemperaturesManifests. It is separate from the property name,
				// so renaming the property does not change it.
				AddToSettings("NumberOfDelieveryTemperaturesManifests",numberOfDeliveryTemperatures.ToString());
			}						
		}
		
		/// <summary>
		/// The key ShowJobDeliveryAndCollectionDetails leaves out the word Address found in the
		/// property name.
		/// </summary>
		private bool showJobDeliveryAndCollectionAddressDetails;
		[Description("When viewing the details of a stage, show the job delivery and collection addresses.")]
		[Display( Name = "Show job delivery and collection addresses when viewing stage details", Order = 166, GroupName = "Manifests" )]
		public bool ShowJobDeliveryAndCollectionAddressDetails
		{
			get { return this.showJobDeliveryAndCollectionAddressDetails; }
			set
			{
				if (OnPropertyChanging(showJobDeliveryAndCollectionAddressDetails, value))
				{
					this.showJobDeliveryAndCollectionAddressDetails = value;
					OnValidateProperty("ShowJobDeliveryAndCollectionAddressDetails");
					OnPropertyChanged("ShowJobDeliveryAndCollectionAddressDetails");
				}
				AddToSettings("ShowJobDeliveryAndCollectionDetails",showJobDeliveryAndCollectionAddressDetails.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name. This is the last
		/// Manifests entry, at Order 167.
		/// </summary>
		private bool allowInstructionsToBeAmendedManifests;
		[Description("When viewing the details of a stage or progressing the state of jobs in the Manifests app, allow instructions to be amended.")]
		[Display( Name = "Allow instructions to be amended", Order = 167, GroupName = "Manifests" )]
		public bool AllowInstructionsToBeAmendedManifests
		{
			get { return this.allowInstructionsToBeAmendedManifests; }
			set
			{
				if (OnPropertyChanging(allowInstructionsToBeAmendedManifests, value))
				{
					this.allowInstructionsToBeAmendedManifests = value;
					OnValidateProperty("AllowInstructionsToBeAmendedManifests");
					OnPropertyChanged("AllowInstructionsToBeAmendedManifests");
				}
				AddToSettings("AllowInstructionsToBeAmendedManifests",allowInstructionsToBeAmendedManifests.ToString());
			}						
		}
		
		/// <summary>
		/// This is the first MTSmart setting, at Order 250. The key
		/// MtSmartVehicleChangeNotification adds an app prefix, while the property name carries
		/// none.
		/// </summary>
		private bool vehicleChangeNotification;
		[Description("If your drivers also use the Manifests app, check this box and MTSmart app will automatically select the same vehicle as the one selected in the Manifests app.")]
		[Display( Name = "Track the vehicle that is selected within Manifest app", Order = 250, GroupName = "MTSmart" )]
		public bool VehicleChangeNotification
		{
			get { return this.vehicleChangeNotification; }
			set
			{
				if (OnPropertyChanging(vehicleChangeNotification, value))
				{
					this.vehicleChangeNotification = value;
					OnValidateProperty("VehicleChangeNotification");
					OnPropertyChanged("VehicleChangeNotification");
				}
				AddToSettings("MtSmartVehicleChangeNotification",vehicleChangeNotification.ToString());
			}						
		}
		
		/// <summary>
		/// The key is MtSmartSyncLogins. No code links this flag to any Manifests setting.
		/// </summary>
		private bool syncManifestLoginsMtSmart;
		[Description("If your drivers also use the Manifests app, check this box and MTSmart app will automatically log the user in using the same credentials.")]
		[Display( Name = "Use the same login details as the Manifests app", Order = 251, GroupName = "MTSmart" )]
		public bool SyncManifestLoginsMtSmart
		{
			get { return this.syncManifestLoginsMtSmart; }
			set
			{
				if (OnPropertyChanging(syncManifestLoginsMtSmart, value))
				{
					this.syncManifestLoginsMtSmart = value;
					OnValidateProperty("SyncManifestLoginsMtSmart");
					OnPropertyChanged("SyncManifestLoginsMtSmart");
				}
				AddToSettings("MtSmartSyncLogins",syncManifestLoginsMtSmart.ToString());
			}						
		}
		
		/// <summary>
		/// The key MtSmartAutoStart differs from the property name.
		/// DisableLocationUpdatesForInactiveJourney does not check this flag.
		/// </summary>
		private bool autoJourneyDetect;
		[Description("Check this box and MTSmart will automatically start and stop tracking when a journey begins or ends, instead of the user manually starting or stopping tracking in the app.")]
		[Display( Name = "Enable automatic journey start/stop", Order = 252, GroupName = "MTSmart" )]
		public bool AutoJourneyDetect
		{
			get { return this.autoJourneyDetect; }
			set
			{
				if (OnPropertyChanging(autoJourneyDetect, value))
				{
					this.autoJourneyDetect = value;
					OnValidateProperty("AutoJourneyDetect");
					OnPropertyChanged("AutoJourneyDetect");
				}
				AddToSettings("MtSmartAutoStart",autoJourneyDetect.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at 180, the same default as the Manifests, Subcontractors and
		/// SmartDrive intervals. It is stored in its own field and handed over under
		/// RefreshIntervalMTSmart.
		/// </summary>
		private int backgroundSyncSleepIntervalSecondsMTSmart = 180;
		[Description("MTSmart will try to regularly synchronise its data with our cloud servers. Enter the time (in seconds) that it should wait between synchronisation attempts.")]
		[Display( Name = "Number of seconds to wait between synchronisation calls", Order = 253, GroupName = "MTSmart" )]
		public int BackgroundSyncSleepIntervalSecondsMTSmart
		{
			get { return this.backgroundSyncSleepIntervalSecondsMTSmart; }
			set
			{
				if (OnPropertyChanging(backgroundSyncSleepIntervalSecondsMTSmart, value))
				{
					this.backgroundSyncSleepIntervalSecondsMTSmart = value;
					OnValidateProperty("BackgroundSyncSleepIntervalSecondsMTSmart");
					OnPropertyChanged("BackgroundSyncSleepIntervalSecondsMTSmart");
				}
				AddToSettings("RefreshIntervalMTSmart",backgroundSyncSleepIntervalSecondsMTSmart.ToString());
			}						
		}
		
		/// <summary>
		/// This defaults to true, so more frequent recording on charge is on unless switched off.
		/// </summary>
		private bool changeLocationIntensityWhenOnCharge = true;
		[Description("If you check this box location accuracy will be increased by more frequently recording position when the device is plugged in and charging.")]
		[Display( Name = "Record more accurate locations when on charge", Order = 254, GroupName = "MTSmart" )]
		public bool ChangeLocationIntensityWhenOnCharge
		{
			get { return this.changeLocationIntensityWhenOnCharge; }
			set
			{
				if (OnPropertyChanging(changeLocationIntensityWhenOnCharge, value))
				{
					this.changeLocationIntensityWhenOnCharge = value;
					OnValidateProperty("ChangeLocationIntensityWhenOnCharge");
					OnPropertyChanged("ChangeLocationIntensityWhenOnCharge");
				}
				// The true default comes from the field initialiser, not from this setter, so
				// AddToSettings does not see the value until the property is assigned.
				AddToSettings("MtSmartBatteryLocationChanges",changeLocationIntensityWhenOnCharge.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false. Nothing here requires AutoJourneyDetect to be on when this is
		/// set, so the two are stored independently.
		/// </summary>
		private bool disableLocationUpdatesForInactiveJourney;
		[Description("This setting stops the GPS updating locations when a journey is not active. This setting only works with Auto Journey Start/Stop.")]
		[Display( Name = "Stop GPS updates when no journey active", Order = 255, GroupName = "MTSmart" )]
		public bool DisableLocationUpdatesForInactiveJourney
		{
			get { return this.disableLocationUpdatesForInactiveJourney; }
			set
			{
				if (OnPropertyChanging(disableLocationUpdatesForInactiveJourney, value))
				{
					this.disableLocationUpdatesForInactiveJourney = value;
					OnValidateProperty("DisableLocationUpdatesForInactiveJourney");
					OnPropertyChanged("DisableLocationUpdatesForInactiveJourney");
				}
				AddToSettings("MtSmartNoLocationsJourneyInactive",disableLocationUpdatesForInactiveJourney.ToString());
			}						
		}
		
		/// <summary>
		/// This is the first Subcontractors setting, at Order 300. It shares its Display name with
		/// WifiOnlyManifests and WifiOnlyTrackAndTrace, but the GroupName and the key
		/// UploadZipsOnWifiSubcontractors keep them apart.
		/// </summary>
		private bool wifiOnlySubcontractors;
		[Description("Only upload images and attachments from the Subcontractors app if the device has a Wi-Fi connection.")]
		[Display( Name = "Upload images and attachments with Wi-Fi only", Order = 300, GroupName = "Subcontractors" )]
		public bool WifiOnlySubcontractors
		{
			get { return this.wifiOnlySubcontractors; }
			set
			{
				if (OnPropertyChanging(wifiOnlySubcontractors, value))
				{
					this.wifiOnlySubcontractors = value;
					OnValidateProperty("WifiOnlySubcontractors");
					OnPropertyChanged("WifiOnlySubcontractors");
				}
				AddToSettings("UploadZipsOnWifiSubcontractors",wifiOnlySubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The key matches the property name. This field is independent of
		/// DisableAddingAttachmentsManifests, so each app is configured on its own.
		/// </summary>
		private bool disableAddingAttachmentsSubcontractors;
		[Description("Don't allow users of the Subcontractors app to add new attachments to jobs.")]
		[Display( Name = "Disable adding attachments", Order = 301, GroupName = "Subcontractors" )]
		public bool DisableAddingAttachmentsSubcontractors
		{
			get { return this.disableAddingAttachmentsSubcontractors; }
			set
			{
				if (OnPropertyChanging(disableAddingAttachmentsSubcontractors, value))
				{
					this.disableAddingAttachmentsSubcontractors = value;
					OnValidateProperty("DisableAddingAttachmentsSubcontractors");
					OnPropertyChanged("DisableAddingAttachmentsSubcontractors");
				}
				AddToSettings("DisableAddingAttachmentsSubcontractors",disableAddingAttachmentsSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// Deleting attachments in this app is controlled apart from adding them. Neither setter
		/// touches the other.
		/// </summary>
		private bool disableDeletingAttachmentsSubcontractors;
		[Description("Don't allow users of the Subcontractors app to delete attachments from jobs.")]
		[Display( Name = "Disable deleting attachments", Order = 302, GroupName = "Subcontractors" )]
		public bool DisableDeletingAttachmentsSubcontractors
		{
			get { return this.disableDeletingAttachmentsSubcontractors; }
			set
			{
				if (OnPropertyChanging(disableDeletingAttachmentsSubcontractors, value))
				{
					this.disableDeletingAttachmentsSubcontractors = value;
					OnValidateProperty("DisableDeletingAttachmentsSubcontractors");
					OnPropertyChanged("DisableDeletingAttachmentsSubcontractors");
				}
				AddToSettings("DisableDeletingAttachmentsSubcontractors",disableDeletingAttachmentsSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name.
		/// </summary>
		private bool disableAddingPodDocumentsSubcontractors;
		[Description("Don't allow users of the Subcontractors app to add new proof of collection or proof of delivery documents to jobs.")]
		[Display( Name = "Disable adding proof documents", Order = 303, GroupName = "Subcontractors" )]
		public bool DisableAddingPodDocumentsSubcontractors
		{
			get { return this.disableAddingPodDocumentsSubcontractors; }
			set
			{
				if (OnPropertyChanging(disableAddingPodDocumentsSubcontractors, value))
				{
					this.disableAddingPodDocumentsSubcontractors = value;
					OnValidateProperty("DisableAddingPodDocumentsSubcontractors");
					OnPropertyChanged("DisableAddingPodDocumentsSubcontractors");
				}
				AddToSettings("DisableAddingPodDocumentsSubcontractors",disableAddingPodDocumentsSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// This is paired in meaning with DisableAddingPodDocumentsSubcontractors, but neither
		/// setter reads or changes the other.
		/// </summary>
		private bool disableDeletingPodDocumentsSubcontractors;
		[Description("Don't allow users of the Subcontractors app to delete proof of collection or proof of delivery documents from jobs.")]
		[Display( Name = "Disable deleting proof documents", Order = 304, GroupName = "Subcontractors" )]
		public bool DisableDeletingPodDocumentsSubcontractors
		{
			get { return this.disableDeletingPodDocumentsSubcontractors; }
			set
			{
				if (OnPropertyChanging(disableDeletingPodDocumentsSubcontractors, value))
				{
					this.disableDeletingPodDocumentsSubcontractors = value;
					OnValidateProperty("DisableDeletingPodDocumentsSubcontractors");
					OnPropertyChanged("DisableDeletingPodDocumentsSubcontractors");
				}
				AddToSettings("DisableDeletingPodDocumentsSubcontractors",disableDeletingPodDocumentsSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The key DisableProgressJobsByLoadSubcontractors shortens Progressing to Progress, as its
		/// Manifests counterpart does.
		/// </summary>
		private bool disableProgressingJobsByLoadSubcontractors;
		[Description("Only allow users of the Subcontractors app to progress jobs and not entire loads.")]
		[Display( Name = "Disable progressing jobs by load", Order = 305, GroupName = "Subcontractors" )]
		public bool DisableProgressingJobsByLoadSubcontractors
		{
			get { return this.disableProgressingJobsByLoadSubcontractors; }
			set
			{
				if (OnPropertyChanging(disableProgressingJobsByLoadSubcontractors, value))
				{
					this.disableProgressingJobsByLoadSubcontractors = value;
					OnValidateProperty("DisableProgressingJobsByLoadSubcontractors");
					OnPropertyChanged("DisableProgressingJobsByLoadSubcontractors");
				}
				AddToSettings("DisableProgressJobsByLoadSubcontractors",disableProgressingJobsByLoadSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The key PreventProgressesAfterJobCompletedSubcontractors follows the same pattern as its
		/// Manifests counterpart.
		/// </summary>
		private bool preventProgressChangesAfterJobCompletedSubcontractors;
		[Description("Don't allow users of the Subcontractors app to change the progress of jobs that are complete.")]
		[Display( Name = "Prevent progress changes after a job is completed", Order = 306, GroupName = "Subcontractors" )]
		public bool PreventProgressChangesAfterJobCompletedSubcontractors
		{
			get { return this.preventProgressChangesAfterJobCompletedSubcontractors; }
			set
			{
				if (OnPropertyChanging(preventProgressChangesAfterJobCompletedSubcontractors, value))
				{
					this.preventProgressChangesAfterJobCompletedSubcontractors = value;
					OnValidateProperty("PreventProgressChangesAfterJobCompletedSubcontractors");
					OnPropertyChanged("PreventProgressChangesAfterJobCompletedSubcontractors");
				}
				AddToSettings("PreventProgressesAfterJobCompletedSubcontractors",preventProgressChangesAfterJobCompletedSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// This is stored apart from DisableAddingPodDocumentsSubcontractors, and both may be true
		/// at once.
		/// </summary>
		private bool preventPodsAfterJobCompletedSubcontractors;
		[Description("Don't allow users of the Subcontractors app to add new proof of collection or proof of delivery documents to jobs that are complete.")]
		[Display( Name = "Prevent proof documents from being added after a job has been completed", Order = 307, GroupName = "Subcontractors" )]
		public bool PreventPodsAfterJobCompletedSubcontractors
		{
			get { return this.preventPodsAfterJobCompletedSubcontractors; }
			set
			{
				if (OnPropertyChanging(preventPodsAfterJobCompletedSubcontractors, value))
				{
					this.preventPodsAfterJobCompletedSubcontractors = value;
					OnValidateProperty("PreventPodsAfterJobCompletedSubcontractors");
					OnPropertyChanged("PreventPodsAfterJobCompletedSubcontractors");
				}
				AddToSettings("PreventPodsAfterJobCompletedSubcontractors",preventPodsAfterJobCompletedSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The date lock sits at Order 308, and the matching time lock follows at 309. Both start
		/// false.
		/// </summary>
		private bool lockPodDateSubcontractors;
		[Description("The Subcontractors app will always set the date of proof documents to the current date and won't allow the user to change it.")]
		[Display( Name = "Lock proof documentation date to the current date", Order = 308, GroupName = "Subcontractors" )]
		public bool LockPodDateSubcontractors
		{
			get { return this.lockPodDateSubcontractors; }
			set
			{
				if (OnPropertyChanging(lockPodDateSubcontractors, value))
				{
					this.lockPodDateSubcontractors = value;
					OnValidateProperty("LockPodDateSubcontractors");
					OnPropertyChanged("LockPodDateSubcontractors");
				}
				AddToSettings("LockPodDateSubcontractors",lockPodDateSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name.
		/// </summary>
		private bool lockPodTimeSubcontractors;
		[Description("The Subcontractors app will always set the time of proof documents to the current time and won't allow the user to change it.")]
		[Display( Name = "Lock proof documentation time to the current time", Order = 309, GroupName = "Subcontractors" )]
		public bool LockPodTimeSubcontractors
		{
			get { return this.lockPodTimeSubcontractors; }
			set
			{
				if (OnPropertyChanging(lockPodTimeSubcontractors, value))
				{
					this.lockPodTimeSubcontractors = value;
					OnValidateProperty("LockPodTimeSubcontractors");
					OnPropertyChanged("LockPodTimeSubcontractors");
				}
				AddToSettings("LockPodTimeSubcontractors",lockPodTimeSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// This group has only a hide-completed-jobs flag in this class. No loads counterpart
		/// exists for Subcontractors here.
		/// </summary>
		private bool hideCompletedJobsSubcontractors;
		[Description("Completed jobs are hidden in the Subcontractors app")]
		[Display( Name = "Hide completed jobs", Order = 310, GroupName = "Subcontractors" )]
		public bool HideCompletedJobsSubcontractors
		{
			get { return this.hideCompletedJobsSubcontractors; }
			set
			{
				if (OnPropertyChanging(hideCompletedJobsSubcontractors, value))
				{
					this.hideCompletedJobsSubcontractors = value;
					OnValidateProperty("HideCompletedJobsSubcontractors");
					OnPropertyChanged("HideCompletedJobsSubcontractors");
				}
				AddToSettings("HideCompletedJobsSubcontractors",hideCompletedJobsSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, so uploads from this app are not marked internal by default.
		/// </summary>
		private bool attachmentsDefaultInternalSubcontractors;
		[Description("Attachments uploaded from the Subcontractors app will be marked as 'Internal only' unless the user changes the status.")]
		[Display( Name = "Set attachments to internal by default", Order = 311, GroupName = "Subcontractors" )]
		public bool AttachmentsDefaultInternalSubcontractors
		{
			get { return this.attachmentsDefaultInternalSubcontractors; }
			set
			{
				if (OnPropertyChanging(attachmentsDefaultInternalSubcontractors, value))
				{
					this.attachmentsDefaultInternalSubcontractors = value;
					OnValidateProperty("AttachmentsDefaultInternalSubcontractors");
					OnPropertyChanged("AttachmentsDefaultInternalSubcontractors");
				}
				AddToSettings("AttachmentsDefaultInternalSubcontractors",attachmentsDefaultInternalSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at 180 and is handed over under RefreshIntervalSubcontractors. As with
		/// the other intervals, no range is checked.
		/// </summary>
		private int backgroundSyncSleepIntervalSecondsSubcontractors = 180;
		[Description("The Subcontractors app will try to regularly synchronise its data with our cloud servers. Enter the time (in seconds) that it should wait between synchronisation attempts.")]
		[Display( Name = "Number of seconds to wait between synchronisation calls", Order = 312, GroupName = "Subcontractors" )]
		public int BackgroundSyncSleepIntervalSecondsSubcontractors
		{
			get { return this.backgroundSyncSleepIntervalSecondsSubcontractors; }
			set
			{
				if (OnPropertyChanging(backgroundSyncSleepIntervalSecondsSubcontractors, value))
				{
					this.backgroundSyncSleepIntervalSecondsSubcontractors = value;
					OnValidateProperty("BackgroundSyncSleepIntervalSecondsSubcontractors");
					OnPropertyChanged("BackgroundSyncSleepIntervalSecondsSubcontractors");
				}
				AddToSettings("RefreshIntervalSubcontractors",backgroundSyncSleepIntervalSecondsSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name.
		/// </summary>
		private bool cleanImagesFolderSubcontractors;
		[Description("Images collected through the Subcontractor app are wiped from the device every two weeks.")]
		[Display( Name = "Keep images folder clean", Order = 313, GroupName = "Subcontractors" )]
		public bool CleanImagesFolderSubcontractors
		{
			get { return this.cleanImagesFolderSubcontractors; }
			set
			{
				if (OnPropertyChanging(cleanImagesFolderSubcontractors, value))
				{
					this.cleanImagesFolderSubcontractors = value;
					OnValidateProperty("CleanImagesFolderSubcontractors");
					OnPropertyChanged("CleanImagesFolderSubcontractors");
				}
				AddToSettings("CleanImagesFolderSubcontractors",cleanImagesFolderSubcontractors.ToString());
			}						
		}
		
		/// <summary>
		/// This is the first Track &amp; Trace setting, at Order 400, with the key
		/// UploadZipsOnWifiTrackAndTrace.
		/// </summary>
		private bool wifiOnlyTrackAndTrace;
		[Description("Only upload images and attachments from the Track & Trace app if the device has a Wi-Fi connection.")]
		[Display( Name = "Upload images and attachments with Wi-Fi only", Order = 400, GroupName = "Track & Trace" )]
		public bool WifiOnlyTrackAndTrace
		{
			get { return this.wifiOnlyTrackAndTrace; }
			set
			{
				if (OnPropertyChanging(wifiOnlyTrackAndTrace, value))
				{
					this.wifiOnlyTrackAndTrace = value;
					OnValidateProperty("WifiOnlyTrackAndTrace");
					OnPropertyChanged("WifiOnlyTrackAndTrace");
				}
				AddToSettings("UploadZipsOnWifiTrackAndTrace",wifiOnlyTrackAndTrace.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name.
		/// </summary>
		private bool disableAddingAttachmentsTrackAndTrace;
		[Description("Don't allow users of the Track & Trace app to add new attachments to jobs.")]
		[Display( Name = "Disable adding attachments", Order = 401, GroupName = "Track & Trace" )]
		public bool DisableAddingAttachmentsTrackAndTrace
		{
			get { return this.disableAddingAttachmentsTrackAndTrace; }
			set
			{
				if (OnPropertyChanging(disableAddingAttachmentsTrackAndTrace, value))
				{
					this.disableAddingAttachmentsTrackAndTrace = value;
					OnValidateProperty("DisableAddingAttachmentsTrackAndTrace");
					OnPropertyChanged("DisableAddingAttachmentsTrackAndTrace");
				}
				AddToSettings("DisableAddingAttachmentsTrackAndTrace",disableAddingAttachmentsTrackAndTrace.ToString());
			}						
		}
		
		/// <summary>
		/// This is independent of DisableAddingAttachmentsTrackAndTrace. Each flag has its own
		/// field and key.
		/// </summary>
		private bool disableDeletingAttachmentsTrackAndTrace;
		[Description("Don't allow users of the Track & Trace app to delete attachments from jobs.")]
		[Display( Name = "Disable deleting attachments", Order = 402, GroupName = "Track & Trace" )]
		public bool DisableDeletingAttachmentsTrackAndTrace
		{
			get { return this.disableDeletingAttachmentsTrackAndTrace; }
			set
			{
				if (OnPropertyChanging(disableDeletingAttachmentsTrackAndTrace, value))
				{
					this.disableDeletingAttachmentsTrackAndTrace = value;
					OnValidateProperty("DisableDeletingAttachmentsTrackAndTrace");
					OnPropertyChanged("DisableDeletingAttachmentsTrackAndTrace");
				}
				AddToSettings("DisableDeletingAttachmentsTrackAndTrace",disableDeletingAttachmentsTrackAndTrace.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name.
		/// </summary>
		private bool disableAddingPodDocumentsTrackAndTrace;
		[Description("Don't allow users of the Track & Trace app to add new proof of collection or proof of delivery documents to jobs.")]
		[Display( Name = "Disable adding proof documents", Order = 403, GroupName = "Track & Trace" )]
		public bool DisableAddingPodDocumentsTrackAndTrace
		{
			get { return this.disableAddingPodDocumentsTrackAndTrace; }
			set
			{
				if (OnPropertyChanging(disableAddingPodDocumentsTrackAndTrace, value))
				{
					this.disableAddingPodDocumentsTrackAndTrace = value;
					OnValidateProperty("DisableAddingPodDocumentsTrackAndTrace");
					OnPropertyChanged("DisableAddingPodDocumentsTrackAndTrace");
				}
				AddToSettings("DisableAddingPodDocumentsTrackAndTrace",disableAddingPodDocumentsTrackAndTrace.ToString());
			}						
		}
		
		private bool disableDeletingPodDocumentsTrackAndTrace;
		[Description("Don't allow users of the Track & Trace app to delete proof of collection or proof of delivery documents from jobs.")]
		[Display( Name = "Disable deleting proof documents", Order = 404, GroupName = "Track & Trace" )]
		public bool DisableDeletingPodDocumentsTrackAndTrace
		{
			get { return this.disableDeletingPodDocumentsTrackAndTrace; }
			set
			{
				if (OnPropertyChanging(disableDeletingPodDocumentsTrackAndTrace, value))
				{
					this.disableDeletingPodDocumentsTrackAndTrace = value;
					OnValidateProperty("DisableDeletingPodDocumentsTrackAndTrace");
					OnPropertyChanged("DisableDeletingPodDocumentsTrackAndTrace");
				}
				// The key reads DisableDeletingPodDocumentsTraceAndTrace, which differs from the
				// property name and from the other Track & Trace keys. AddToSettings receives this
				// literal exactly as written.
				AddToSettings("DisableDeletingPodDocumentsTraceAndTrace",disableDeletingPodDocumentsTrackAndTrace.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, so uploads from this app are not marked internal by default.
		/// </summary>
		private bool attachmentsDefaultInternalTrackAndTrace;
		[Description("Attachments uploaded from the Track & Trace app will be marked as 'Internal only' unless the user changes the status.")]
		[Display( Name = "Set attachments to internal by default", Order = 405, GroupName = "Track & Trace" )]
		public bool AttachmentsDefaultInternalTrackAndTrace
		{
			get { return this.attachmentsDefaultInternalTrackAndTrace; }
			set
			{
				if (OnPropertyChanging(attachmentsDefaultInternalTrackAndTrace, value))
				{
					this.attachmentsDefaultInternalTrackAndTrace = value;
					OnValidateProperty("AttachmentsDefaultInternalTrackAndTrace");
					OnPropertyChanged("AttachmentsDefaultInternalTrackAndTrace");
				}
				AddToSettings("AttachmentsDefaultInternalTrackAndTrace",attachmentsDefaultInternalTrackAndTrace.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name. It is the last Track
		/// &amp; Trace entry, at Order 406.
		/// </summary>
		private bool cleanImagesFolderTrackAndTrace;
		[Description("Images collected through the Track & Trace app are wiped from the device every two weeks.")]
		[Display( Name = "Keep images folder clean", Order = 406, GroupName = "Track & Trace" )]
		public bool CleanImagesFolderTrackAndTrace
		{
			get { return this.cleanImagesFolderTrackAndTrace; }
			set
			{
				if (OnPropertyChanging(cleanImagesFolderTrackAndTrace, value))
				{
					this.cleanImagesFolderTrackAndTrace = value;
					OnValidateProperty("CleanImagesFolderTrackAndTrace");
					OnPropertyChanged("CleanImagesFolderTrackAndTrace");
				}
				AddToSettings("CleanImagesFolderTrackAndTrace",cleanImagesFolderTrackAndTrace.ToString());
			}						
		}
		
		/// <summary>
		/// The Vehicle Checks group uses Inspections in this property name and in its key
		/// UploadZipsOnWifiInspections, but VehicleChecks in its other two settings.
		/// </summary>
		private bool wifiOnlyInspections;
		[Description("Only upload images and attachments from the Vehicle checks app if the device has a Wi-Fi connection")]
		[Display( Name = "Upload images and attachments with Wi-Fi only", Order = 500, GroupName = "Vehicle Checks" )]
		public bool WifiOnlyInspections
		{
			get { return this.wifiOnlyInspections; }
			set
			{
				if (OnPropertyChanging(wifiOnlyInspections, value))
				{
					this.wifiOnlyInspections = value;
					OnValidateProperty("WifiOnlyInspections");
					OnPropertyChanged("WifiOnlyInspections");
				}
				AddToSettings("UploadZipsOnWifiInspections",wifiOnlyInspections.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name.
		/// </summary>
		private bool inspectedByEditableVehicleChecks;
		[Description("An inspection carried out by the Vehicle Checks app is normally recorded against the email address of the app user. If you check this box, this email address can be changed to a name or a different email address.")]
		[Display( Name = "Inspected by editable", Order = 501, GroupName = "Vehicle Checks" )]
		public bool InspectedByEditableVehicleChecks
		{
			get { return this.inspectedByEditableVehicleChecks; }
			set
			{
				if (OnPropertyChanging(inspectedByEditableVehicleChecks, value))
				{
					this.inspectedByEditableVehicleChecks = value;
					OnValidateProperty("InspectedByEditableVehicleChecks");
					OnPropertyChanged("InspectedByEditableVehicleChecks");
				}
				AddToSettings("InspectedByEditableVehicleChecks",inspectedByEditableVehicleChecks.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name.
		/// </summary>
		private bool cleanImagesFolderVehicleChecks;
		[Description("Images collected through the Vehicle checks app are wiped from the device every two weeks.")]
		[Display( Name = "Keep images folder clean", Order = 502, GroupName = "Vehicle Checks" )]
		public bool CleanImagesFolderVehicleChecks
		{
			get { return this.cleanImagesFolderVehicleChecks; }
			set
			{
				if (OnPropertyChanging(cleanImagesFolderVehicleChecks, value))
				{
					this.cleanImagesFolderVehicleChecks = value;
					OnValidateProperty("CleanImagesFolderVehicleChecks");
					OnPropertyChanged("CleanImagesFolderVehicleChecks");
				}
				AddToSettings("CleanImagesFolderVehicleChecks",cleanImagesFolderVehicleChecks.ToString());
			}						
		}
		
		private int backgroundSyncSleepIntervalSecondsSmartDrive = 180;
		[Description("The SmartDrive app will try to regularly synchronise its data with our cloud servers. Enter the time (in seconds) that it should wait between synchronisation attempts.")]
		[Display( Name = "Number of seconds to wait between synchronisation calls", Order = 600, GroupName = "SmartDrive" )]
		public int BackgroundSyncSleepIntervalSecondsSmartDrive
		{
			get { return this.backgroundSyncSleepIntervalSecondsSmartDrive; }
			set
			{
				if (OnPropertyChanging(backgroundSyncSleepIntervalSecondsSmartDrive, value))
				{
					this.backgroundSyncSleepIntervalSecondsSmartDrive = value;
					OnValidateProperty("BackgroundSyncSleepIntervalSecondsSmartDrive");
					OnPropertyChanged("BackgroundSyncSleepIntervalSecondsSmartDrive");
				}
				// The key RefreshIntervalDriverTraining does not contain SmartDrive. This is the
				// only SmartDrive setting here, and its field starts at 180.
				AddToSettings("RefreshIntervalDriverTraining",backgroundSyncSleepIntervalSecondsSmartDrive.ToString());
			}						
		}
		
		/// <summary>
		/// This is the persisted backing value for DefaultCollectionTime. Only its time of day is
		/// meaningful.
		/// </summary>
		private FixedDateTime defaultCollectionDateTime;
		/// <summary>
		/// XmlSerializer writes this public property, because DefaultCollectionTime is XmlIgnore.
		/// Its setter validates and notifies under the name DefaultCollectionTime rather than its
		/// own name.
		/// </summary>
		public FixedDateTime DefaultCollectionDateTime
		{
			get { return this.defaultCollectionDateTime; }
			set
			{
				if (OnPropertyChanging(defaultCollectionDateTime, value))
				{
					this.defaultCollectionDateTime = value;
					OnValidateProperty("DefaultCollectionTime");
					OnPropertyChanged("DefaultCollectionTime");
				}
			}
		}
		
		/// <summary>
		/// This is the stored form behind DefaultDeliveryTime. Validation and notification here use
		/// the name DefaultDeliveryDateTime, and the constructor sets it to 23:59:59 on 1901-01-01.
		/// </summary>
		private FixedDateTime defaultDeliveryDateTime;
		public FixedDateTime DefaultDeliveryDateTime
		{
			get { return this.defaultDeliveryDateTime; }
			set
			{
				if (OnPropertyChanging(defaultDeliveryDateTime, value))
				{
					this.defaultDeliveryDateTime = value;
					OnValidateProperty("DefaultDeliveryDateTime");
					OnPropertyChanged("DefaultDeliveryDateTime");
				}
			}
		}
		
		/// <summary>
		/// This is the stored and serialised form of AMStartTime. Assigning through this property
		/// runs the change check, unlike assigning through the TimeSpan view.
		/// </summary>
		private FixedDateTime aMStartDateTime;
		public FixedDateTime AMStartDateTime
		{
			get { return this.aMStartDateTime; }
			set
			{
				if (OnPropertyChanging(aMStartDateTime, value))
				{
					this.aMStartDateTime = value;
					OnValidateProperty("AMStartDateTime");
					OnPropertyChanged("AMStartDateTime");
				}
			}
		}
		
		/// <summary>
		/// The constructor sets this to 12:00 on 1901-01-01, and PMStartTime reads its time of day.
		/// </summary>
		private FixedDateTime pMStartDateTime;
		public FixedDateTime PMStartDateTime
		{
			get { return this.pMStartDateTime; }
			set
			{
				if (OnPropertyChanging(pMStartDateTime, value))
				{
					this.pMStartDateTime = value;
					OnValidateProperty("PMStartDateTime");
					OnPropertyChanged("PMStartDateTime");
				}
			}
		}
		
		/// <summary>
		/// The constructor sets this to 23:59:59 on 1901-01-01, the same moment as the default
		/// delivery time.
		/// </summary>
		private FixedDateTime pMEndDateTime;
		public FixedDateTime PMEndDateTime
		{
			get { return this.pMEndDateTime; }
			set
			{
				if (OnPropertyChanging(pMEndDateTime, value))
				{
					this.pMEndDateTime = value;
					OnValidateProperty("PMEndDateTime");
					OnPropertyChanged("PMEndDateTime");
				}
			}
		}
		
		/// <summary>
		/// This property is excluded from XML serialisation. The stored value lives in
		/// DefaultCollectionDateTime, so only that field round-trips.
		/// </summary>
		[XmlIgnore]
		[Description("The collection time of new jobs will be set to this value automatically. You can change it on each job if necessary.")]
		[Display( Name = "Default collection time", Order = 0, GroupName = "System options" )]
		public TimeSpan DefaultCollectionTime
		{
			// Only the time of day is exposed. The 1901-01-01 date part of the stored value
			// carries no meaning.
			get { return this.defaultCollectionDateTime.Value.TimeOfDay; }
			// The time is stored on the fixed date 1901-01-01, and seconds are dropped. For
			// example, 14:35:50 is stored as 14:35:00. Only the Hours and Minutes components are
			// used, so a TimeSpan of 1.02:30 is stored as 02:30. A negative TimeSpan gives
			// negative components, and the DateTime constructor throws on those.
			set { this.defaultCollectionDateTime = new DateTime(1901, 1, 1, value.Hours, value.Minutes, 0); }
		}
		
		/// <summary>
		/// XmlSerializer skips this view. The value round-trips through DefaultDeliveryDateTime
		/// instead.
		/// </summary>
		[XmlIgnore]
		[Description("The delivery time of new jobs will be set to this value automatically. You can change it on each job if necessary.")]
		[Display( Name = "Default delivery time", Order = 1, GroupName = "System options" )]
		public TimeSpan DefaultDeliveryTime
		{
			// Only the time of day is returned, so a stored 1901-01-01 23:59:59 reads back as
			// 23:59:59.
			get { return this.defaultDeliveryDateTime.Value.TimeOfDay; }
			// This follows the same rule as DefaultCollectionTime. The date is fixed at 1901-01-01
			// and seconds are discarded, so a delivery time of 23:59:59 entered through this
			// property becomes 23:59:00.
			set { this.defaultDeliveryDateTime = new DateTime(1901, 1, 1, value.Hours, value.Minutes, 0); }
		}
		
		/// <summary>
		/// XmlIgnore keeps this view out of XML, so AMStartDateTime carries the saved value.
		/// </summary>
		[XmlIgnore]
		[Description("This is the time of day that A.M. starts as far as collections and deliveries are concerned. ")]
		[Display( Name = "A.M. start time", Order = 2, GroupName = "System options" )]
		public TimeSpan AMStartTime
		{
			// The time is stored on 1901-01-01 to the minute. AMStartDateTime is not set in the
			// constructor, so until assigned it holds whatever default FixedDateTime has.
			get { return this.aMStartDateTime.Value.TimeOfDay; }
			// The field is written directly rather than through AMStartDateTime, so no
			// OnPropertyChanging, validation or change notification runs under either name. For
			// example, assigning 07:30:45 stores 1901-01-01 07:30:00.
			set { this.aMStartDateTime = new DateTime(1901, 1, 1, value.Hours, value.Minutes, 0); }
		}
		
		[XmlIgnore]
		[Description("This is the time of day that P.M. starts as far as collections and deliveries are concerned.")]
		[Display( Name = "P.M. start time", Order = 3, GroupName = "System options" )]
		public TimeSpan PMStartTime
		{
			// The time is stored on 1901-01-01 with seconds dropped. The constructor default is
			// 12:00.
			get { return this.pMStartDateTime.Value.TimeOfDay; }
			// This is the same direct write as in AMStartTime, so no notification is raised for
			// PMStartTime or PMStartDateTime. For example, 12:45:10 is stored as 12:45:00.
			set { this.pMStartDateTime = new DateTime(1901, 1, 1, value.Hours, value.Minutes, 0); }
		}
		
		[XmlIgnore]
		[Description("This is the time of day that P.M. ends as far as collections and deliveries are concerned.")]
		[Display( Name = "P.M. end time", Order = 4, GroupName = "System options" )]
		public TimeSpan PMEndTime
		{
			// The time is stored on 1901-01-01 with seconds dropped. The constructor default of
			// 23:59:59 keeps its seconds only until this setter is used.
			get { return this.pMEndDateTime.Value.TimeOfDay; }
			// This is a direct field write as well. For example, 17:30 is stored as 1901-01-01
			// 17:30:00, and the constructor's 23:59:59 is replaced.
			set { this.pMEndDateTime = new DateTime(1901, 1, 1, value.Hours, value.Minutes, 0); }
		}
		
		/// <summary>
		/// No System options setter calls AddToSettings, so these values only go through the base
		/// change, validation and notification steps.
		/// </summary>
		private bool completeJobsAutomatically;
		[Description("Disable the requirement to manually mark jobs as complete, allowing them to be invoiced at any time.")]
		[Display( Name = "Complete jobs automatically", Order = 5, GroupName = "System options" )]
		public bool CompleteJobsAutomatically
		{
			get { return this.completeJobsAutomatically; }
			set
			{
				// The cross-clear sits inside the change check, so it runs only when
				// OnPropertyChanging accepts the assignment. An assignment it refuses does not
				// touch MarkJobAsCompleteWhenAllStagesAreComplete.
				if (OnPropertyChanging(completeJobsAutomatically, value))
				{
					this.completeJobsAutomatically = value;
					OnValidateProperty("CompleteJobsAutomatically");
					OnPropertyChanged("CompleteJobsAutomatically");
					// Automatic completion and completion-when-all-stages-complete cannot both be
					// on. Turning this one on clears the other. Clearing passes false, which never
					// triggers the reverse assignment, so the two setters cannot loop.
					if (completeJobsAutomatically) { MarkJobAsCompleteWhenAllStagesAreComplete = false; }
				}
			}						
		}
		
		private bool markJobAsCompleteWhenAllStagesAreComplete;
		[Description("When checked the job will be automatically completed once all of its stages are complete.")]
		[Display( Name = "Mark job as complete when all stages are complete", Order = 6, GroupName = "System options" )]
		public bool MarkJobAsCompleteWhenAllStagesAreComplete
		{
			get { return this.markJobAsCompleteWhenAllStagesAreComplete; }
			set
			{
				// Take setting this to true while CompleteJobsAutomatically is true. This field
				// becomes true and is announced, then the other setter stores false and announces
				// it. Because false does not enter its cross-clear, control returns here with at
				// most one of the pair on.
				if (OnPropertyChanging(markJobAsCompleteWhenAllStagesAreComplete, value))
				{
					this.markJobAsCompleteWhenAllStagesAreComplete = value;
					OnValidateProperty("MarkJobAsCompleteWhenAllStagesAreComplete");
					OnPropertyChanged("MarkJobAsCompleteWhenAllStagesAreComplete");
					// This mirrors CompleteJobsAutomatically. Turning either one on switches the
					// other off, and both may be off at once.
					if (markJobAsCompleteWhenAllStagesAreComplete) { CompleteJobsAutomatically = false; }
				}
			}						
		}
		
		/// <summary>
		/// This is stored on its own. Neither completion flag reads or changes it.
		/// </summary>
		private bool allowInvoicingOfUndeliveredJobs;
		[Description("When checked jobs that have not been delivered can be invoiced.")]
		[Display( Name = "Allow invoicing of undelivered jobs", Order = 7, GroupName = "System options" )]
		public bool AllowInvoicingOfUndeliveredJobs
		{
			get { return this.allowInvoicingOfUndeliveredJobs; }
			set
			{
				if (OnPropertyChanging(allowInvoicingOfUndeliveredJobs, value))
				{
					this.allowInvoicingOfUndeliveredJobs = value;
					OnValidateProperty("AllowInvoicingOfUndeliveredJobs");
					OnPropertyChanged("AllowInvoicingOfUndeliveredJobs");
				}
			}						
		}
		
		/// <summary>
		/// Unlike the six stage date fields below, this has no initialiser and is not set in the
		/// constructor, so it starts at the zero value of StartAndEndDateType.
		/// </summary>
		private StartAndEndDateType defaultStageFullMoveStartDate;
		[Description("Specify which job fields the default collection date and time are taken from when a full move stage is created.")]
		[Display( Name = "Stage full move start date", Order = 8, GroupName = "System options" )]
		public StartAndEndDateType DefaultStageFullMoveStartDate
		{
			get { return this.defaultStageFullMoveStartDate; }
			set
			{
				if (OnPropertyChanging(defaultStageFullMoveStartDate, value))
				{
					this.defaultStageFullMoveStartDate = value;
					OnValidateProperty("DefaultStageFullMoveStartDate");
					OnPropertyChanged("DefaultStageFullMoveStartDate");
				}
			}						
		}
		
		/// <summary>
		/// This also starts at the enum's zero value, for the same reason as the full move start
		/// date.
		/// </summary>
		private StartAndEndDateType defaultStageFullMoveEndDate;
		[Description("Specify which job fields the default delivery date and time are taken from when a full move stage is created.")]
		[Display( Name = "Stage full move end date", Order = 9, GroupName = "System options" )]
		public StartAndEndDateType DefaultStageFullMoveEndDate
		{
			get { return this.defaultStageFullMoveEndDate; }
			set
			{
				if (OnPropertyChanging(defaultStageFullMoveEndDate, value))
				{
					this.defaultStageFullMoveEndDate = value;
					OnValidateProperty("DefaultStageFullMoveEndDate");
					OnPropertyChanged("DefaultStageFullMoveEndDate");
				}
			}						
		}
		
		/// <summary>
		/// The field is initialised to EnteredDate here and again in the constructor, so a new
		/// object holds EnteredDate.
		/// </summary>
		private StartAndEndDateType defaultStageCollectionStartDate = StartAndEndDateType.EnteredDate;
		[Description("Specify which job fields the default collection date and time are taken from when a collection stage is created.")]
		[Display( Name = "Stage collection start date", Order = 10, GroupName = "System options" )]
		public StartAndEndDateType DefaultStageCollectionStartDate
		{
			get { return this.defaultStageCollectionStartDate; }
			set
			{
				if (OnPropertyChanging(defaultStageCollectionStartDate, value))
				{
					this.defaultStageCollectionStartDate = value;
					OnValidateProperty("DefaultStageCollectionStartDate");
					OnPropertyChanged("DefaultStageCollectionStartDate");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at EnteredDate. Collection start and collection end are set separately,
		/// and no setter keeps them consistent.
		/// </summary>
		private StartAndEndDateType defaultStageCollectionEndDate = StartAndEndDateType.EnteredDate;
		[Description("Specify which job fields the default delivery date and time are taken from when a collection stage is created.")]
		[Display( Name = "Stage collection end date", Order = 11, GroupName = "System options" )]
		public StartAndEndDateType DefaultStageCollectionEndDate
		{
			get { return this.defaultStageCollectionEndDate; }
			set
			{
				if (OnPropertyChanging(defaultStageCollectionEndDate, value))
				{
					this.defaultStageCollectionEndDate = value;
					OnValidateProperty("DefaultStageCollectionEndDate");
					OnPropertyChanged("DefaultStageCollectionEndDate");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at EnteredDate from both the initialiser and the constructor.
		/// </summary>
		private StartAndEndDateType defaultStageDeliveryStartDate = StartAndEndDateType.EnteredDate;
		[Description("Specify which job fields the default collection date and time are taken from when a delivery stage is created.")]
		[Display( Name = "Stage delivery start date", Order = 12, GroupName = "System options" )]
		public StartAndEndDateType DefaultStageDeliveryStartDate
		{
			get { return this.defaultStageDeliveryStartDate; }
			set
			{
				if (OnPropertyChanging(defaultStageDeliveryStartDate, value))
				{
					this.defaultStageDeliveryStartDate = value;
					OnValidateProperty("DefaultStageDeliveryStartDate");
					OnPropertyChanged("DefaultStageDeliveryStartDate");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at EnteredDate. It is independent of the delivery start date.
		/// </summary>
		private StartAndEndDateType defaultStageDeliveryEndDate = StartAndEndDateType.EnteredDate;
		[Description("Specify which job fields the default delivery date and time are taken from when a delivery stage is created.")]
		[Display( Name = "Stage delivery end date", Order = 13, GroupName = "System options" )]
		public StartAndEndDateType DefaultStageDeliveryEndDate
		{
			get { return this.defaultStageDeliveryEndDate; }
			set
			{
				if (OnPropertyChanging(defaultStageDeliveryEndDate, value))
				{
					this.defaultStageDeliveryEndDate = value;
					OnValidateProperty("DefaultStageDeliveryEndDate");
					OnPropertyChanged("DefaultStageDeliveryEndDate");
				}
			}						
		}
		
		/// <summary>
		/// The trunk start date starts at EnteredDate, like the collection and delivery dates.
		/// </summary>
		private StartAndEndDateType defaultStageTrunkStartDate = StartAndEndDateType.EnteredDate;
		[Description("Specify which job fields the default collection date and time are taken from when a trunk stage is created.")]
		[Display( Name = "Stage trunk start date", Order = 14, GroupName = "System options" )]
		public StartAndEndDateType DefaultStageTrunkStartDate
		{
			get { return this.defaultStageTrunkStartDate; }
			set
			{
				if (OnPropertyChanging(defaultStageTrunkStartDate, value))
				{
					this.defaultStageTrunkStartDate = value;
					OnValidateProperty("DefaultStageTrunkStartDate");
					OnPropertyChanged("DefaultStageTrunkStartDate");
				}
			}						
		}
		
		/// <summary>
		/// This is the last of the six stage dates set to EnteredDate. It is followed in Order 16
		/// by the distance settings.
		/// </summary>
		private StartAndEndDateType defaultStageTrunkEndDate = StartAndEndDateType.EnteredDate;
		[Description("Specify which job fields the default delivery date and time are taken from when a trunk stage is created.")]
		[Display( Name = "Stage trunk end date", Order = 15, GroupName = "System options" )]
		public StartAndEndDateType DefaultStageTrunkEndDate
		{
			get { return this.defaultStageTrunkEndDate; }
			set
			{
				if (OnPropertyChanging(defaultStageTrunkEndDate, value))
				{
					this.defaultStageTrunkEndDate = value;
					OnValidateProperty("DefaultStageTrunkEndDate");
					OnPropertyChanged("DefaultStageTrunkEndDate");
				}
			}						
		}
		
		/// <summary>
		/// The property has the same name as its type, DistanceUnit, and starts at that enum's zero
		/// value. Display Order 16 is also used by DefaultDistanceCalculation.
		/// </summary>
		private DistanceUnit distanceUnit;
		[Description("Switches the display of distance values between miles and kilometres.")]
		[Display( Name = "Distance display unit", Order = 16, GroupName = "System options" )]
		public DistanceUnit DistanceUnit
		{
			get { return this.distanceUnit; }
			set
			{
				if (OnPropertyChanging(distanceUnit, value))
				{
					this.distanceUnit = value;
					OnValidateProperty("DistanceUnit");
					OnPropertyChanged("DistanceUnit");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at the enum's zero value, and no rule checks it.
		/// </summary>
		private DistanceCalculation defaultDistanceCalculation;
		[Description("This is the default setting that will be used to calculate the total distance for the job.")]
		[Display( Name = "Job default distance calculation", Order = 16, GroupName = "System options" )]
		public DistanceCalculation DefaultDistanceCalculation
		{
			get { return this.defaultDistanceCalculation; }
			set
			{
				if (OnPropertyChanging(defaultDistanceCalculation, value))
				{
					this.defaultDistanceCalculation = value;
					OnValidateProperty("DefaultDistanceCalculation");
					OnPropertyChanged("DefaultDistanceCalculation");
				}
			}						
		}
		
		/// <summary>
		/// An id of 0 means no design is chosen. When the licence rules are registered,
		/// ValidateDefaultDeliveryNoteDesignId fails 0, so a new object fails that rule until a
		/// design is set.
		/// </summary>
		private long defaultDeliveryNoteDesignId;
		[Description("This is the delivery note design that will be used when printing delivery notes.  You can choose a different design for certain customers on the customer form.")]
		[Display( Name = "Default delivery note design", Order = 17, GroupName = "System options" )]
		public long DefaultDeliveryNoteDesignId
		{
			get { return this.defaultDeliveryNoteDesignId; }
			set
			{
				if (OnPropertyChanging(defaultDeliveryNoteDesignId, value))
				{
					this.defaultDeliveryNoteDesignId = value;
					OnValidateProperty("DefaultDeliveryNoteDesignId");
					OnPropertyChanged("DefaultDeliveryNoteDesignId");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at 0, which fails ValidateDefaultInvoiceDesignId when the licence rules
		/// are registered.
		/// </summary>
		private long defaultInvoiceDesignId;
		[Description("This is the invoice design that will be used when printing invoices.  You can choose a different design for certain customers on the customer form.")]
		[Display( Name = "Default invoice design", Order = 18, GroupName = "System options" )]
		public long DefaultInvoiceDesignId
		{
			get { return this.defaultInvoiceDesignId; }
			set
			{
				if (OnPropertyChanging(defaultInvoiceDesignId, value))
				{
					this.defaultInvoiceDesignId = value;
					OnValidateProperty("DefaultInvoiceDesignId");
					OnPropertyChanged("DefaultInvoiceDesignId");
				}
			}						
		}
		
		/// <summary>
		/// No business rule covers this id, so 0 stays acceptable. Display Order 19 is shared with
		/// DefaultPalletLabelDesignId.
		/// </summary>
		private long defaultSelfBillInvoiceDesignId;
		[Description("This is the self-bill invoice design that will be used when printing self bill invoices.  You can choose a different design for certain customers on the customer form.")]
		[Display( Name = "Default self-bill invoice design", Order = 19, GroupName = "System options" )]
		public long DefaultSelfBillInvoiceDesignId
		{
			get { return this.defaultSelfBillInvoiceDesignId; }
			set
			{
				if (OnPropertyChanging(defaultSelfBillInvoiceDesignId, value))
				{
					this.defaultSelfBillInvoiceDesignId = value;
					OnValidateProperty("DefaultSelfBillInvoiceDesignId");
					OnPropertyChanged("DefaultSelfBillInvoiceDesignId");
				}
			}						
		}
		
		/// <summary>
		/// ValidateDefaultPalletLabelDesignId covers this id, and 0 fails it.
		/// </summary>
		private long defaultPalletLabelDesignId;
		[Description("This is the pallet label design that will be used when printing pallet labels.  You can choose a different design for certain customers on the customer form.")]
		[Display( Name = "Default pallet label design", Order = 19, GroupName = "System options" )]
		public long DefaultPalletLabelDesignId
		{
			get { return this.defaultPalletLabelDesignId; }
			set
			{
				if (OnPropertyChanging(defaultPalletLabelDesignId, value))
				{
					this.defaultPalletLabelDesignId = value;
					OnValidateProperty("DefaultPalletLabelDesignId");
					OnPropertyChanged("DefaultPalletLabelDesignId");
				}
			}						
		}
		
		/// <summary>
		/// ValidateDefaultManifestDesignId covers this id, and any nonzero value passes.
		/// </summary>
		private long defaultManifestDesignId;
		[Description("This is the manifest design that will be used when printing manifests.")]
		[Display( Name = "Default paper manifest design", Order = 20, GroupName = "System options" )]
		public long DefaultManifestDesignId
		{
			get { return this.defaultManifestDesignId; }
			set
			{
				if (OnPropertyChanging(defaultManifestDesignId, value))
				{
					this.defaultManifestDesignId = value;
					OnValidateProperty("DefaultManifestDesignId");
					OnPropertyChanged("DefaultManifestDesignId");
				}
			}						
		}
		
		/// <summary>
		/// ValidateDefaultCMRDesignId covers this id, and 0 fails it.
		/// </summary>
		private long defaultCMRDesignId;
		[Description("This is the CMR design that will be used when printing CMR documents.")]
		[Display( Name = "Default CMR design", Order = 21, GroupName = "System options" )]
		public long DefaultCMRDesignId
		{
			get { return this.defaultCMRDesignId; }
			set
			{
				if (OnPropertyChanging(defaultCMRDesignId, value))
				{
					this.defaultCMRDesignId = value;
					OnValidateProperty("DefaultCMRDesignId");
					OnPropertyChanged("DefaultCMRDesignId");
				}
			}						
		}
		
		/// <summary>
		/// No business rule is registered for this id, so 0 is accepted.
		/// </summary>
		private long defaultManualInvoiceDesignId;
		[Description("This is the manual invoice design that will be used when printing manual invoices.  You can choose a different design for certain customers on the customer form.")]
		[Display( Name = "Default manual invoice design", Order = 22, GroupName = "System options" )]
		public long DefaultManualInvoiceDesignId
		{
			get { return this.defaultManualInvoiceDesignId; }
			set
			{
				if (OnPropertyChanging(defaultManualInvoiceDesignId, value))
				{
					this.defaultManualInvoiceDesignId = value;
					OnValidateProperty("DefaultManualInvoiceDesignId");
					OnPropertyChanged("DefaultManualInvoiceDesignId");
				}
			}						
		}
		
		/// <summary>
		/// No business rule is registered for this id, so 0 is accepted.
		/// </summary>
		private long defaultSubcontractorDesignId;
		[Description("This is the subcontractor confirmation note design that will be used when printing confirmation notes.  You can choose a different design for certain suppliers on the supplier form.")]
		[Display( Name = "Default subcontractor confirmation note design", Order = 23, GroupName = "System options" )]
		public long DefaultSubcontractorDesignId
		{
			get { return this.defaultSubcontractorDesignId; }
			set
			{
				if (OnPropertyChanging(defaultSubcontractorDesignId, value))
				{
					this.defaultSubcontractorDesignId = value;
					OnValidateProperty("DefaultSubcontractorDesignId");
					OnPropertyChanged("DefaultSubcontractorDesignId");
				}
			}						
		}
		
		/// <summary>
		/// No business rule is registered for this id, so a new object passes validation with 0.
		/// </summary>
		private long defaultCollectionNoteDesignId;
		[Description("This is the collection note design that will be used when printing collection notes.  You can choose a different design for certain customers on the customer form.")]
		[Display( Name = "Default collection note design", Order = 24, GroupName = "System options" )]
		public long DefaultCollectionNoteDesignId
		{
			get { return this.defaultCollectionNoteDesignId; }
			set
			{
				if (OnPropertyChanging(defaultCollectionNoteDesignId, value))
				{
					this.defaultCollectionNoteDesignId = value;
					OnValidateProperty("DefaultCollectionNoteDesignId");
					OnPropertyChanged("DefaultCollectionNoteDesignId");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, so a new object keeps planned stop order.
		/// </summary>
		private bool driversDecideStopOrder;
		[Description("When job geo-fencing is being used, allow the order the fences are crossed to be at the discretion of the vehicles driver, instead of the order they were planned on the job planner. Drivers cannot change the order of their loads when they are assigned more than one load in a day.")]
		[Display( Name = "Drivers decide stop order", Order = 25, GroupName = "System options" )]
		public bool DriversDecideStopOrder
		{
			get { return this.driversDecideStopOrder; }
			set
			{
				if (OnPropertyChanging(driversDecideStopOrder, value))
				{
					this.driversDecideStopOrder = value;
					OnValidateProperty("DriversDecideStopOrder");
					OnPropertyChanged("DriversDecideStopOrder");
				}
			}						
		}
		
		/// <summary>
		/// Display Order 26 is shared with WarnWhenVehicleLimitsExceeded.
		/// </summary>
		private bool warnWhenDriverLicenseExpires;
		[Description("The job planner will warn the user if a driver is allocated to work when his driving licence expiry date is on or before the planning date.")]
		[Display( Name = "Warn when driver licence expires", Order = 26, GroupName = "System options" )]
		public bool WarnWhenDriverLicenseExpires
		{
			get { return this.warnWhenDriverLicenseExpires; }
			set
			{
				if (OnPropertyChanging(warnWhenDriverLicenseExpires, value))
				{
					this.warnWhenDriverLicenseExpires = value;
					OnValidateProperty("WarnWhenDriverLicenseExpires");
					OnPropertyChanged("WarnWhenDriverLicenseExpires");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false. It is independent of the licence warning flag above.
		/// </summary>
		private bool warnWhenVehicleLimitsExceeded;
		[Description("The job planner will warn the user if a vehicles maximum quantity, weight or volume is exceeded by one of its assigned loads.")]
		[Display( Name = "Warn when vehicle limits exceeded", Order = 26, GroupName = "System options" )]
		public bool WarnWhenVehicleLimitsExceeded
		{
			get { return this.warnWhenVehicleLimitsExceeded; }
			set
			{
				if (OnPropertyChanging(warnWhenVehicleLimitsExceeded, value))
				{
					this.warnWhenVehicleLimitsExceeded = value;
					OnValidateProperty("WarnWhenVehicleLimitsExceeded");
					OnPropertyChanged("WarnWhenVehicleLimitsExceeded");
				}
			}						
		}
		
		/// <summary>
		/// Display Order 28 is shared with MinutesForLateIndicator.
		/// </summary>
		private bool warnOnDuplicateOrderNumbers;
		[Description("The input jobs form will warn the user if they try to create a job with an order number that has already been used for the customer.")]
		[Display( Name = "Warn on duplicate order numbers", Order = 28, GroupName = "System options" )]
		public bool WarnOnDuplicateOrderNumbers
		{
			get { return this.warnOnDuplicateOrderNumbers; }
			set
			{
				if (OnPropertyChanging(warnOnDuplicateOrderNumbers, value))
				{
					this.warnOnDuplicateOrderNumbers = value;
					OnValidateProperty("WarnOnDuplicateOrderNumbers");
					OnPropertyChanged("WarnOnDuplicateOrderNumbers");
				}
			}						
		}
		
		/// <summary>
		/// No bound is checked, and the default is 0. A negative value such as -10 is stored as
		/// given.
		/// </summary>
		private int minutesForLateIndicator;
		[Description("The number of minutes that a jobs delivery time needs to be late by, before it is shown as late on the job planner. ")]
		[Display( Name = "Minutes for late indicator", Order = 28, GroupName = "System options" )]
		public int MinutesForLateIndicator
		{
			get { return this.minutesForLateIndicator; }
			set
			{
				if (OnPropertyChanging(minutesForLateIndicator, value))
				{
					this.minutesForLateIndicator = value;
					OnValidateProperty("MinutesForLateIndicator");
					OnPropertyChanged("MinutesForLateIndicator");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule requires a template to be chosen.
		/// </summary>
		private long defaultInvoiceEmailTemplateId;
		[Description("This is the email that will be sent to your customer with the invoice.")]
		[Display( Name = "Default invoice email design", Order = 29, GroupName = "System options" )]
		public long DefaultInvoiceEmailTemplateId
		{
			get { return this.defaultInvoiceEmailTemplateId; }
			set
			{
				if (OnPropertyChanging(defaultInvoiceEmailTemplateId, value))
				{
					this.defaultInvoiceEmailTemplateId = value;
					OnValidateProperty("DefaultInvoiceEmailTemplateId");
					OnPropertyChanged("DefaultInvoiceEmailTemplateId");
				}
			}						
		}
		
		/// <summary>
		/// The four include flags that start here are independent, and no setter reads another.
		/// </summary>
		private bool includeProofdocumentsInInvoiceEmail;
		[Description("Do you want to include the job proof documents with the invoice when it is emailed to the customer?")]
		[Display( Name = "Include proof documentation", Order = 30, GroupName = "System options" )]
		public bool IncludeProofdocumentsInInvoiceEmail
		{
			get { return this.includeProofdocumentsInInvoiceEmail; }
			set
			{
				if (OnPropertyChanging(includeProofdocumentsInInvoiceEmail, value))
				{
					this.includeProofdocumentsInInvoiceEmail = value;
					OnValidateProperty("IncludeProofdocumentsInInvoiceEmail");
					OnPropertyChanged("IncludeProofdocumentsInInvoiceEmail");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only this field and its notification are affected.
		/// </summary>
		private bool includeJobAttachmentsInInvoiceEmail;
		[Description("Do you want to include the job attachments with the invoice when it is emailed to the customer?")]
		[Display( Name = "Include job attachments", Order = 31, GroupName = "System options" )]
		public bool IncludeJobAttachmentsInInvoiceEmail
		{
			get { return this.includeJobAttachmentsInInvoiceEmail; }
			set
			{
				if (OnPropertyChanging(includeJobAttachmentsInInvoiceEmail, value))
				{
					this.includeJobAttachmentsInInvoiceEmail = value;
					OnValidateProperty("IncludeJobAttachmentsInInvoiceEmail");
					OnPropertyChanged("IncludeJobAttachmentsInInvoiceEmail");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false. It is separate from IncludeCollectionNoteInInvoiceEmail.
		/// </summary>
		private bool includeDeliveryNoteInInvoiceEmail;
		[Description("Generate delivery notes with the POD signature when invoicing.")]
		[Display( Name = "Generate delivery note when invoicing", Order = 32, GroupName = "System options" )]
		public bool IncludeDeliveryNoteInInvoiceEmail
		{
			get { return this.includeDeliveryNoteInInvoiceEmail; }
			set
			{
				if (OnPropertyChanging(includeDeliveryNoteInInvoiceEmail, value))
				{
					this.includeDeliveryNoteInInvoiceEmail = value;
					OnValidateProperty("IncludeDeliveryNoteInInvoiceEmail");
					OnPropertyChanged("IncludeDeliveryNoteInInvoiceEmail");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false. It is separate from the delivery note flag above.
		/// </summary>
		private bool includeCollectionNoteInInvoiceEmail;
		[Description("Generate collection notes with the POC signature when invoicing.")]
		[Display( Name = "Generate collection note when invoicing", Order = 33, GroupName = "System options" )]
		public bool IncludeCollectionNoteInInvoiceEmail
		{
			get { return this.includeCollectionNoteInInvoiceEmail; }
			set
			{
				if (OnPropertyChanging(includeCollectionNoteInInvoiceEmail, value))
				{
					this.includeCollectionNoteInInvoiceEmail = value;
					OnValidateProperty("IncludeCollectionNoteInInvoiceEmail");
					OnPropertyChanged("IncludeCollectionNoteInInvoiceEmail");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it.
		/// </summary>
		private long defaultTermsAndConditionsId;
		[Description("These are the terms and conditions that will be printed on your invoices, unless an alternative is selected on the customer.")]
		[Display( Name = "Default invoice terms and conditions", Order = 34, GroupName = "System options" )]
		public long DefaultTermsAndConditionsId
		{
			get { return this.defaultTermsAndConditionsId; }
			set
			{
				if (OnPropertyChanging(defaultTermsAndConditionsId, value))
				{
					this.defaultTermsAndConditionsId = value;
					OnValidateProperty("DefaultTermsAndConditionsId");
					OnPropertyChanged("DefaultTermsAndConditionsId");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it. It is separate from
		/// DefaultTermsAndConditionsId.
		/// </summary>
		private long defaultSubbyTermsAndConditionsId;
		[Description("These are the terms and conditions that will be printed on your subcontractor confirmation notes, unless an alternative is selected on the supplier.")]
		[Display( Name = "Default subcontractor note terms and conditions", Order = 35, GroupName = "System options" )]
		public long DefaultSubbyTermsAndConditionsId
		{
			get { return this.defaultSubbyTermsAndConditionsId; }
			set
			{
				if (OnPropertyChanging(defaultSubbyTermsAndConditionsId, value))
				{
					this.defaultSubbyTermsAndConditionsId = value;
					OnValidateProperty("DefaultSubbyTermsAndConditionsId");
					OnPropertyChanged("DefaultSubbyTermsAndConditionsId");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at the enum's zero value. Display Order 36 is shared with
		/// AccountingSystemReference.
		/// </summary>
		private AccountingSystem accountingSystem;
		[Description("This is the accounting system daybooks will be generated for by produce invoices.")]
		[Display( Name = "Accounting system", Order = 36, GroupName = "System options" )]
		public AccountingSystem AccountingSystem
		{
			get { return this.accountingSystem; }
			set
			{
				if (OnPropertyChanging(accountingSystem, value))
				{
					this.accountingSystem = value;
					OnValidateProperty("AccountingSystem");
					OnPropertyChanged("AccountingSystem");
				}
			}						
		}
		
		/// <summary>
		/// The value is "" from both the initialiser and the constructor.
		/// </summary>
		private string accountingSystemReference = "";
		[Description("This is the text that will be used in the details or reference field when invoices are linked to an accounting system.")]
		[Display( Name = "Accounting system reference text", Order = 36, GroupName = "System options" )]
		public string AccountingSystemReference
		{
			get { return this.accountingSystemReference; }
			set
			{
				if (OnPropertyChanging(accountingSystemReference, value))
				{
					this.accountingSystemReference = value;
					OnValidateProperty("AccountingSystemReference");
					OnPropertyChanged("AccountingSystemReference");
				}
			}						
		}
		
		/// <summary>
		/// ValidateRevenueAnalysisId fails 0, so a new object fails that rule once the licence
		/// rules are registered.
		/// </summary>
		private long revenueAnalysisId;
		[Description("This is the default revenue analysis code to apply.")]
		[Display( Name = "Default revenue analysis", Order = 37, GroupName = "System options" )]
		public long RevenueAnalysisId
		{
			get { return this.revenueAnalysisId; }
			set
			{
				if (OnPropertyChanging(revenueAnalysisId, value))
				{
					this.revenueAnalysisId = value;
					OnValidateProperty("RevenueAnalysisId");
					OnPropertyChanged("RevenueAnalysisId");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at 0.0, which passes the inclusive 0 to 100 rule.
		/// </summary>
		private double defaultVehicleRevenuePercent;
		[Description("The percentage of revenue assigned to the vehicle when jobs are planned on the job planner.  The remaining revenue will be allocated to the trailer.")]
		[Display( Name = "Default vehicle revenue percentage", Order = 38, GroupName = "System options" )]
		public double DefaultVehicleRevenuePercent
		{
			get { return this.defaultVehicleRevenuePercent; }
			set
			{
				if (OnPropertyChanging(defaultVehicleRevenuePercent, value))
				{
					this.defaultVehicleRevenuePercent = value;
					OnValidateProperty("DefaultVehicleRevenuePercent");
					OnPropertyChanged("DefaultVehicleRevenuePercent");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and no other setter reads it.
		/// </summary>
		private bool selectContactInJobInput;
		[Description("Allow the selection of a customer contact when adding a new job.  This will be printed on delivery notes and invoices.")]
		[Display( Name = "Select customer contact during job input", Order = 39, GroupName = "System options" )]
		public bool SelectContactInJobInput
		{
			get { return this.selectContactInJobInput; }
			set
			{
				if (OnPropertyChanging(selectContactInJobInput, value))
				{
					this.selectContactInJobInput = value;
					OnValidateProperty("SelectContactInJobInput");
					OnPropertyChanged("SelectContactInJobInput");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false. It is independent of SelectContactInJobInput.
		/// </summary>
		private bool selectLocationContactsInJobInput;
		[Description("Allow the selection of location contacts when adding a new job.")]
		[Display( Name = "Select locations contacts during job input", Order = 40, GroupName = "System options" )]
		public bool SelectLocationContactsInJobInput
		{
			get { return this.selectLocationContactsInJobInput; }
			set
			{
				if (OnPropertyChanging(selectLocationContactsInJobInput, value))
				{
					this.selectLocationContactsInJobInput = value;
					OnValidateProperty("SelectLocationContactsInJobInput");
					OnPropertyChanged("SelectLocationContactsInJobInput");
				}
			}						
		}
		
		/// <summary>
		/// Despite the Manifest wording, this sits in System options and is not handed to
		/// AddToSettings.
		/// </summary>
		private string manifestTermsAndConditionsText = "";
		[Description("Enter the basic terms and conditions to display on the paper manifest.  This will be printed on the manifest documents.")]
		[Display( Name = "Manifest terms & conditions", Order = 41, GroupName = "System options" )]
		public string ManifestTermsAndConditionsText
		{
			get { return this.manifestTermsAndConditionsText; }
			set
			{
				if (OnPropertyChanging(manifestTermsAndConditionsText, value))
				{
					this.manifestTermsAndConditionsText = value;
					OnValidateProperty("ManifestTermsAndConditionsText");
					OnPropertyChanged("ManifestTermsAndConditionsText");
				}
			}						
		}
		
		/// <summary>
		/// The default is the culture name en-GB.
		/// </summary>
		private string defaultRegionCode = "en-GB";
		[Description("Choose the region format for any printed documents that the system will produce.")]
		[Display( Name = "Regional format for documents", Order = 42, GroupName = "System options" )]
		public string DefaultRegionCode
		{
			// Any string is accepted, including "" or null. No check against known culture names
			// is made here.
			get { return this.defaultRegionCode; }
			set
			{
				if (OnPropertyChanging(defaultRegionCode, value))
				{
					this.defaultRegionCode = value;
					OnValidateProperty("DefaultRegionCode");
					OnPropertyChanged("DefaultRegionCode");
				}
			}						
		}
		
		/// <summary>
		/// Display Order 42 is shared with DefaultRegionCode. The field starts at the enum's zero
		/// value.
		/// </summary>
		private ChargeType defaultChargeType;
		[Description("The charge type of new jobs will be set to this automatically.  You can change it on each job if necessary.")]
		[Display( Name = "Default charge type", Order = 42, GroupName = "System options" )]
		public ChargeType DefaultChargeType
		{
			get { return this.defaultChargeType; }
			set
			{
				if (OnPropertyChanging(defaultChargeType, value))
				{
					this.defaultChargeType = value;
					OnValidateProperty("DefaultChargeType");
					OnPropertyChanged("DefaultChargeType");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool bioMassSupplier;
		[Description("Enables the biomass supplier features in this company.")]
		[Display( Name = "Biomass supplier", Order = 43, GroupName = "System options" )]
		public bool BioMassSupplier
		{
			get { return this.bioMassSupplier; }
			set
			{
				if (OnPropertyChanging(bioMassSupplier, value))
				{
					this.bioMassSupplier = value;
					OnValidateProperty("BioMassSupplier");
					OnPropertyChanged("BioMassSupplier");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool tailLiftChecks;
		[Description("Turn on features that allow tail lift equipped vehicles to be requested during job entry.  The job planner will warn the user if a tail lift vehicle is not used for a job that requires one.")]
		[Display( Name = "Tail lift vehicle checks", Order = 44, GroupName = "System options" )]
		public bool TailLiftChecks
		{
			get { return this.tailLiftChecks; }
			set
			{
				if (OnPropertyChanging(tailLiftChecks, value))
				{
					this.tailLiftChecks = value;
					OnValidateProperty("TailLiftChecks");
					OnPropertyChanged("TailLiftChecks");
				}
			}						
		}
		
		/// <summary>
		/// A new object holds 0, which lies outside 1 to 5, because the clamp runs only inside the
		/// setter and not for the field's default.
		/// </summary>
		private int defaultDiaryLine;
		[Description("The address line that will be usually be marked as the diary line when new jobs are created.  It can be changed on each job as required.  The diary line is displayed in the job planner.")]
		[Display( Name = "Default diary line", Order = 45, GroupName = "System options" )]
		public int DefaultDiaryLine
		{
			get { return this.defaultDiaryLine; }
			set
			{
				if (OnPropertyChanging(defaultDiaryLine, value))
				{
					this.defaultDiaryLine = value;
					// Diary lines run from 1 to 5. Any value outside that range, such as 0 or 6,
					// is replaced with 1 before validation and notification, so listeners only
					// ever see the clamped value. The clamp runs only when OnPropertyChanging
					// accepts the new value.
					if (defaultDiaryLine < 1 || defaultDiaryLine > 5) { defaultDiaryLine = 1; }
					OnValidateProperty("DefaultDiaryLine");
					OnPropertyChanged("DefaultDiaryLine");
				}
			}						
		}
		
		/// <summary>
		/// This is held as a plain int. This class gives no meaning to particular numbers and
		/// checks no range.
		/// </summary>
		private int changeDeliveryDateWhenPlanning;
		[Description("When a job stage is added to a load in the job planner, this setting will determine whether the delivery date of the stage remains unchanged even if the load date differs, or if the delivery date is always changed to match the load date, or if the setting on the customer is used determine whether the delivery date is changed.")]
		[Display( Name = "Change delivery date when planning jobs", Order = 46, GroupName = "System options" )]
		public int ChangeDeliveryDateWhenPlanning
		{
			get { return this.changeDeliveryDateWhenPlanning; }
			set
			{
				if (OnPropertyChanging(changeDeliveryDateWhenPlanning, value))
				{
					this.changeDeliveryDateWhenPlanning = value;
					OnValidateProperty("ChangeDeliveryDateWhenPlanning");
					OnPropertyChanged("ChangeDeliveryDateWhenPlanning");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool autoLinkCollectionStops;
		[Description("When checked, all collection stops that are dropped onto the planning pane loads will be added as stop one and linked together.  If further stops are dropped onto the load, the collections will be added to the stop one linked set.")]
		[Display( Name = "Automatically link collection stops", Order = 47, GroupName = "System options" )]
		public bool AutoLinkCollectionStops
		{
			get { return this.autoLinkCollectionStops; }
			set
			{
				if (OnPropertyChanging(autoLinkCollectionStops, value))
				{
					this.autoLinkCollectionStops = value;
					OnValidateProperty("AutoLinkCollectionStops");
					OnPropertyChanged("AutoLinkCollectionStops");
				}
			}						
		}
		
		/// <summary>
		/// The StandardJob setter also writes this field directly, and those writes raise no
		/// notification under this name.
		/// </summary>
		private long defaultWarehouseJobTemplateId;
		[Description("The default job template that is used to create the job when a consignment is sent from the warehouse.")]
		[Display( Name = "Default warehouse job template", Order = 48, GroupName = "System options" )]
		public long DefaultWarehouseJobTemplateId
		{
			get { return this.defaultWarehouseJobTemplateId; }
			set
			{
				if (OnPropertyChanging(defaultWarehouseJobTemplateId, value))
				{
					this.defaultWarehouseJobTemplateId = value;
					OnValidateProperty("DefaultWarehouseJobTemplateId");
					OnPropertyChanged("DefaultWarehouseJobTemplateId");
				}
			}						
		}
		
		/// <summary>
		/// This holds a reference separate from the id. Setting DefaultWarehouseJobTemplateId does
		/// not update it, so the two can differ until one is reassigned.
		/// </summary>
		private StandardJob standardJob;
		/// <summary>
		/// This is excluded from serialisation. Only DefaultWarehouseJobTemplateId is stored, so
		/// this reference must be re-attached after loading.
		/// </summary>
		[XmlIgnore]
		public StandardJob StandardJob
		{
			get { return this.standardJob; }
			set
			{
				// This compares by reference, not by Id. Assigning a different instance that has
				// the same Id still counts as a change.
				if (this.standardJob != value)
				{
					// For example, assigning a job whose Id is 42 sets the id field to 42, and
					// assigning null afterwards sets it to 0.
					this.standardJob = value;
					// The template id is written straight to the field, not through
					// DefaultWarehouseJobTemplateId. No validation or change notification is
					// raised for the id. A null job maps to id 0, which is used as "none".
					if (this.standardJob == null) { this.defaultWarehouseJobTemplateId = 0; }
					else { this.defaultWarehouseJobTemplateId = this.standardJob.Id; }
					// Only the StandardJob name is announced. OnPropertyChanging and
					// OnValidateProperty are not called in this setter.
					OnPropertyChanged("StandardJob");
				}
			}			
		}

		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool showGoodsCode;
		[Description("Goods records must be assigned a unique code and can be selected using that code.")]
		[Display( Name = "Use goods codes", Order = 50, GroupName = "Goods" )]
		public bool ShowGoodsCode
		{
			get { return this.showGoodsCode; }
			set
			{
				if (OnPropertyChanging(showGoodsCode, value))
				{
					this.showGoodsCode = value;
					OnValidateProperty("ShowGoodsCode");
					OnPropertyChanged("ShowGoodsCode");
				}
			}						
		}
		
		/// <summary>
		/// The value starts as "" from both the initialiser and the constructor.
		/// </summary>
		private string goodsQuantityDescriptionOne = "";
		[Description("The label name for the Additional 1 quantity on goods lines when creating a job.")]
		[Display( Name = "Goods quantity description 1", Order = 51, GroupName = "Goods" )]
		public string GoodsQuantityDescriptionOne
		{
			get { return this.goodsQuantityDescriptionOne; }
			set
			{
				if (OnPropertyChanging(goodsQuantityDescriptionOne, value))
				{
					this.goodsQuantityDescriptionOne = value;
					OnValidateProperty("GoodsQuantityDescriptionOne");
					OnPropertyChanged("GoodsQuantityDescriptionOne");
				}
			}						
		}
		
		/// <summary>
		/// The value starts as "" from both the initialiser and the constructor.
		/// </summary>
		private string goodsQuantityDescriptionTwo = "";
		[Description("The label name for the Additional 2 quantity on goods lines when creating a job.")]
		[Display( Name = "Goods quantity description 2", Order = 52, GroupName = "Goods" )]
		public string GoodsQuantityDescriptionTwo
		{
			get { return this.goodsQuantityDescriptionTwo; }
			set
			{
				if (OnPropertyChanging(goodsQuantityDescriptionTwo, value))
				{
					this.goodsQuantityDescriptionTwo = value;
					OnValidateProperty("GoodsQuantityDescriptionTwo");
					OnPropertyChanged("GoodsQuantityDescriptionTwo");
				}
			}						
		}
		
		/// <summary>
		/// The value starts as "" from both the initialiser and the constructor.
		/// </summary>
		private string goodsQuantityDescriptionThree = "";
		[Description("The label name for the Additional 3 quantity on goods lines when creating a job.")]
		[Display( Name = "Goods quantity description 3", Order = 53, GroupName = "Goods" )]
		public string GoodsQuantityDescriptionThree
		{
			get { return this.goodsQuantityDescriptionThree; }
			set
			{
				if (OnPropertyChanging(goodsQuantityDescriptionThree, value))
				{
					this.goodsQuantityDescriptionThree = value;
					OnValidateProperty("GoodsQuantityDescriptionThree");
					OnPropertyChanged("GoodsQuantityDescriptionThree");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool useHazardousGoods;
		[Description("Allow the selection of hazardous goods when creating jobs.")]
		[Display( Name = "Hazardous goods", Order = 54, GroupName = "Goods" )]
		public bool UseHazardousGoods
		{
			get { return this.useHazardousGoods; }
			set
			{
				if (OnPropertyChanging(useHazardousGoods, value))
				{
					this.useHazardousGoods = value;
					OnValidateProperty("UseHazardousGoods");
					OnPropertyChanged("UseHazardousGoods");
				}
			}						
		}
		
		/// <summary>
		/// This is independent of SkipZeroQuantityGoods. Either may be true alone.
		/// </summary>
		private bool printGoodsOnInvoice;
		[Description("Goods lines are printed on all invoice designs.")]
		[Display( Name = "Print goods lines on invoices", Order = 55, GroupName = "Goods" )]
		public bool PrintGoodsOnInvoice
		{
			get { return this.printGoodsOnInvoice; }
			set
			{
				if (OnPropertyChanging(printGoodsOnInvoice, value))
				{
					this.printGoodsOnInvoice = value;
					OnValidateProperty("PrintGoodsOnInvoice");
					OnPropertyChanged("PrintGoodsOnInvoice");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false. It is stored apart from PrintGoodsOnInvoice.
		/// </summary>
		private bool skipZeroQuantityGoods;
		[Description("Goods lines are skipped when printing all invoice designs if the quantity, weight and volume are zero.")]
		[Display( Name = "Skip zero quantity goods lines", Order = 56, GroupName = "Goods" )]
		public bool SkipZeroQuantityGoods
		{
			get { return this.skipZeroQuantityGoods; }
			set
			{
				if (OnPropertyChanging(skipZeroQuantityGoods, value))
				{
					this.skipZeroQuantityGoods = value;
					OnValidateProperty("SkipZeroQuantityGoods");
					OnPropertyChanged("SkipZeroQuantityGoods");
				}
			}						
		}
		
		/// <summary>
		/// An id of 0 means no default. That matches the GoodsStatusCode setter, which writes 0 for
		/// null.
		/// </summary>
		private long defaultGoodsStatusCodeId;
		[Description("The goods status code that will be used by default when barcodes are attached to a job, job stage or job goods item.  Leave this field blank if no default is required.")]
		[Display( Name = "Default goods status code", Order = 57, GroupName = "Goods" )]
		public long DefaultGoodsStatusCodeId
		{
			get { return this.defaultGoodsStatusCodeId; }
			set
			{
				if (OnPropertyChanging(defaultGoodsStatusCodeId, value))
				{
					this.defaultGoodsStatusCodeId = value;
					OnValidateProperty("DefaultGoodsStatusCodeId");
					OnPropertyChanged("DefaultGoodsStatusCodeId");
				}
			}						
		}
		
		/// <summary>
		/// The link runs one way. Setting DefaultGoodsStatusCodeId directly does not change this
		/// reference.
		/// </summary>
		private GoodsStatusCode goodsStatusCode;
		/// <summary>
		/// This is excluded from serialisation. DefaultGoodsStatusCodeId carries the persisted
		/// value.
		/// </summary>
		[XmlIgnore]
		public GoodsStatusCode GoodsStatusCode
		{
			get { return this.goodsStatusCode; }
			set
			{
				if (this.goodsStatusCode != value)
				{
					this.goodsStatusCode = value;
					// A null code stores 0 as "no default", and any other code stores its Id. The
					// id field is written directly, so no notification is raised for
					// DefaultGoodsStatusCodeId.
					if (this.goodsStatusCode == null) { this.defaultGoodsStatusCodeId = 0; }
					else { this.defaultGoodsStatusCodeId = this.goodsStatusCode.Id; }
					// For example, a code whose Id is 7 sets the id field to 7, and null
					// afterwards sets it to 0. Only GoodsStatusCode is announced.
					OnPropertyChanged("GoodsStatusCode");
				}
			}			
		}
		
		/// <summary>
		/// An id of 0 means no default. The DefaultGoodsConformanceCode setter writes 0 for null.
		/// </summary>
		private long defaultGoodsConformanceCodeId;
		[Description("The goods conformance code that will be used by default when barcodes are attached to a job, job stage or job goods item.  Leave this field blank if no default is required.")]
		[Display( Name = "Default goods conformance code", Order = 58, GroupName = "Goods" )]
		public long DefaultGoodsConformanceCodeId
		{
			get { return this.defaultGoodsConformanceCodeId; }
			set
			{
				if (OnPropertyChanging(defaultGoodsConformanceCodeId, value))
				{
					this.defaultGoodsConformanceCodeId = value;
					OnValidateProperty("DefaultGoodsConformanceCodeId");
					OnPropertyChanged("DefaultGoodsConformanceCodeId");
				}
			}						
		}
		
		/// <summary>
		/// Setting DefaultGoodsConformanceCodeId directly does not change this reference.
		/// </summary>
		private GoodsConformanceCode defaultGoodsConformanceCode;
		/// <summary>
		/// This is excluded from serialisation. DefaultGoodsConformanceCodeId carries the persisted
		/// value.
		/// </summary>
		[XmlIgnore]
		public GoodsConformanceCode DefaultGoodsConformanceCode
		{
			get { return this.defaultGoodsConformanceCode; }
			set
			{
				if (this.defaultGoodsConformanceCode != value)
				{
					this.defaultGoodsConformanceCode = value;
					// A null code maps to id 0 and any other code maps to its Id. The id field is
					// written directly without notification.
					if (this.defaultGoodsConformanceCode == null) { this.defaultGoodsConformanceCodeId = 0; }
					else { this.defaultGoodsConformanceCodeId = this.defaultGoodsConformanceCode.Id; }
					OnPropertyChanged("DefaultGoodsConformanceCode");
				}
			}			
		}
		
		/// <summary>
		/// An id of 0 means no default. The DefaultBarcodeType setter writes 0 for null.
		/// </summary>
		private long defaultBarcodeTypeId;
		[Description("The barcode type that will be used by default when barcodes are attached to a job, job stage or job goods item.  Leave this field blank if no default is required.")]
		[Display( Name = "Default barcode type", Order = 59, GroupName = "Goods" )]
		public long DefaultBarcodeTypeId
		{
			get { return this.defaultBarcodeTypeId; }
			set
			{
				if (OnPropertyChanging(defaultBarcodeTypeId, value))
				{
					this.defaultBarcodeTypeId = value;
					OnValidateProperty("DefaultBarcodeTypeId");
					OnPropertyChanged("DefaultBarcodeTypeId");
				}
			}						
		}
		
		/// <summary>
		/// Setting DefaultBarcodeTypeId directly does not change this reference, and no
		/// OnPropertyChanging runs in its setter.
		/// </summary>
		private BarcodeType defaultBarcodeType;
		/// <summary>
		/// This is excluded from serialisation. DefaultBarcodeTypeId carries the persisted value.
		/// </summary>
		[XmlIgnore]
		public BarcodeType DefaultBarcodeType
		{
			get { return this.defaultBarcodeType; }
			set
			{
				if (this.defaultBarcodeType != value)
				{
					this.defaultBarcodeType = value;
					// A null type maps to id 0 and any other type maps to its Id. The id field is
					// written directly without notification.
					if (this.defaultBarcodeType == null) { this.defaultBarcodeTypeId = 0; }
					else { this.defaultBarcodeTypeId = this.defaultBarcodeType.Id; }
					OnPropertyChanged("DefaultBarcodeType");
				}
			}			
		}
		
		/// <summary>
		/// The field starts at the zero value of BarcodeLevel.
		/// </summary>
		private BarcodeLevel defaultBarcodeLevel;
		[Description("When barcodes are generated for a job, this is the default level that the barcodes will be created at.  It can be changed on each job as required.")]
		[Display( Name = "Generate barcodes for", Order = 60, GroupName = "Goods" )]
		public BarcodeLevel DefaultBarcodeLevel
		{
			get { return this.defaultBarcodeLevel; }
			set
			{
				if (OnPropertyChanging(defaultBarcodeLevel, value))
				{
					this.defaultBarcodeLevel = value;
					OnValidateProperty("DefaultBarcodeLevel");
					OnPropertyChanged("DefaultBarcodeLevel");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at 0, and no bound is checked.
		/// </summary>
		private int defaultNumberOfLabelsPerPallet;
		[Description("The default number of labels that will be created for each pallet when pallet labels are printed.  You will be able to change this number whenever you print pallet labels. It is usual to put two labels on each pallet.")]
		[Display( Name = "Default no. of labels per pallet", Order = 61, GroupName = "Goods" )]
		public int DefaultNumberOfLabelsPerPallet
		{
			get { return this.defaultNumberOfLabelsPerPallet; }
			set
			{
				if (OnPropertyChanging(defaultNumberOfLabelsPerPallet, value))
				{
					this.defaultNumberOfLabelsPerPallet = value;
					OnValidateProperty("DefaultNumberOfLabelsPerPallet");
					OnPropertyChanged("DefaultNumberOfLabelsPerPallet");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool autoGenerateBarcodesWhenJobIsCreated;
		[Description("If this option is turned on, barcodes will be automatically generated for every new job using the default settings above.")]
		[Display( Name = "Auto-generate barcodes when job is created", Order = 62, GroupName = "Goods" )]
		public bool AutoGenerateBarcodesWhenJobIsCreated
		{
			get { return this.autoGenerateBarcodesWhenJobIsCreated; }
			set
			{
				if (OnPropertyChanging(autoGenerateBarcodesWhenJobIsCreated, value))
				{
					this.autoGenerateBarcodesWhenJobIsCreated = value;
					OnValidateProperty("AutoGenerateBarcodesWhenJobIsCreated");
					OnPropertyChanged("AutoGenerateBarcodesWhenJobIsCreated");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool wasteHandler;
		[Description("Enables the waste handling features in this company.")]
		[Display( Name = "Waste handling", Order = 70, GroupName = "Waste handling" )]
		public bool WasteHandler
		{
			get { return this.wasteHandler; }
			set
			{
				if (OnPropertyChanging(wasteHandler, value))
				{
					this.wasteHandler = value;
					OnValidateProperty("WasteHandler");
					OnPropertyChanged("WasteHandler");
				}
			}						
		}
		
		/// <summary>
		/// Unlike most strings here, this has no initialiser and is not set in the constructor, so
		/// a new object holds null.
		/// </summary>
		private string wasteCarrierRegNumber;
		[Description("Your waste handler registration number.")]
		[Display( Name = "Waste handler registration number", Order = 71, GroupName = "Waste handling" )]
		public string WasteCarrierRegistrationNumber
		{
			get { return this.wasteCarrierRegNumber; }
			set
			{
				if (OnPropertyChanging(wasteCarrierRegNumber, value))
				{
					this.wasteCarrierRegNumber = value;
					OnValidateProperty("WasteCarrierRegistrationNumber");
					OnPropertyChanged("WasteCarrierRegistrationNumber");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it.
		/// </summary>
		private long wasteCarrierTermsAndConditonsId;
		[Description("These are the terms and conditions that will be printed on your waste handling note.")]
		[Display( Name = "Terms and conditions", Order = 72, GroupName = "Waste handling" )]
		public long WasteCarrierTermsAndConditonsId
		{
			get { return this.wasteCarrierTermsAndConditonsId; }
			set
			{
				if (OnPropertyChanging(wasteCarrierTermsAndConditonsId, value))
				{
					this.wasteCarrierTermsAndConditonsId = value;
					OnValidateProperty("WasteCarrierTermsAndConditonsId");
					OnPropertyChanged("WasteCarrierTermsAndConditonsId");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it.
		/// </summary>
		private long defaultWasteTransferNoteId;
		[Description("This is the waste transfer design that will be used when printing waste transfer notes.")]
		[Display( Name = "Default waste transfer note design", Order = 73, GroupName = "Waste handling" )]
		public long DefaultWasteTransferNoteId
		{
			get { return this.defaultWasteTransferNoteId; }
			set
			{
				if (OnPropertyChanging(defaultWasteTransferNoteId, value))
				{
					this.defaultWasteTransferNoteId = value;
					OnValidateProperty("DefaultWasteTransferNoteId");
					OnPropertyChanged("DefaultWasteTransferNoteId");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false. It is independent of the invoice email include flags.
		/// </summary>
		private bool includeWasteTransferNoteInInvoiceEmail;
		[Description("Do you want to include the waste transfer documents with the invoice when it is emailed to the customer?")]
		[Display( Name = "Generate waste transfer notes when invoicing", Order = 74, GroupName = "Waste handling" )]
		public bool IncludeWasteTransferNoteInInvoiceEmail
		{
			get { return this.includeWasteTransferNoteInInvoiceEmail; }
			set
			{
				if (OnPropertyChanging(includeWasteTransferNoteInInvoiceEmail, value))
				{
					this.includeWasteTransferNoteInInvoiceEmail = value;
					OnValidateProperty("IncludeWasteTransferNoteInInvoiceEmail");
					OnPropertyChanged("IncludeWasteTransferNoteInInvoiceEmail");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it.
		/// </summary>
		private long defaultWebPageDesignId;
		[Description("This is the document design that will be applied to the website allowing you to easily add your corporate colours.")]
		[Display( Name = "Default web page design", Order = 80, GroupName = "Customer website" )]
		public long DefaultWebPageDesignId
		{
			get { return this.defaultWebPageDesignId; }
			set
			{
				if (OnPropertyChanging(defaultWebPageDesignId, value))
				{
					this.defaultWebPageDesignId = value;
					OnValidateProperty("DefaultWebPageDesignId");
					OnPropertyChanged("DefaultWebPageDesignId");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it.
		/// </summary>
		private long defaultJobAcceptEmailId;
		[Description("This is the email that will be sent to your customer when you accept a job from the website.")]
		[Display( Name = "Accept job email design", Order = 81, GroupName = "Customer website" )]
		public long DefaultJobAcceptEmailId
		{
			get { return this.defaultJobAcceptEmailId; }
			set
			{
				if (OnPropertyChanging(defaultJobAcceptEmailId, value))
				{
					this.defaultJobAcceptEmailId = value;
					OnValidateProperty("DefaultJobAcceptEmailId");
					OnPropertyChanged("DefaultJobAcceptEmailId");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0. It is independent of DefaultJobAcceptEmailId.
		/// </summary>
		private long defaultJobRejectEmailId;
		[Description("This is the email that will be sent to your customer when you reject a job from the website.")]
		[Display( Name = "Reject job email design", Order = 82, GroupName = "Customer website" )]
		public long DefaultJobRejectEmailId
		{
			get { return this.defaultJobRejectEmailId; }
			set
			{
				if (OnPropertyChanging(defaultJobRejectEmailId, value))
				{
					this.defaultJobRejectEmailId = value;
					OnValidateProperty("DefaultJobRejectEmailId");
					OnPropertyChanged("DefaultJobRejectEmailId");
				}
			}						
		}
		
		/// <summary>
		/// This id lacks the Id suffix in its name but is held as a long like the other email ids.
		/// </summary>
		private long defaultJobAmendAcceptEmail;
		[Description("This is the email that will be sent to your customer when you accept a job amendment from the website.")]
		[Display( Name = "Accept job amendment email design", Order = 83, GroupName = "Customer website" )]
		public long DefaultJobAmendAcceptEmail
		{
			get { return this.defaultJobAmendAcceptEmail; }
			set
			{
				if (OnPropertyChanging(defaultJobAmendAcceptEmail, value))
				{
					this.defaultJobAmendAcceptEmail = value;
					OnValidateProperty("DefaultJobAmendAcceptEmail");
					OnPropertyChanged("DefaultJobAmendAcceptEmail");
				}
			}						
		}
		
		/// <summary>
		/// This is a long id, starting at 0, with no rule.
		/// </summary>
		private long defaultJobAmendRejectEmail;
		[Description("This is the email that will be sent to your customer when you reject a job amendment from the website.")]
		[Display( Name = "Reject job amendment email design", Order = 84, GroupName = "Customer website" )]
		public long DefaultJobAmendRejectEmail
		{
			get { return this.defaultJobAmendRejectEmail; }
			set
			{
				if (OnPropertyChanging(defaultJobAmendRejectEmail, value))
				{
					this.defaultJobAmendRejectEmail = value;
					OnValidateProperty("DefaultJobAmendRejectEmail");
					OnPropertyChanged("DefaultJobAmendRejectEmail");
				}
			}						
		}
		
		/// <summary>
		/// This is a long id, starting at 0, with no rule.
		/// </summary>
		private long defaultJobDeleteAcceptEmail;
		[Description("This is the email that will be sent to your customer when you accept a job cancellation from the website.")]
		[Display( Name = "Accept job cancellation email design", Order = 85, GroupName = "Customer website" )]
		public long DefaultJobDeleteAcceptEmail
		{
			get { return this.defaultJobDeleteAcceptEmail; }
			set
			{
				if (OnPropertyChanging(defaultJobDeleteAcceptEmail, value))
				{
					this.defaultJobDeleteAcceptEmail = value;
					OnValidateProperty("DefaultJobDeleteAcceptEmail");
					OnPropertyChanged("DefaultJobDeleteAcceptEmail");
				}
			}						
		}
		
		/// <summary>
		/// This is a long id, starting at 0, with no rule.
		/// </summary>
		private long defaultJobDeleteRejectEmail;
		[Description("This is the email that will be sent to your customer when you reject a job cancellation from the website.")]
		[Display( Name = "Reject job cancellation email design", Order = 86, GroupName = "Customer website" )]
		public long DefaultJobDeleteRejectEmail
		{
			get { return this.defaultJobDeleteRejectEmail; }
			set
			{
				if (OnPropertyChanging(defaultJobDeleteRejectEmail, value))
				{
					this.defaultJobDeleteRejectEmail = value;
					OnValidateProperty("DefaultJobDeleteRejectEmail");
					OnPropertyChanged("DefaultJobDeleteRejectEmail");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it.
		/// </summary>
		private long myPartnerRecordDocumentDesignId;
		[Description("This is the document design that will be applied to any partner job planner tiles that represent your business.")]
		[Display( Name = "Partnership branding", Order = 90, GroupName = "Partnership setup" )]
		public long MyPartnerRecordDocumentDesignId
		{
			get { return this.myPartnerRecordDocumentDesignId; }
			set
			{
				if (OnPropertyChanging(myPartnerRecordDocumentDesignId, value))
				{
					this.myPartnerRecordDocumentDesignId = value;
					OnValidateProperty("MyPartnerRecordDocumentDesignId");
					OnPropertyChanged("MyPartnerRecordDocumentDesignId");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it.
		/// </summary>
		private long defaultQuoteDesignId;
		[Description("This is the quotation design that will be used when generating quotations.  You can choose a different design for certain customers on the customer form.")]
		[Display( Name = "Default quotation design", Order = 100, GroupName = "Quotations" )]
		public long DefaultQuoteDesignId
		{
			get { return this.defaultQuoteDesignId; }
			set
			{
				if (OnPropertyChanging(defaultQuoteDesignId, value))
				{
					this.defaultQuoteDesignId = value;
					OnValidateProperty("DefaultQuoteDesignId");
					OnPropertyChanged("DefaultQuoteDesignId");
				}
			}						
		}
		
		/// <summary>
		/// This is a long id without an Id suffix in its name, starting at 0.
		/// </summary>
		private long defaultQuoteEmailTemplate;
		[Description("This is the email that will be sent to your customer with the quotation.")]
		[Display( Name = "Default quotation email design", Order = 101, GroupName = "Quotations" )]
		public long DefaultQuoteEmailTemplate
		{
			get { return this.defaultQuoteEmailTemplate; }
			set
			{
				if (OnPropertyChanging(defaultQuoteEmailTemplate, value))
				{
					this.defaultQuoteEmailTemplate = value;
					OnValidateProperty("DefaultQuoteEmailTemplate");
					OnPropertyChanged("DefaultQuoteEmailTemplate");
				}
			}						
		}
		
		/// <summary>
		/// The id starts at 0, and no rule checks it.
		/// </summary>
		private long defaultQuoteTermsAndConditionsId;
		[Description("These are the terms and conditions that will be printed on your quotations, unless an alternative is selected on the customer.")]
		[Display( Name = "Default quotation terms and conditions", Order = 102, GroupName = "Quotations" )]
		public long DefaultQuoteTermsAndConditionsId
		{
			get { return this.defaultQuoteTermsAndConditionsId; }
			set
			{
				if (OnPropertyChanging(defaultQuoteTermsAndConditionsId, value))
				{
					this.defaultQuoteTermsAndConditionsId = value;
					OnValidateProperty("DefaultQuoteTermsAndConditionsId");
					OnPropertyChanged("DefaultQuoteTermsAndConditionsId");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false. It is independent of PrintGoodsOnInvoice.
		/// </summary>
		private bool printGoodsOnQuotes;
		[Description("Goods lines are printed on all quotation designs.")]
		[Display( Name = "Print goods lines on quotations", Order = 103, GroupName = "Quotations" )]
		public bool PrintGoodsOnQuotes
		{
			get { return this.printGoodsOnQuotes; }
			set
			{
				if (OnPropertyChanging(printGoodsOnQuotes, value))
				{
					this.printGoodsOnQuotes = value;
					OnValidateProperty("PrintGoodsOnQuotes");
					OnPropertyChanged("PrintGoodsOnQuotes");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool recordLeave;
		[Description("In the Team Admin app, turn on the leave request features.  They can be turned off for individual staff members using the staff set up form.")]
		[Display( Name = "Turn on leave requests", Order = 200, GroupName = "Team Admin" )]
		public bool RecordLeave
		{
			get { return this.recordLeave; }
			set
			{
				if (OnPropertyChanging(recordLeave, value))
				{
					this.recordLeave = value;
					OnValidateProperty("RecordLeave");
					OnPropertyChanged("RecordLeave");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false. MandatoryReceiptInExpenses is stored apart from it.
		/// </summary>
		private bool recordExpenses;
		[Description("In the Team Admin app, turn on the expense claim features.  They can be turned off for individual staff members using the staff set up form.")]
		[Display( Name = "Turn on expense claims", Order = 201, GroupName = "Team Admin" )]
		public bool RecordExpenses
		{
			get { return this.recordExpenses; }
			set
			{
				if (OnPropertyChanging(recordExpenses, value))
				{
					this.recordExpenses = value;
					OnValidateProperty("RecordExpenses");
					OnPropertyChanged("RecordExpenses");
				}
			}						
		}
		
		/// <summary>
		/// Nothing here requires RecordExpenses to be true when this is set.
		/// </summary>
		private bool mandatoryReceiptInExpenses;
		[Description("The user must submit a photograph of the receipt before an expense claim can be sent from the Team Admin app.")]
		[Display( Name = "Require photograph of receipt with expense claim", Order = 202, GroupName = "Team Admin" )]
		public bool MandatoryReceiptInExpenses
		{
			get { return this.mandatoryReceiptInExpenses; }
			set
			{
				if (OnPropertyChanging(mandatoryReceiptInExpenses, value))
				{
					this.mandatoryReceiptInExpenses = value;
					OnValidateProperty("MandatoryReceiptInExpenses");
					OnPropertyChanged("MandatoryReceiptInExpenses");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool vatBreakdownOnExpenses;
		[Description("Expenses should be split into Net and VAT.")]
		[Display( Name = "VAT breakdown on expenses", Order = 203, GroupName = "Team Admin" )]
		public bool VatBreakdownOnExpenses
		{
			get { return this.vatBreakdownOnExpenses; }
			set
			{
				if (OnPropertyChanging(vatBreakdownOnExpenses, value))
				{
					this.vatBreakdownOnExpenses = value;
					OnValidateProperty("VatBreakdownOnExpenses");
					OnPropertyChanged("VatBreakdownOnExpenses");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool recordTimeSheets;
		[Description("In the Team Admin app, turn on the timesheet recording features.  They can be turned off for individual staff members using the staff set up form.")]
		[Display( Name = "Turn on timesheet recording", Order = 204, GroupName = "Team Admin" )]
		public bool RecordTimeSheets
		{
			get { return this.recordTimeSheets; }
			set
			{
				if (OnPropertyChanging(recordTimeSheets, value))
				{
					this.recordTimeSheets = value;
					OnValidateProperty("RecordTimeSheets");
					OnPropertyChanged("RecordTimeSheets");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at the zero value of TimesheetRecordingLevel.
		/// </summary>
		private TimesheetRecordingLevel timesheetRecordingLevel;
		[Description("Set the level at which users of the Team Admin app record timesheet details.")]
		[Display( Name = "Timesheet recording level", Order = 205, GroupName = "Team Admin" )]
		public TimesheetRecordingLevel TimesheetRecordingLevel
		{
			get { return this.timesheetRecordingLevel; }
			set
			{
				if (OnPropertyChanging(timesheetRecordingLevel, value))
				{
					this.timesheetRecordingLevel = value;
					OnValidateProperty("TimesheetRecordingLevel");
					OnPropertyChanged("TimesheetRecordingLevel");
				}
			}						
		}
		
		/// <summary>
		/// The field starts false, and only the base steps run on a change.
		/// </summary>
		private bool usersCanAddTimesheetActivities;
		[Description("Allow users to enter their own timesheet activity descriptions as well as choosing from the pre-set list.")]
		[Display( Name = "Allow users to create timesheet activities", Order = 206, GroupName = "Team Admin" )]
		public bool UsersCanAddTimesheetActivities
		{
			get { return this.usersCanAddTimesheetActivities; }
			set
			{
				if (OnPropertyChanging(usersCanAddTimesheetActivities, value))
				{
					this.usersCanAddTimesheetActivities = value;
					OnValidateProperty("UsersCanAddTimesheetActivities");
					OnPropertyChanged("UsersCanAddTimesheetActivities");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at the zero value of NoYesMandatory.
		/// </summary>
		private NoYesMandatory recordVehicleOnTimesheet;
		[Description("Allow the optional or mandatory entry of vehicle details when recording timesheet details.")]
		[Display( Name = "Record vehicle details in timesheets", Order = 207, GroupName = "Team Admin" )]
		public NoYesMandatory RecordVehicleOnTimesheet
		{
			get { return this.recordVehicleOnTimesheet; }
			set
			{
				if (OnPropertyChanging(recordVehicleOnTimesheet, value))
				{
					this.recordVehicleOnTimesheet = value;
					OnValidateProperty("RecordVehicleOnTimesheet");
					OnPropertyChanged("RecordVehicleOnTimesheet");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at the zero value of JobStagesOrStops.
		/// </summary>
		private JobStagesOrStops jobStagesOrStops;
		[Description("If recording timesheets at the job level, show jobs as stages or stops.")]
		[Display( Name = "Show jobs as stages or stops", Order = 208, GroupName = "Team Admin" )]
		public JobStagesOrStops JobStagesOrStops
		{
			get { return this.jobStagesOrStops; }
			set
			{
				if (OnPropertyChanging(jobStagesOrStops, value))
				{
					this.jobStagesOrStops = value;
					OnValidateProperty("JobStagesOrStops");
					OnPropertyChanged("JobStagesOrStops");
				}
			}						
		}
		
		/// <summary>
		/// The month is a plain int, and no range check is made here.
		/// </summary>
		private int startMonthForLeave;
		[Description("The starting date range on the leave form will default to the first of this month.")]
		[Display( Name = "Leave date range month start", Order = 209, GroupName = "Team Admin" )]
		public int StartMonthForLeave
		{
			// A new object holds 0, since the field has no initialiser.
			get { return this.startMonthForLeave; }
			set
			{
				if (OnPropertyChanging(startMonthForLeave, value))
				{
					this.startMonthForLeave = value;
					OnValidateProperty("StartMonthForLeave");
					OnPropertyChanged("StartMonthForLeave");
				}
			}						
		}
		
		/// <summary>
		/// The field starts at 0, and no check ties it to StartMonthForLeave, so an end month
		/// before the start month is stored as given.
		/// </summary>
		private int endMonthForLeave;
		[Description("The end date range on the leave form will default to the end of this month.")]
		[Display( Name = "Leave date range month end", Order = 210, GroupName = "Team Admin" )]
		public int EndMonthForLeave
		{
			get { return this.endMonthForLeave; }
			set
			{
				if (OnPropertyChanging(endMonthForLeave, value))
				{
					this.endMonthForLeave = value;
					OnValidateProperty("EndMonthForLeave");
					OnPropertyChanged("EndMonthForLeave");
				}
			}						
		}
		
		/// <summary>
		/// This counts back from today and includes today. A value of 7 covers today and the six
		/// days before it.
		/// </summary>
		private int expensesDateRange;
		[Description("The date range of the expenses form will default to this number of days counting backwards, including today.")]
		[Display( Name = "Expenses date range", Order = 211, GroupName = "Team Admin" )]
		public int ExpensesDateRange
		{
			// A new object holds 0.
			get { return this.expensesDateRange; }
			set
			{
				if (OnPropertyChanging(expensesDateRange, value))
				{
					this.expensesDateRange = value;
					OnValidateProperty("ExpensesDateRange");
					OnPropertyChanged("ExpensesDateRange");
				}
			}						
		}
		
		/// <summary>
		/// This holds label text and starts as "".
		/// </summary>
		private string vehicleAdditionalNoteEnabled = "";
		[Description("When vehicle details are entered against a timesheet, an extra text field can be entered if its label is set here.")]
		[Display( Name = "Label of extra vehicle text field", Order = 213, GroupName = "Team Admin" )]
		public string VehicleAdditionalNoteEnabled
		{
			get { return this.vehicleAdditionalNoteEnabled; }
			set
			{
				if (OnPropertyChanging(vehicleAdditionalNoteEnabled, value))
				{
					this.vehicleAdditionalNoteEnabled = value;
					OnValidateProperty("VehicleAdditionalNoteEnabled");
					OnPropertyChanged("VehicleAdditionalNoteEnabled");
				}
			}						
		}
		
		/// <summary>
		/// This value is also sent as a device setting on every assignment, even when it is
		/// unchanged.
		/// </summary>
		private int collectionDaysToAdd;
		[Description("The earliest allowed collection date when jobs are created through the web portal is determined by adding these days to today’s date.  The setting on the customer will override this if it is set.")]
		[Display( Name = "Collection days to add", Order = 1, GroupName = "WebServices website" )]
		public int CollectionDaysToAdd
		{
			get { return this.collectionDaysToAdd; }
			set
			{
				if (OnPropertyChanging(collectionDaysToAdd, value))
				{
					this.collectionDaysToAdd = value;
					OnValidateProperty("CollectionDaysToAdd");
					OnPropertyChanged("CollectionDaysToAdd");
				}
				// The key matches the property name, and the value is handed over as plain digits.
				AddToSettings("CollectionDaysToAdd",collectionDaysToAdd.ToString());
			}						
		}
		
		/// <summary>
		/// No check compares this with CollectionDaysToAdd. Each is handed over under its own key.
		/// </summary>
		private int deliveryDaysToAdd;
		[Description("The earliest allowed delivery date when jobs are created through the web portal is determined by adding these days to today’s date.  The setting on the customer will override this if it is set.")]
		[Display( Name = "Delivery days to add", Order = 2, GroupName = "WebServices website" )]
		public int DeliveryDaysToAdd
		{
			get { return this.deliveryDaysToAdd; }
			set
			{
				if (OnPropertyChanging(deliveryDaysToAdd, value))
				{
					this.deliveryDaysToAdd = value;
					OnValidateProperty("DeliveryDaysToAdd");
					OnPropertyChanged("DeliveryDaysToAdd");
				}
				AddToSettings("DeliveryDaysToAdd",deliveryDaysToAdd.ToString());
			}						
		}
		
		/// <summary>
		/// This is sent as a device setting on every assignment, whether or not the value changed.
		/// </summary>
		private int defaultFleetGroupId;
		[Description("The fleetgroup that a vehicle will be assigned when imported from Pelratia TMS.")]
		[Display( Name = "Default fleetgroup", Order = 1, GroupName = "Integration settings" )]
		public int DefaultFleetGroupId
		{
			get { return this.defaultFleetGroupId; }
			set
			{
				if (OnPropertyChanging(defaultFleetGroupId, value))
				{
					this.defaultFleetGroupId = value;
					OnValidateProperty("DefaultFleetGroupId");
					OnPropertyChanged("DefaultFleetGroupId");
				}
				// This id is an int, unlike the long design ids, and its key matches the property
				// name.
				AddToSettings("DefaultFleetGroupId",defaultFleetGroupId.ToString());
			}						
		}
		
		/// <summary>
		/// This is an int handed over as digits under a key equal to its property name.
		/// </summary>
		private int defaultDriverDepartmentId;
		[Description("The department that a driver will be assigned when imported from Pelratia TMS.")]
		[Display( Name = "Default department", Order = 1, GroupName = "Integration settings" )]
		public int DefaultDriverDepartmentId
		{
			get { return this.defaultDriverDepartmentId; }
			set
			{
				if (OnPropertyChanging(defaultDriverDepartmentId, value))
				{
					this.defaultDriverDepartmentId = value;
					OnValidateProperty("DefaultDriverDepartmentId");
					OnPropertyChanged("DefaultDriverDepartmentId");
				}
				AddToSettings("DefaultDriverDepartmentId",defaultDriverDepartmentId.ToString());
			}						
		}
		#endregion
		
		#region Navigation Properties

		/// <summary>
		/// This is the first Navigation setting, at Order 230. The key
		/// DownloadDataWifiOnlyNavigation is worded differently from the property name.
		/// </summary>
		private bool wifiDownloadOnlyNavigation;
		[Description("Only download maps and voices in the Navigation app if the device has a Wi-Fi connection.")]
		[Display( Name = "Download maps/voices with Wi-Fi only", Order = 230, GroupName = "Navigation" )]
		public bool WifiDownloadOnlyNavigation
		{
			get { return this.wifiDownloadOnlyNavigation; }
			set
			{
				if (OnPropertyChanging(wifiDownloadOnlyNavigation, value))
				{
					this.wifiDownloadOnlyNavigation = value;
					OnValidateProperty("WifiDownloadOnlyNavigation");
					OnPropertyChanged("WifiDownloadOnlyNavigation");
				}
				AddToSettings("DownloadDataWifiOnlyNavigation",wifiDownloadOnlyNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// No setter reads this flag. The truck defaults below are handed over whether it is true
		/// or false.
		/// </summary>
		private bool resetToCompanyDefaultTruckAttributesNavigation;
		[Description("Before routing in the Navigation app the truck attributes will be reset to the defaults below.")]
		[Display( Name = "Reset truck attributes before routing", Order = 231, GroupName = "Navigation" )]
		public bool ResetToCompanyDefaultTruckAttributesNavigation
		{
			get { return this.resetToCompanyDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(resetToCompanyDefaultTruckAttributesNavigation, value))
				{
					this.resetToCompanyDefaultTruckAttributesNavigation = value;
					OnValidateProperty("ResetToCompanyDefaultTruckAttributesNavigation");
					OnPropertyChanged("ResetToCompanyDefaultTruckAttributesNavigation");
				}
				AddToSettings("ResetToCompanyDefaultTruckAttributesNavigation",resetToCompanyDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// This is a plain int with no range check, handed over as digits.
		/// </summary>
		private int truckTypeDefaultTruckAttributesNavigation;
		[Description("The default for the truck type when routing in the Navigation app.")]
		[Display( Name = "Default truck type", Order = 232, GroupName = "Navigation" )]
		public int TruckTypeDefaultTruckAttributesNavigation
		{
			get { return this.truckTypeDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(truckTypeDefaultTruckAttributesNavigation, value))
				{
					this.truckTypeDefaultTruckAttributesNavigation = value;
					OnValidateProperty("TruckTypeDefaultTruckAttributesNavigation");
					OnPropertyChanged("TruckTypeDefaultTruckAttributesNavigation");
				}
				AddToSettings("TruckTypeDefaultTruckAttributesNavigation",truckTypeDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at 0.0, and no bound is checked.
		/// </summary>
		private double truckHeightDefaultTruckAttributesNavigation;
		[Description("The default for the truck height (metres) when routing in the Navigation app.")]
		[Display( Name = "Default truck height (m)", Order = 233, GroupName = "Navigation" )]
		public double TruckHeightDefaultTruckAttributesNavigation
		{
			get { return this.truckHeightDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(truckHeightDefaultTruckAttributesNavigation, value))
				{
					this.truckHeightDefaultTruckAttributesNavigation = value;
					OnValidateProperty("TruckHeightDefaultTruckAttributesNavigation");
					OnPropertyChanged("TruckHeightDefaultTruckAttributesNavigation");
				}
				// double.ToString uses the current culture. For example, 4.2 becomes "4,2" under a
				// culture with a comma decimal separator. Readers of this device setting must
				// parse it with the same culture.
				AddToSettings("TruckHeightDefaultTruckAttributesNavigation",truckHeightDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at 0.0, and no bound is checked.
		/// </summary>
		private double truckWidthDefaultTruckAttributesNavigation;
		[Description("The default for the truck width (metres) when routing in the Navigation app.")]
		[Display( Name = "Default truck width (m)", Order = 234, GroupName = "Navigation" )]
		public double TruckWidthDefaultTruckAttributesNavigation
		{
			get { return this.truckWidthDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(truckWidthDefaultTruckAttributesNavigation, value))
				{
					this.truckWidthDefaultTruckAttributesNavigation = value;
					OnValidateProperty("TruckWidthDefaultTruckAttributesNavigation");
					OnPropertyChanged("TruckWidthDefaultTruckAttributesNavigation");
				}
				// The width is formatted with the current culture, the same as the height.
				AddToSettings("TruckWidthDefaultTruckAttributesNavigation",truckWidthDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at 0.0, and no bound is checked.
		/// </summary>
		private double truckLengthDefaultTruckAttributesNavigation;
		[Description("The default for the truck length (metres) when routing in the Navigation app.")]
		[Display( Name = "Default truck length (m)", Order = 235, GroupName = "Navigation" )]
		public double TruckLengthDefaultTruckAttributesNavigation
		{
			get { return this.truckLengthDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(truckLengthDefaultTruckAttributesNavigation, value))
				{
					this.truckLengthDefaultTruckAttributesNavigation = value;
					OnValidateProperty("TruckLengthDefaultTruckAttributesNavigation");
					OnPropertyChanged("TruckLengthDefaultTruckAttributesNavigation");
				}
				// The length is formatted with the current culture, the same as the height.
				AddToSettings("TruckLengthDefaultTruckAttributesNavigation",truckLengthDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// The key TruckLimitedWeightDefaultTruckAttributesNavigation adds Limited compared with
		/// the property name.
		/// </summary>
		private double truckWeightDefaultTruckAttributesNavigation;
		[Description("The default for the truck weight (tonnes) when routing in the Navigation app.")]
		[Display( Name = "Default truck weight (t)", Order = 236, GroupName = "Navigation" )]
		public double TruckWeightDefaultTruckAttributesNavigation
		{
			get { return this.truckWeightDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(truckWeightDefaultTruckAttributesNavigation, value))
				{
					this.truckWeightDefaultTruckAttributesNavigation = value;
					OnValidateProperty("TruckWeightDefaultTruckAttributesNavigation");
					OnPropertyChanged("TruckWeightDefaultTruckAttributesNavigation");
				}
				// The weight is formatted with the current culture, the same as the height.
				AddToSettings("TruckLimitedWeightDefaultTruckAttributesNavigation",truckWeightDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at 0.0, and no check compares it with the total weight.
		/// </summary>
		private double truckWeightPerAxleDefaultTruckAttributesNavigation;
		[Description("The default for the truck weight per axle (tonnes) when routing in the Navigation app.")]
		[Display( Name = "Default truck weight per axle (t)", Order = 237, GroupName = "Navigation" )]
		public double TruckWeightPerAxleDefaultTruckAttributesNavigation
		{
			get { return this.truckWeightPerAxleDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(truckWeightPerAxleDefaultTruckAttributesNavigation, value))
				{
					this.truckWeightPerAxleDefaultTruckAttributesNavigation = value;
					OnValidateProperty("TruckWeightPerAxleDefaultTruckAttributesNavigation");
					OnPropertyChanged("TruckWeightPerAxleDefaultTruckAttributesNavigation");
				}
				// The per-axle weight is formatted with the current culture, the same as the
				// height.
				AddToSettings("TruckWeightPerAxleDefaultTruckAttributesNavigation",truckWeightPerAxleDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// This is a plain int with no range check.
		/// </summary>
		private int tunnelCategoryDefaultTruckAttributesNavigation;
		[Description("The default for the tunnel category when routing in the Navigation app.")]
		[Display( Name = "Default tunnel category", Order = 238, GroupName = "Navigation" )]
		public int TunnelCategoryDefaultTruckAttributesNavigation
		{
			get { return this.tunnelCategoryDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(tunnelCategoryDefaultTruckAttributesNavigation, value))
				{
					this.tunnelCategoryDefaultTruckAttributesNavigation = value;
					OnValidateProperty("TunnelCategoryDefaultTruckAttributesNavigation");
					OnPropertyChanged("TunnelCategoryDefaultTruckAttributesNavigation");
				}
				AddToSettings("TunnelCategoryDefaultTruckAttributesNavigation",tunnelCategoryDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts at 0, and any int is stored.
		/// </summary>
		private int numberOfTrailersDefaultTruckAttributesNavigation;
		[Description("The default for the number of trailers when routing in the Navigation app.")]
		[Display( Name = "Default number of trailers", Order = 239, GroupName = "Navigation" )]
		public int NumberOfTrailersDefaultTruckAttributesNavigation
		{
			get { return this.numberOfTrailersDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(numberOfTrailersDefaultTruckAttributesNavigation, value))
				{
					this.numberOfTrailersDefaultTruckAttributesNavigation = value;
					OnValidateProperty("NumberOfTrailersDefaultTruckAttributesNavigation");
					OnPropertyChanged("NumberOfTrailersDefaultTruckAttributesNavigation");
				}
				AddToSettings("NumberOfTrailersDefaultTruckAttributesNavigation",numberOfTrailersDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// The speed profile defaults to 1, not 0.
		/// </summary>
		private int speedProfileDefaultTruckAttributesNavigation = 1;
		[Description("The default speed profile when routing in the Navigation app.")]
		[Display( Name = "Default speed profile", Order = 240, GroupName = "Navigation" )]
		public int SpeedProfileDefaultTruckAttributesNavigation
		{
			// No range is checked, and any int replaces the default 1.
			get { return this.speedProfileDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(speedProfileDefaultTruckAttributesNavigation, value))
				{
					this.speedProfileDefaultTruckAttributesNavigation = value;
					OnValidateProperty("SpeedProfileDefaultTruckAttributesNavigation");
					OnPropertyChanged("SpeedProfileDefaultTruckAttributesNavigation");
				}
				AddToSettings("SpeedProfileDefaultTruckAttributesNavigation",speedProfileDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// This defaults to true, so difficult turns are avoided unless switched off.
		/// </summary>
		private bool avoidDifficultTurnsDefaultTruckAttributesNavigation = true;
		[Description("If to avoid difficult turns by default when routing in the Navigation app.")]
		[Display( Name = "Avoid difficult turns", Order = 241, GroupName = "Navigation" )]
		public bool AvoidDifficultTurnsDefaultTruckAttributesNavigation
		{
			get { return this.avoidDifficultTurnsDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(avoidDifficultTurnsDefaultTruckAttributesNavigation, value))
				{
					this.avoidDifficultTurnsDefaultTruckAttributesNavigation = value;
					OnValidateProperty("AvoidDifficultTurnsDefaultTruckAttributesNavigation");
					OnPropertyChanged("AvoidDifficultTurnsDefaultTruckAttributesNavigation");
				}
				// The key AvoidTightTurnsDefaultTruckAttributesNavigation says Tight where the
				// property says Difficult.
				AddToSettings("AvoidTightTurnsDefaultTruckAttributesNavigation",avoidDifficultTurnsDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// The field starts false, and the key matches the property name.
		/// </summary>
		private bool avoidTollRoadsDefaultTruckAttributesNavigation;
		[Description("If to avoid toll roads by default when routing in the Navigation app.")]
		[Display( Name = "Avoid toll roads", Order = 242, GroupName = "Navigation" )]
		public bool AvoidTollRoadsDefaultTruckAttributesNavigation
		{
			get { return this.avoidTollRoadsDefaultTruckAttributesNavigation; }
			set
			{
				if (OnPropertyChanging(avoidTollRoadsDefaultTruckAttributesNavigation, value))
				{
					this.avoidTollRoadsDefaultTruckAttributesNavigation = value;
					OnValidateProperty("AvoidTollRoadsDefaultTruckAttributesNavigation");
					OnPropertyChanged("AvoidTollRoadsDefaultTruckAttributesNavigation");
				}
				AddToSettings("AvoidTollRoadsDefaultTruckAttributesNavigation",avoidTollRoadsDefaultTruckAttributesNavigation.ToString());
			}						
		}
		
		/// <summary>
		/// Company id is not sent as a device setting and has no business rule.
		/// </summary>
		private int companyId;
		public int CompanyId
		{
			get { return this.companyId; }
			set
			{
				if (OnPropertyChanging(companyId, value))
				{
					this.companyId = value;
					OnValidateProperty("CompanyId");
					OnPropertyChanged("CompanyId");
				}
			}
		}
		#endregion

		/// <summary>
		/// The constructor sets the defaults directly on the fields, so it raises no change
		/// notifications and no device settings. The one exception is
		/// NonConformanceMessageManifests, which is assigned through its property and so also runs
		/// AddToSettings.
		/// </summary>
		public MyBusinessPreferences()
		{
            // Field initialisers run before the constructor body, so these three labels are
            // already "" and stay "" after these lines.
            this.goodsQuantityDescriptionOne = ""; 
            this.goodsQuantityDescriptionTwo = ""; 
            this.goodsQuantityDescriptionThree = ""; 
            // The collection time defaults to the start of the day, 00:00, on the fixed 1901-01-01
            // date.
            this.defaultCollectionDateTime = new DateTime(1901, 1, 1, 0, 0, 0);  
            // The delivery time defaults to the last second of the day, 23:59:59.
            this.defaultDeliveryDateTime = new DateTime(1901, 1, 1, 23, 59, 59);  
            // P.M. starts at 12:00 by default.
            this.pMStartDateTime = new DateTime(1901, 1, 1, 12, 0, 0);  
            // P.M. ends at 23:59:59 by default, which is the same as the default delivery time.
            this.pMEndDateTime = new DateTime(1901, 1, 1, 23, 59, 59);  
            // This leaves the reference text as "", the same as its initialiser.
            this.accountingSystemReference = "";  
            // These six stage date fields end at EnteredDate, matching their initialisers. The two
            // full-move fields are not set here and stay at the enum's zero value.
            this.defaultStageCollectionStartDate = StartAndEndDateType.EnteredDate;  
            this.defaultStageCollectionEndDate = StartAndEndDateType.EnteredDate;  
            this.defaultStageDeliveryStartDate = StartAndEndDateType.EnteredDate;  
            this.defaultStageDeliveryEndDate = StartAndEndDateType.EnteredDate;  
            this.defaultStageTrunkStartDate = StartAndEndDateType.EnteredDate;  
            this.defaultStageTrunkEndDate = StartAndEndDateType.EnteredDate;  
            // The two Manifests texts are written to their fields directly, so AddToSettings is
            // not called for them.
            this.proofDeclarationManifests = "";  
            this.preDocumentPromptManifests = "";  
            // This assignment goes through the property, unlike its neighbours. It therefore also
            // runs validation, notification and AddToSettings during construction.
            this.NonConformanceMessageManifests = "";  
            // The last three texts are field writes too, so none of them runs validation or
            // AddToSettings.
            this.preConformancePromptManifests = "";  
            this.allowDeliveryAddressChangeToAddressInCategoryManifests = "";  
            this.manifestTermsAndConditionsText = "";  
		}
		
		/// <summary>
		/// Every setter in the device-setting groups calls this after its change handling. It
		/// receives the device key and the value already converted to text.
		/// </summary>
		private void AddToSettings(string settingName, string settingValue)
		{
        }
        
		/// <summary>
		/// The design, revenue and temperature rules are registered only when the full licence
		/// exists. Without that licence, none of these fields are checked.
		/// </summary>
		public override void InitializeBusinessRules()
		{
        try
        {
            // Reading the licence flag or adding a rule may throw. Any exception is logged and
            // swallowed, so construction continues with only the rules added before the failure.
            if (Pelratia.AdvancedServices.Core.ClientDataCache.TmsGoLicenseExists)
            {
				// The first argument is the same string that the matching setter passes to
				// OnValidateProperty.
				base.AddBusinessRule(new BusinessRule("DefaultDeliveryNoteDesignId", "Please select a delivery note design", new DelegateBusinessRule(this.ValidateDefaultDeliveryNoteDesignId)));  
				base.AddBusinessRule(new BusinessRule("DefaultInvoiceDesignId", "Please select a invoice design", new DelegateBusinessRule(this.ValidateDefaultInvoiceDesignId)));  
				base.AddBusinessRule(new BusinessRule("DefaultPalletLabelDesignId", "Please select a pallet label design", new DelegateBusinessRule(this.ValidateDefaultPalletLabelDesignId)));  
				base.AddBusinessRule(new BusinessRule("DefaultManifestDesignId", "Please select a manifest design", new DelegateBusinessRule(this.ValidateDefaultManifestDesignId)));  
				base.AddBusinessRule(new BusinessRule("DefaultCMRDesignId", "Please select a CMR design", new DelegateBusinessRule(this.ValidateDefaultCMRDesignId)));  
				// The message states 0 to 100, and the delegate checks that inclusive range.
				base.AddBusinessRule(new BusinessRule("DefaultVehicleRevenuePercent", "Please enter a value in the range of 0 to 100", new DelegateBusinessRule(this.ValidateDefaultVehicleRevenuePercent)));  
				base.AddBusinessRule(new BusinessRule("RevenueAnalysisId", "Please enter a revenue analysis code", new DelegateBusinessRule(this.ValidateRevenueAnalysisId)));  
				// No rules are added here for design ids such as DefaultSelfBillInvoiceDesignId or
				// DefaultManualInvoiceDesignId, so 0 stays acceptable for them.
				base.AddBusinessRule(new BusinessRule("NumberOfCollectionTemperatures", "Please enter a value between 0-3", new DelegateBusinessRule(this.ValidateCollectionTemperature)));  
				base.AddBusinessRule(new BusinessRule("NumberOfDeliveryTemperatures", "Please enter a value between 0-3", new DelegateBusinessRule(this.ValidateDeliveryTemperature)));
			}
			} catch (Exception ex)
			{
				Pelratia.Base.ErrorLogger.WriteLog(ex);
			}						}
		
		/// <summary>
		/// A design id of 0 means no design was chosen, and that fails the rule.
		/// </summary>
		private bool ValidateDefaultDeliveryNoteDesignId()
		{
			// Any nonzero id passes, including a negative one such as -1. No lookup confirms that
			// the design exists.
			if (this.DefaultDeliveryNoteDesignId != 0) { return true; }
			return false;
		}
		
		private bool ValidateDefaultInvoiceDesignId()
		{
			// The default 0 fails, and any other value passes.
			if (this.DefaultInvoiceDesignId != 0) { return true; }
			return false;
		}
		
		private bool ValidateDefaultPalletLabelDesignId()
		{
			// This uses the same nonzero test as the other design checks.
			if (this.DefaultPalletLabelDesignId != 0) { return true; }
			return false;
		}
		
		private bool ValidateDefaultManifestDesignId()
		{
			// This uses the same nonzero test, so 0 fails.
			if (this.DefaultManifestDesignId != 0) { return true; }
			return false;
		}
		
		private bool ValidateDefaultCMRDesignId()
		{
			// This uses the same nonzero test, so 0 fails.
			if (this.DefaultCMRDesignId != 0) { return true; }
			return false;
		}
		
		/// <summary>
		/// The percentage range is inclusive. Both 0 and 100 pass, while -0.1 and 100.5 fail. The
		/// rest of the revenue goes to the trailer, so 70 means 30 percent for the trailer.
		/// </summary>
		private bool ValidateDefaultVehicleRevenuePercent()
		{
			// NaN fails both comparisons and so fails the rule, while 50.5 passes.
			if (this.defaultVehicleRevenuePercent >= 0 && this.defaultVehicleRevenuePercent <= 100) { return true; }
			return false;
		}
		
		/// <summary>
		/// A revenue analysis id of 0 counts as not entered.
		/// </summary>
		private bool ValidateRevenueAnalysisId()
		{
			// For example, 12 passes and 0 fails.
			if (this.RevenueAnalysisId != 0) { return true; }
			return false;
		}
		
		/// <summary>
		/// The number of readings must be from 0 to 3 inclusive. For example, 3 passes and 4 fails.
		/// </summary>
		private bool ValidateCollectionTemperature()
		{
			// This reads the field directly. For example, -1 fails.
			if (this.numberOfCollectionTemperatures >= 0 && this.numberOfCollectionTemperatures <= 3) { return true; }
			return false;
		}
		
		/// <summary>
		/// This uses the same inclusive range of 0 to 3 as the collection readings.
		/// </summary>
		private bool ValidateDeliveryTemperature()
		{
			// For example, 0 passes, 4 fails and -1 fails.
			if (this.numberOfDeliveryTemperatures >= 0 && this.numberOfDeliveryTemperatures <= 3) { return true; }
			return false;
		}
	}
	
	#pragma warning restore 1591
}
