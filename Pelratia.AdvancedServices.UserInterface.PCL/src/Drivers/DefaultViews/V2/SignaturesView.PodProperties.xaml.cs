/*
 * Exposes a delivery status change to this view and passes its proof-of-delivery fields through
 * wrapper properties. CurrentStatusChange is the one stored value, and each POD property reads and
 * writes through it, so it must be set before the others carry data.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.PCL.Extensions;
using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SignaturesView : ContentView
	{
		public SignaturesView()
		{
			InitializeComponent();
		}	

		public List<string> DeliveryAltMethods 
		{
			get { return GetValue<List<string>>(); }
            // Only code within this class can replace the list.
            private set { SetValue(value); }
		}
		
		public StatusChange CurrentStatusChange {
			get { return GetValue<StatusChange>(); }
			// After a new status change is stored, the renderer, if present, resets to its
			// original dimensions.
			set { SetValue(value, onChanged: (status)=> { 
					if(_renderer!=null) 
						_renderer.SetOriginalDimensions();
				});
			}
		}

		/// <summary>
		/// While no status change is set, the getter yields null and the setter drops the value.
		/// </summary>
		public string PODRef { get => CurrentStatusChange?.PODRef; set { if (CurrentStatusChange != null) CurrentStatusChange.PODRef = value; } }

		public string PODRef2 { get => CurrentStatusChange?.PODRef2; set { if (CurrentStatusChange != null) CurrentStatusChange.PODRef2 = value; } }

		/// <summary>
		/// A null JobStatusDetails behaves like a missing status change: reads give null and writes
		/// are dropped.
		/// </summary>
		public string PODSigned { get => CurrentStatusChange?.JobStatusDetails?.ReferenceOneLabel; set { if (CurrentStatusChange?.JobStatusDetails != null) CurrentStatusChange.JobStatusDetails.ReferenceOneLabel = value; } }
		public string PODSigned2 { get => CurrentStatusChange?.JobStatusDetails?.ReferenceTwoLabel; set { if (CurrentStatusChange?.JobStatusDetails != null) CurrentStatusChange.JobStatusDetails.ReferenceTwoLabel = value; } }

		public DateTime? PODDate { get => CurrentStatusChange?.PODDate; set { if (CurrentStatusChange != null) CurrentStatusChange.PODDate = value; } }
		public string PODName { get => CurrentStatusChange?.PODBy; set { if (CurrentStatusChange != null) CurrentStatusChange.PODBy = value; } }

		public String PODSignatureData { get => CurrentStatusChange?.PODSignatureData; set { if (CurrentStatusChange != null) CurrentStatusChange.PODSignatureData = value; } }
	}
}
