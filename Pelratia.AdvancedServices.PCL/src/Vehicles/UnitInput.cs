/*
 * Holds a unit input's label, an integer OnState, and on and off texts. Its setters raise change
 * notifications but, unlike the DataObject types nearby, call no validation hook.
 */
#region

using Pelratia.Base;
using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Vehicles
{
	public class UnitInput : BaseObject
	{
		private string label;
		private int onState;
		private string offText;
		private string onText;

		public string Label
		{
			get
			{
				return label;
			}
			set
			{
				if (OnPropertyChanging(label, value))
				{
					label = value;
					OnPropertyChanged("Label");
				}
			}
		}

		public int OnState
		{
			get
			{
				return onState;
			}
			set
			{
				if (OnPropertyChanging(onState, value))
				{
					onState = value;
					OnPropertyChanged("OnState");
				}
			}
		}

		public string OffText
		{
			get
			{
				return offText;
			}
			set
			{
				if (OnPropertyChanging(offText, value))
				{
					offText = value;
					OnPropertyChanged("OffText");
				}
			}
		}

		public string OnText
		{
			get
			{
				return onText;
			}
			set
			{
				if (OnPropertyChanging(onText, value))
				{
					onText = value;
					OnPropertyChanged("OnText");
				}
			}
		}

		public UnitInput()
		{
			// Fields are set directly between BeginInitialize and EndInitialize, then IsNew is set
			// and MarkClean is called, so a fresh input counts as new but unchanged; OnState keeps
			// its default of 0.
			BeginInitialize();
			label = "";
			offText = "";
			onText = "";
			IsNew = true;
			MarkClean();
			EndInitialize();
		}
	}

	public class UnitInputCollection : BaseObjectCollection<UnitInput>
	{
	}
}
