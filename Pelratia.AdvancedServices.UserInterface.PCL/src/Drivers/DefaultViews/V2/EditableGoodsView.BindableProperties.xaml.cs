/*
 * Gives the view four bindable properties, two flags and two view models, and sends every change
 * to any of them through a static property-changed callback into UpdateView(true) on the owning
 * instance. Each callback casts the bindable back to EditableGoodsView and does nothing if the
 * cast fails. The IsExpanded setter adds its own rule when code assigns it, based on ShowMultiple,
 * ParentViewModel and the index of Source.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Drivers;



namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{		
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditableGoodsView : ContentView
	{
		#region Bindable Properties
		#region "IsExpanded"
		/// <summary>
		/// False by default and OneWayToSource by default, so a binding with no explicit mode
		/// pushes the view's expanded state out to its source rather than reading it.
		/// </summary>
		public static readonly BindableProperty IsExpandedProperty =
			BindableProperty.Create(
				propertyName: "IsExpanded",
				returnType: typeof(bool),
				declaringType: typeof(EditableGoodsView),
				defaultValue: default(bool),
				defaultBindingMode: BindingMode.OneWayToSource,
				validateValue: null,
				propertyChanged: OnIsExpandedChanged,
				propertyChanging: null,
				coerceValue: null,
				defaultValueCreator: null
			);
			
		
		public bool IsExpanded
		{
			get
			{
				return (bool)base.GetValue(IsExpandedProperty);
			}
			set
			{
				int index;
				var oldVal = IsExpanded;
				var newVal = value;
				// The guarded branch applies only when ShowMultiple is true, ParentViewModel is
				// set and its EditableIndex for Source is non-negative; because && short-circuits,
				// EditableIndex is not called when either earlier check fails.
				if (ShowMultiple == true && ParentViewModel != null
				 && ((index = ParentViewModel.EditableIndex(Source)) >= 0))
				{
					// In that branch, assigning the value already held is ignored, so nothing is
					// stored and no update runs.
					if (newVal != oldVal)
					{
						base.SetValue(IsExpandedProperty, newVal);
						OnIsExpandedChanged(this, oldVal, newVal);
					}
				}
				else
				{
					// Otherwise the value is stored as given, and the property system runs
					// OnIsExpandedChanged when it differs from the old one.
					base.SetValue(IsExpandedProperty, newVal);
				}
			}
		}
		
		/// <summary>
		/// Bindings set the value through SetValue rather than the IsExpanded setter, so this
		/// callback is how their changes reach UpdateView.
		/// </summary>
		private static void OnIsExpandedChanged(BindableObject bindable, object oldValue, object newValue)
		{			
			var obj = (bindable as EditableGoodsView);
			if (obj == null)
				return;
				
			obj.UpdateView(true);
		}
		#endregion		// "IsExpanded"
		
		
		#region "ShowMultiple"
		/// <summary>
		/// OneWay with a false default, so the view reads it from its source and each change
		/// refreshes the view.
		/// </summary>
		public static readonly BindableProperty ShowMultipleProperty =
			BindableProperty.Create(
				propertyName: "ShowMultiple",
				returnType: typeof(bool),
				declaringType: typeof(EditableGoodsView),
				defaultValue: default(bool),
				defaultBindingMode: BindingMode.OneWay,
				validateValue: null,
				propertyChanged: OnShowMultipleChanged,
				propertyChanging: null,
				coerceValue: null,
				defaultValueCreator: null
			);
			
		
		public bool ShowMultiple
		{
			get
			{
				return (bool)base.GetValue(ShowMultipleProperty);
			}
			set
			{
					base.SetValue(ShowMultipleProperty, value);
			}
		}
		
		private static void OnShowMultipleChanged(BindableObject bindable, object oldValue, object newValue)
		{			
			var obj = (bindable as EditableGoodsView);
			if (obj == null)
				return;
				
			obj.UpdateView(true);
		}
		#endregion		// "ShowMultiple"
		
		
		#region "ParentViewModel"
		/// <summary>
		/// Null by default, which sends every IsExpanded assignment through the plain store path.
		/// </summary>
		public static readonly BindableProperty ParentViewModelProperty =
			BindableProperty.Create(
				propertyName: "ParentViewModel",
				returnType: typeof(ManifestLoadsViewModel),
				declaringType: typeof(EditableGoodsView),
				defaultValue: default(ManifestLoadsViewModel),
				defaultBindingMode: BindingMode.OneWay,
				validateValue: null,
				propertyChanged: OnParentViewModelChanged,
				propertyChanging: null,
				coerceValue: null,
				defaultValueCreator: null
			);
			
		
		public ManifestLoadsViewModel ParentViewModel
		{
			get
			{
				return (ManifestLoadsViewModel)base.GetValue(ParentViewModelProperty);
			}
			set
			{
					base.SetValue(ParentViewModelProperty, value);
			}
		}
		
		private static void OnParentViewModelChanged(BindableObject bindable, object oldValue, object newValue)
		{			
			var obj = (bindable as EditableGoodsView);
			if (obj == null)
				return;
				
			obj.UpdateView(true);
		}
		#endregion		// "ParentViewModel"
		
		
		#region "ParentParentViewModel"
		/// <summary>
		/// Here it is only stored, and each change triggers a refresh.
		/// </summary>
		public static readonly BindableProperty ParentParentViewModelProperty =
			BindableProperty.Create(
				propertyName: "ParentParentViewModel",
				returnType: typeof(LoadsDriverViewModel),
				declaringType: typeof(EditableGoodsView),
				defaultValue: default(LoadsDriverViewModel),
				defaultBindingMode: BindingMode.OneWay,
				validateValue: null,
				propertyChanged: OnParentParentViewModelChanged,
				propertyChanging: null,
				coerceValue: null,
				defaultValueCreator: null
			);
			
		
		public LoadsDriverViewModel ParentParentViewModel
		{
			get
			{
				return (LoadsDriverViewModel)base.GetValue(ParentParentViewModelProperty);
			}
			set
			{
					base.SetValue(ParentParentViewModelProperty, value);
			}
		}
		
		private static void OnParentParentViewModelChanged(BindableObject bindable, object oldValue, object newValue)
		{			
			var obj = (bindable as EditableGoodsView);
			if (obj == null)
				return;
				
			obj.UpdateView(true);
		}
		#endregion		// "ParentParentViewModel"
		
		#endregion		// Bindable Properties
		
		
		/// <summary>
		/// InitializeComponent loads the XAML, which the class attribute asks to be compiled ahead
		/// of time.
		/// </summary>
		public EditableGoodsView ()
		{
			InitializeComponent ();
		}
	}
}
