#pragma warning disable 1591

namespace Pelratia.AdvancedServices.BehaviourHub.Android {
	public partial class Resource {
		
		public partial class Style {
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class SwipeToRefreshIndicator {
			
			// aapt resource value: 0x7f190000
			public const int linearLayoutProgressBars = 2132344832;
			
			// aapt resource value: 0x7f190003
			public const int progressBarIndeterminate = 2132344835;
			
			// aapt resource value: 0x7f190001
			public const int progressBarLeft = 2132344833;
			
			// aapt resource value: 0x7f190002
			public const int progressBarRight = 2132344834;
			
			static SwipeToRefreshIndicator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private SwipeToRefreshIndicator() {
			}
		}
		
		public class SwipeToRefreshMessage {
			
			// aapt resource value: 0x7f1a0000
			public const int actionBar = 2132410368;
			
			// aapt resource value: 0x7f1a0001
			public const int textViewMessage = 2132410369;
			
			static SwipeToRefreshMessage() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private SwipeToRefreshMessage() {
			}
		}
		
		public class UnlockDialog {
			
			// aapt resource value: 0x7f1b0005
			public const int editTextInput = 2132475909;
			
			// aapt resource value: 0x7f1b0004
			public const int textViewCode = 2132475908;
			
			// aapt resource value: 0x7f1b0003
			public const int textViewCodeLabel = 2132475907;
			
			// aapt resource value: 0x7f1b0002
			public const int textViewDateTime = 2132475906;
			
			// aapt resource value: 0x7f1b0001
			public const int textViewDateTimeLabel = 2132475905;
			
			// aapt resource value: 0x7f1b0000
			public const int textViewInstructions = 2132475904;
			
			static UnlockDialog() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private UnlockDialog() {
			}
		}
		
		public class WaitDialog {
			
			// aapt resource value: 0x7f1c0000
			public const int textViewContent = 2132541440;
			
			static WaitDialog() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private WaitDialog() {
			}
		}
		
		public class Xml {
			
			// aapt resource value: 0x7f070000
			public const int chart_palettes_dark_selected = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int chart_palettes_default_dark = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int chart_palettes_default_light = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int chart_palettes_light_selected = 2131165187;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
