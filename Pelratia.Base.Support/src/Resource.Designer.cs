#pragma warning disable 1591

// The ids of the Android resources this library names (its own resource ids, as the Android build
// generates them for a library): the app head ships the resources and gives the same names the same values.
namespace Pelratia.Base.Support {
	
	
	public partial class Resource {
		
		public partial class Color {
			
			// aapt resource value: 0x7f040000
			public static int accent = 2130968576;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020001
			public static int arrow = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int arrow_down = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int arrow_up = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int blue_datepicker_white_border = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int button_group = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int button_selected = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int check = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int check_menu = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int circle = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int cross = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int cross_menu = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int driveravailabilitymap = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int driverbreakmap = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int driverdailyrestmap = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int driverdrive = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int driverweeklyrestmap = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int driverworkingmap = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int exclamation_mark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int exclamation_mark_menu = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int history_template = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int marker_template = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int notification_icon = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int pintwo = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int pintwo_green = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int pintwo_red = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int question_mark = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public static int question_mark_menu = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public static int selected_location_marker = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public static int service_busy = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public static int service_error = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public static int service_success = 2130837535;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f080000
			public static int camerapreviewresult_brightnessbar = 2131230720;
			
			// aapt resource value: 0x7f080001
			public static int camerapreviewresult_finish = 2131230721;
			
			// aapt resource value: 0x7f080002
			public static int camerapreviewresult_grayscale = 2131230722;
			
			// aapt resource value: 0x7f080003
			public static int camerapreviewresult_image = 2131230723;
			
			// aapt resource value: 0x7f080004
			public static int camerapreviewresult_rotateleft = 2131230724;
			
			// aapt resource value: 0x7f080005
			public static int camerapreviewresult_rotateright = 2131230725;
			
			// aapt resource value: 0x7f080006
			public static int camerapreviewresult_sharpnessseekbar = 2131230726;
			
			// aapt resource value: 0x7f080007
			public static int cameraview_capture = 2131230727;
			
			// aapt resource value: 0x7f080008
			public static int cameraview_exposurebar = 2131230728;
			
			// aapt resource value: 0x7f080009
			public static int cameraview_imageView = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public static int cameraview_radiocamera = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public static int cameraview_radiodocument = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public static int cameraview_radioflashauto = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public static int cameraview_radioflashoff = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public static int cameraview_radioflashon = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public static int cameraview_radiogroupflash = 2131230735;
			
			// aapt resource value: 0x7f080010
			public static int cameraview_radiogroupmodes = 2131230736;
			
			// aapt resource value: 0x7f080011
			public static int cameraview_texture = 2131230737;
			
			// aapt resource value: 0x7f080012
			public static int cropimageview_crop = 2131230738;
			
			// aapt resource value: 0x7f080013
			public static int cropimageview_croppreview = 2131230739;
			
			// aapt resource value: 0x7f080014
			public static int cropimageview_croppreviewframe = 2131230740;
			
			// aapt resource value: 0x7f080015
			public static int cropimageview_polygon = 2131230741;
			
			// aapt resource value: 0x7f080016
			public static int cropimageview_preview = 2131230742;
			
			// aapt resource value: 0x7f080017
			public static int cropimageview_sourceFrame = 2131230743;
			
			// aapt resource value: 0x7f080018
			public static int customtoast_circlelinearlayout = 2131230744;
			
			// aapt resource value: 0x7f080019
			public static int customtoast_imageview = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public static int customtoast_linearlayoutroot = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public static int customtoast_textmessage = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public static int markerpopup_textviewcontent = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public static int markerpopup_textviewheader = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public static int unlockdialog_edittextinput = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public static int unlockdialog_textviewcode = 2131230751;
			
			// aapt resource value: 0x7f080020
			public static int unlockdialog_textviewdatetime = 2131230752;
			
			// aapt resource value: 0x7f080021
			public static int waitdialog_textviewcontent = 2131230753;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public static int CameraPreviewResult = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int CameraView = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int CropImageView = 2130903042;
			
			// aapt resource value: 0x7f030003
			public static int CustomToast = 2130903043;
			
			// aapt resource value: 0x7f030004
			public static int MarkerPopup = 2130903044;
			
			// aapt resource value: 0x7f030005
			public static int Tabbar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public static int Toolbar = 2130903046;
			
			// aapt resource value: 0x7f030007
			public static int UnlockDialog = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int WaitDialog = 2130903048;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f050000
			public static int ApplicationName = 2131034112;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
	}
}
#pragma warning restore 1591
